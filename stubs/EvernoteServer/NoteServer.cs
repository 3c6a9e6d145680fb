// Stand-in for the note service: an HTTP server on 127.0.0.1 that hands each POST to the project's own
// NoteStore and UserStore processors (binary protocol, one call per request).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.UserStore;
using Thrift;
using Thrift.Processor;
using Thrift.Protocol;
using Thrift.Transport.Client;

namespace EvernoteServer
{
    public class NoteServer
    {
        public const string NoteStorePath = "/edam/note";
        public const string UserStorePath = "/edam/user";

        private readonly Dictionary<string, Func<HttpListenerContext, Task>> _routes =
            new Dictionary<string, Func<HttpListenerContext, Task>>(StringComparer.OrdinalIgnoreCase);
        private HttpListener _listener;

        public NoteServer()
            : this(new ServiceState())
        {
        }

        public NoteServer(ServiceState state)
        {
            State = state;
            Map(NoteStorePath, context => ServeThrift(context, new NoteStore.AsyncProcessor(new NoteStoreHandler(state))));
            Map(UserStorePath, context => ServeThrift(context, new UserStore.AsyncProcessor(new UserStoreHandler(state))));
        }

        public ServiceState State { get; }

        /// <summary>
        /// The address the server listens on, e.g. http://127.0.0.1:8080/ (set by Start).
        /// </summary>
        public Uri BaseAddress { get; private set; }

        public Uri NoteStoreUrl => new Uri(BaseAddress, NoteStorePath);

        public Uri UserStoreUrl => new Uri(BaseAddress, UserStorePath);

        /// <summary>
        /// Serves requests to the path with the handler; the handler writes and closes the response.
        /// </summary>
        public void Map(string path, Func<HttpListenerContext, Task> handler)
        {
            _routes[path] = handler;
        }

        public void Start(int port)
        {
            Start("http://127.0.0.1:" + port + "/");
        }

        public void Start(string prefix)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            BaseAddress = new Uri(prefix);
            Task.Run(AcceptLoop);
        }

        public void Stop()
        {
            var listener = _listener;
            _listener = null;
            listener?.Close();
        }

        private async Task AcceptLoop()
        {
            var listener = _listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                var ignored = Task.Run(() => Dispatch(context));
            }
        }

        private async Task Dispatch(HttpListenerContext context)
        {
            try
            {
                if (_routes.TryGetValue(context.Request.Url.AbsolutePath, out var handler))
                {
                    await handler(context);
                    return;
                }
                context.Response.StatusCode = 404;
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("EvernoteServer: " + ex.Message);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client has gone; nothing left to answer.
                }
            }
        }

        /// <summary>
        /// One thrift call: the POST body is the request message, the reply message goes back as the response body.
        /// </summary>
        private static async Task ServeThrift(HttpListenerContext context, ITAsyncProcessor processor)
        {
            if (context.Request.HttpMethod != "POST")
            {
                context.Response.StatusCode = 405;
                context.Response.Close();
                return;
            }
            var reply = new MemoryStream();
            var config = new TConfiguration();
            using (var transport = new TStreamTransport(context.Request.InputStream, reply, config))
            {
                var protocol = new TBinaryProtocol(transport);
                await processor.ProcessAsync(protocol, protocol);
            }
            // The transport closed the stream; ToArray still reads a closed MemoryStream.
            var body = reply.ToArray();
            context.Response.ContentType = "application/x-thrift";
            context.Response.ContentLength64 = body.Length;
            await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
