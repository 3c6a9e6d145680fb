// Stand-in for the online video service's web API that 001_CamtasiaOnline calls (project lists, feature switch,
// generate/info, chunked uploads). It keeps real state: projects, the scenes uploaded into them, and their files in a
// storage folder. It serves plain HTTP on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace CamtasiaOnlineServer
{
    /// <summary>
    /// HTTP server answering the calls of 001's CamtasiaOnlineApi. Start it, point the plug-in's server environment at
    /// <see cref="BaseUrl"/>, and Stop it.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private const string _apiPrefix = "/api/v1/";
        private const string _projectsPath = "/api/v1/library/projects";
        private const string _membershipPath = "/api/v1/library/projects/membership";
        private const string _featurePathPrefix = "/api/v1/user/configuration/feature/";
        private const string _generateInfoPath = "/api/v1/generate/info";
        private const string _uploadNewPath = "/api/v1/library/recordings";
        private const string _uploadExistingPathPrefix = "/api/v1/library/recordings/projects/";
        private const string _appProjectsPathPrefix = "/app/projects/";

        private readonly ServerOptions _options;
        private readonly object _lock = new object();
        /// <summary>
        /// Projects and their scenes are kept only in this in-memory list, unlike the online
        /// service, which keeps them between sessions: a restart starts again from the seeded
        /// projects, and the files already in StorageFolder are not read back.
        /// </summary>
        private readonly List<ProjectRecord> _projects = new List<ProjectRecord>();
        private readonly Dictionary<string, UploadSession> _uploads = new Dictionary<string, UploadSession>();
        private HttpListener _listener;
        private Task _loop;

        public StandInServer(ServerOptions options)
        {
            _options = options;
            StorageFolder = options.StorageFolder ?? Path.Combine(Path.GetTempPath(), "CamtasiaOnlineServer-" + Guid.NewGuid().ToString("N"));
            foreach (var seed in options.Projects)
            {
                _projects.Add(new ProjectRecord(seed.Id, seed.Name, seed.AuthorizationLevel, seed.Owned));
            }
        }

        /// <summary>
        /// "http://127.0.0.1:port", without a trailing slash; set by Start.
        /// </summary>
        public string BaseUrl { get; private set; }

        public int Port { get; private set; }

        public string StorageFolder { get; }

        /// <summary>
        /// The projects as they stand now, with their scenes.
        /// </summary>
        public IReadOnlyList<ProjectRecord> Projects
        {
            get
            {
                lock (_lock)
                {
                    return _projects.ToList();
                }
            }
        }

        /// <summary>
        /// Changes the user's authorization level in a project, as its owner may at any time.
        /// </summary>
        public void SetAuthorizationLevel(string projectId, string authorizationLevel)
        {
            lock (_lock)
            {
                _projects.Single(p => p.Id == projectId).AuthorizationLevel = authorizationLevel;
            }
        }

        public void Start()
        {
            Directory.CreateDirectory(StorageFolder);
            Port = _options.Port > 0 ? _options.Port : GetFreePort();
            BaseUrl = "http://127.0.0.1:" + Port;
            _listener = new HttpListener();
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            _loop = Task.Run(AcceptLoopAsync);
        }

        public void Stop()
        {
            if (_listener == null)
            {
                return;
            }
            _listener.Close();
            try
            {
                _loop.Wait(TimeSpan.FromSeconds(5));
            }
            catch (AggregateException)
            {
            }
            _listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private static int GetFreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task AcceptLoopAsync()
        {
            var listener = _listener;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string note;
            try
            {
                note = Route(request, response);
            }
            catch (Exception e)
            {
                note = e.GetType().Name + ": " + e.Message;
                try
                {
                    WriteJson(response, 500, new { error = note });
                }
                catch (Exception)
                {
                }
            }
            _options.Log?.Invoke($"{request.HttpMethod} {request.Url.AbsolutePath} -> {response.StatusCode}{(note == null ? "" : " " + note)}");
            try
            {
                response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Answers one request; returns a note for the log or null.
        /// </summary>
        private string Route(HttpListenerRequest request, HttpListenerResponse response)
        {
            var path = request.Url.AbsolutePath.TrimEnd('/');
            var method = request.HttpMethod;

            if (method == "GET" && path.StartsWith(_appProjectsPathPrefix))
            {
                return ShowScenePage(path.Substring(_appProjectsPathPrefix.Length), response);
            }
            if (!path.StartsWith(_apiPrefix))
            {
                WriteJson(response, 404, new { error = "not found" });
                return null;
            }
            // Any /api/ call passes only with the single configured token, compared as an exact
            // string, so every caller acts as the same user. The online service gives each user a
            // token of their own.
            if (request.Headers["Authorization"] != "Bearer " + _options.AccessToken)
            {
                response.AddHeader("WWW-Authenticate", "Bearer");
                WriteJson(response, 401, new { error = "missing or unknown access token" });
                return "token refused";
            }

            if (method == "GET" && path == _projectsPath)
            {
                WriteJson(response, 200, ListProjects(owned: true));
                return null;
            }
            if (method == "GET" && path == _membershipPath)
            {
                WriteJson(response, 200, ListProjects(owned: false));
                return null;
            }
            if (method == "GET" && path.StartsWith(_featurePathPrefix))
            {
                var feature = Uri.UnescapeDataString(path.Substring(_featurePathPrefix.Length));
                var enabled = _options.EnabledFeatures.Contains(feature);
                WriteJson(response, enabled ? 200 : 404, new { feature, enabled });
                return null;
            }
            if (method == "GET" && path == _generateInfoPath)
            {
                var info = new Dictionary<string, object>
                {
                    ["isAvailable"] = _options.GenerateAvailable,
                    ["isSnagxGSSAvailable"] = _options.SnagxGssAvailable
                };
                if (_options.MaxImages.HasValue)
                {
                    info["maxImages"] = _options.MaxImages.Value;
                }
                WriteJson(response, 200, info);
                return null;
            }
            if (method == "POST" && path == _uploadNewPath)
            {
                return ReceiveChunk(request, response, null);
            }
            if (method == "POST" && path.StartsWith(_uploadExistingPathPrefix))
            {
                return ReceiveChunk(request, response, Uri.UnescapeDataString(path.Substring(_uploadExistingPathPrefix.Length)));
            }

            WriteJson(response, 404, new { error = "not found" });
            return null;
        }

        private object ListProjects(bool owned)
        {
            lock (_lock)
            {
                return new
                {
                    projects = _projects.Where(p => p.Owned == owned)
                        .Select(p => new { id = p.Id, name = p.Name, authorizationLevel = p.AuthorizationLevel })
                        .ToList()
                };
            }
        }

        /// <summary>
        /// Takes one chunk of a chunked upload into the project <paramref name="projectId"/> (null: a new project made
        /// when the last chunk arrives). Chunks of one upload come in order; chunk 0 starts a new upload for this target.
        /// </summary>
        private string ReceiveChunk(HttpListenerRequest request, HttpListenerResponse response, string projectId)
        {
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }

            var form = MultipartForm.Parse(request.ContentType, body);
            if (form == null ||
                !TryGetLong(form, "_chunkSize", out var chunkSize) ||
                !TryGetLong(form, "_currentChunkSize", out var currentChunkSize) ||
                !TryGetLong(form, "_chunkNumber", out var chunkNumber) ||
                !TryGetLong(form, "_totalSize", out var totalSize) ||
                !form.Files.TryGetValue("file", out var file) ||
                chunkSize <= 0 || currentChunkSize < 0 || currentChunkSize > chunkSize ||
                currentChunkSize > file.Data.Length || chunkNumber < 0 || totalSize < 0)
            {
                WriteJson(response, 400, new { error = "expected multipart fields _chunkSize, _currentChunkSize, _chunkNumber, _totalSize and file" });
                return "bad chunk";
            }

            if (_options.MaxPayloadSize > 0 && totalSize > _options.MaxPayloadSize)
            {
                response.AddHeader("Max-Allowed-Payload-Size", _options.MaxPayloadSize.ToString());
                WriteJson(response, 413, new { error = "file too large", maxAllowedPayloadSize = _options.MaxPayloadSize });
                return $"{totalSize} bytes above {_options.MaxPayloadSize}";
            }

            lock (_lock)
            {
                ProjectRecord project = null;
                if (projectId != null)
                {
                    project = _projects.FirstOrDefault(p => p.Id == projectId);
                    if (project == null)
                    {
                        WriteJson(response, 404, new { error = "no such project" });
                        return "project " + projectId;
                    }
                    if (!project.CanWrite)
                    {
                        WriteJson(response, 403, new { error = "no write access to the project" });
                        return "project " + projectId + " is " + project.AuthorizationLevel;
                    }
                }

                var key = projectId ?? "(new)";
                _uploads.TryGetValue(key, out var upload);
                if (chunkNumber == 0)
                {
                    upload?.Discard();
                    upload = new UploadSession(Path.Combine(StorageFolder, ".partial", Guid.NewGuid().ToString("N")), totalSize, chunkSize);
                    _uploads[key] = upload;
                }
                if (upload == null || chunkNumber != upload.NextChunk || totalSize != upload.TotalSize ||
                    chunkSize != upload.ChunkSize || upload.Received + currentChunkSize > totalSize ||
                    (currentChunkSize != chunkSize && upload.Received + currentChunkSize != totalSize))
                {
                    WriteJson(response, 409, new { error = "chunk out of order or sizes not matching the upload" });
                    return $"chunk {chunkNumber} refused";
                }

                upload.Append(file.Data, (int)currentChunkSize);
                if (upload.Received < totalSize)
                {
                    WriteJson(response, 200, new { chunkNumber, received = upload.Received, totalSize });
                    return $"chunk {chunkNumber}: {upload.Received}/{totalSize}";
                }

                // The last chunk: the file is whole, so it becomes a scene of the project.
                _uploads.Remove(key);
                if (project == null)
                {
                    project = new ProjectRecord(Guid.NewGuid().ToString("N").Substring(0, 12),
                        "New project " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "admin", owned: true);
                    _projects.Add(project);
                }
                var sceneId = Guid.NewGuid().ToString("N").Substring(0, 12);
                var folder = Path.Combine(StorageFolder, project.Id);
                Directory.CreateDirectory(folder);
                var filePath = Path.Combine(folder, sceneId + Path.GetExtension(file.FileName));
                upload.MoveTo(filePath);
                project.Scenes.Add(new SceneRecord(sceneId, file.FileName, filePath, totalSize));

                WriteJson(response, 200, new { scene = new { id = sceneId, projectId = project.Id, name = file.FileName, size = totalSize } });
                return $"chunk {chunkNumber}: {totalSize} bytes stored as {filePath}";
            }
        }

        /// <summary>
        /// The browser page of one scene, "/app/projects/{projectId}/{sceneId}".
        /// </summary>
        private string ShowScenePage(string rest, HttpListenerResponse response)
        {
            var parts = rest.Split('/');
            SceneRecord scene = null;
            ProjectRecord project;
            lock (_lock)
            {
                project = _projects.FirstOrDefault(p => p.Id == parts[0]);
                if (project != null && parts.Length > 1)
                {
                    scene = project.Scenes.FirstOrDefault(s => s.Id == parts[1]);
                }
            }
            var html = scene == null
                ? "<html><body><h1>Not found</h1></body></html>"
                : $"<html><body><h1>{WebUtility.HtmlEncode(project.Name)}</h1><p>Scene {scene.Id}: {WebUtility.HtmlEncode(scene.FileName)}, {scene.Size} bytes</p></body></html>";
            var bytes = Encoding.UTF8.GetBytes(html);
            response.StatusCode = scene == null ? 404 : 200;
            response.ContentType = "text/html; charset=utf-8";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            return null;
        }

        private static bool TryGetLong(MultipartForm form, string name, out long value)
        {
            value = 0;
            return form.Fields.TryGetValue(name, out var text) && long.TryParse(text.Trim(), out value);
        }

        private static void WriteJson(HttpListenerResponse response, int status, object body)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// One upload in progress: the chunks received so far, written to a file in order.
        /// </summary>
        private sealed class UploadSession
        {
            private readonly string _partialPath;

            public UploadSession(string partialPath, long totalSize, long chunkSize)
            {
                _partialPath = partialPath;
                TotalSize = totalSize;
                ChunkSize = chunkSize;
                Directory.CreateDirectory(Path.GetDirectoryName(partialPath));
                File.WriteAllBytes(partialPath, new byte[0]);
            }

            public long TotalSize { get; }
            public long ChunkSize { get; }
            public long Received { get; private set; }
            public long NextChunk { get; private set; }

            /// <summary>
            /// Keeps the first <paramref name="count"/> bytes of the chunk's buffer; the rest is padding.
            /// </summary>
            public void Append(byte[] data, int count)
            {
                using (var stream = new FileStream(_partialPath, FileMode.Append, FileAccess.Write))
                {
                    stream.Write(data, 0, count);
                }
                Received += count;
                NextChunk++;
            }

            public void MoveTo(string path)
            {
                File.Move(_partialPath, path);
            }

            public void Discard()
            {
                File.Delete(_partialPath);
            }
        }
    }

    /// <summary>
    /// A project of the stand-in: owned by the user or shared with them at an authorization level.
    /// </summary>
    public sealed class ProjectRecord
    {
        public ProjectRecord(string id, string name, string authorizationLevel, bool owned)
        {
            Id = id;
            Name = name;
            AuthorizationLevel = authorizationLevel;
            Owned = owned;
        }

        public string Id { get; }
        public string Name { get; }
        public string AuthorizationLevel { get; internal set; }
        public bool Owned { get; }
        public List<SceneRecord> Scenes { get; } = new List<SceneRecord>();

        public bool CanWrite =>
            string.Equals(AuthorizationLevel, "write", StringComparison.OrdinalIgnoreCase) ||
            string.Equals(AuthorizationLevel, "admin", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// One uploaded file, stored whole at <see cref="FilePath"/>.
    /// </summary>
    public sealed class SceneRecord
    {
        public SceneRecord(string id, string fileName, string filePath, long size)
        {
            Id = id;
            FileName = fileName;
            FilePath = filePath;
            Size = size;
        }

        public string Id { get; }
        public string FileName { get; }
        public string FilePath { get; }
        public long Size { get; }
    }
}
