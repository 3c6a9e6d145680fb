using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PluginCommon.Utils
{
    /// <summary>
    /// Signs in through the system browser: opens the service's authorize page there and takes the
    /// service's redirect back on a loopback HTTP listener at <see cref="GetRedirectUrl"/>. The
    /// browser is answered with the sign-in page when the redirect carries the verifier, else with
    /// the error page.
    /// </summary>
    public sealed class DefaultBrowserAuthenticator : IDisposable
    {
        private readonly string _verifierParamName;
        private readonly string _signInResponseHtml;
        private readonly string _errorResponseHtml;
        private readonly string _redirectUrl;
        private readonly HttpListener _listener = new HttpListener();

        /// <param name="verifierParamName">The callback's query parameter that marks a granted sign-in.</param>
        /// <param name="signInResponseHtml">Page shown in the browser after a granted sign-in.</param>
        /// <param name="errorResponseHtml">Page shown in the browser after a refused or failed one.</param>
        public DefaultBrowserAuthenticator(string verifierParamName, string signInResponseHtml, string errorResponseHtml)
        {
            _verifierParamName = verifierParamName;
            _signInResponseHtml = signInResponseHtml;
            _errorResponseHtml = errorResponseHtml;
            _redirectUrl = "http://127.0.0.1:" + GetFreePort() + "/";
            _listener.Prefixes.Add(_redirectUrl);
        }

        /// <summary>
        /// True when the last callback carried the verifier.
        /// </summary>
        public bool SignInSuccess { get; private set; }

        /// <summary>
        /// The last callback's query string, without the leading '?'.
        /// </summary>
        public string AuthParams { get; private set; }

        /// <summary>
        /// The loopback address the service sends the browser back to.
        /// </summary>
        public string GetRedirectUrl()
        {
            return _redirectUrl;
        }

        /// <summary>
        /// Starts listening, opens <paramref name="authorizeUrl"/> in the system browser and
        /// returns the thread that waits for the callback; it ends after the callback or on
        /// <see cref="CancelSignIn"/>.
        /// </summary>
        public Thread SignIn(Uri authorizeUrl)
        {
            SignInSuccess = false;
            AuthParams = null;
            _listener.Start();

            var thread = new Thread(WaitForCallback) { IsBackground = true };
            thread.Start();
            try
            {
                OpenBrowser(authorizeUrl);
            }
            catch (Exception)
            {
                CancelSignIn();
                throw;
            }

            return thread;
        }

        /// <summary>
        /// Stops listening, which ends the waiting thread without a sign-in.
        /// </summary>
        public void CancelSignIn()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
        }

        /// <inheritdoc />
        public void Dispose()
        {
            _listener.Close();
        }

        private void WaitForCallback()
        {
            HttpListenerContext context;
            try
            {
                context = _listener.GetContext();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                // Stopped by CancelSignIn or Dispose.
                return;
            }

            AuthParams = context.Request.Url.Query.TrimStart('?');
            SignInSuccess = !string.IsNullOrEmpty(context.Request.QueryString[_verifierParamName]);

            byte[] page = Encoding.UTF8.GetBytes(SignInSuccess ? _signInResponseHtml : _errorResponseHtml);
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = page.Length;
            context.Response.OutputStream.Write(page, 0, page.Length);
            context.Response.Close();
            _listener.Stop();
        }

        /// <summary>
        /// Opens the URL in the system browser: through the shell on Windows, elsewhere through
        /// the desktop's URL opener, xdg-open.
        /// </summary>
        private static void OpenBrowser(Uri url)
        {
            ProcessStartInfo startInfo = Environment.OSVersion.Platform == PlatformID.Win32NT
                ? new ProcessStartInfo(url.AbsoluteUri) { UseShellExecute = true }
                : new ProcessStartInfo("xdg-open", "\"" + url.AbsoluteUri + "\"") { UseShellExecute = false };
            using (Process.Start(startInfo))
            {
            }
        }

        private static int GetFreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
