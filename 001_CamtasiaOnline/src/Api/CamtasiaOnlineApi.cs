/*
 * Wraps one HttpClient to list the projects a user may upload into, upload a recording in
 * fixed-size multipart chunks, and read two account settings. Each request goes through
 * WebRequestRetryer with a lambda, and each URL comes from Endpoints, so the server is fixed at
 * construction. Default headers are shared state: X-Requested-By is set in the constructor and the
 * bearer token by SetAccessToken, so every later request carries the token set last. The instance
 * owns the client and frees it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PluginCommon.Utils;
using Routines.Utils;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;

namespace CamtasiaOnline.Api
{
    internal sealed class CamtasiaOnlineApi : IDisposable
    {
        /// <summary>
        /// Projects whose authorizationLevel matches either value, ignoring case, are offered as
        /// upload targets.
        /// </summary>
        private const string _writeAuthLevel = "write";
        private const string _adminAuthLevel = "admin";

        private readonly HttpClient _client = new HttpClient();
        private readonly Endpoints _endpoints;
        private readonly WebRequestRetryer _webRequestRetryer;

        public CamtasiaOnlineApi(IPluginContext pluginContext, WebRequestRetryer webRequestRetryer)
        {
            _endpoints = new Endpoints(pluginContext);
            _client.DefaultRequestHeaders.Add("X-Requested-By", pluginContext.GetProductName());
            _webRequestRetryer = webRequestRetryer;
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        /// <summary>
        /// Builds the Bearer header from the decrypted characters, then clears that array; the
        /// header stays on the client until replaced.
        /// </summary>
        public void SetAccessToken(SecureCredential accessToken)
        {
            char[] rawCredentials = accessToken.GetDecryptedCredential();
            _client.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", new string(rawCredentials));
            SecureCredential.ClearDecryptedCredential(rawCredentials);
        }

        /// <summary>
        /// The list always starts with DefaultProject, so it has one entry even when both requests
        /// fail. A failed or null owned-projects response returns early without asking for
        /// collaborative projects, while a failed collaborative response keeps the owned ones.
        /// </summary>
        public async Task<List<Project>> GetProjectAsync()
        {
            var projectList = new List<Project>();

            projectList.Add(Project.DefaultProject);

            var projectResponse = await _webRequestRetryer
                .DoRequestAsync(() => _client.GetAsync(_endpoints.GetOwnedProjectsEndpoint), CancellationToken.None)
                .ConfigureAwait(false);

            if (projectResponse?.IsSuccessStatusCode != true)
            {
                return projectList;
            }

            var responseBody = await projectResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
            var myProjectList = JsonConvert.DeserializeObject<ProjectList>(responseBody);

            projectList.AddRange(myProjectList.Projects.Where(x =>
                x.AuthorizationLevel.Equals(_writeAuthLevel, StringComparison.OrdinalIgnoreCase) ||
                x.AuthorizationLevel.Equals(_adminAuthLevel, StringComparison.OrdinalIgnoreCase)));

            var collabProjectResponse = await _webRequestRetryer
                .DoRequestAsync(() => _client.GetAsync(_endpoints.GetCollabProjectsEndpoint), CancellationToken.None)
                .ConfigureAwait(false);

            if (collabProjectResponse?.IsSuccessStatusCode != true)
            {
                return projectList;
            }

            var collabResponseBody = await collabProjectResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
            var collaborativeProjectList = JsonConvert.DeserializeObject<ProjectList>(collabResponseBody);

            projectList.AddRange(collaborativeProjectList.Projects.Where(x =>
                x.AuthorizationLevel.Equals(_writeAuthLevel, StringComparison.OrdinalIgnoreCase) ||
                x.AuthorizationLevel.Equals(_adminAuthLevel, StringComparison.OrdinalIgnoreCase)));

            return projectList;
        }

        /// <summary>
        /// Only the status is used: a success code gives true, any other code or a null result
        /// gives false, and the body is not read.
        /// </summary>
        public async Task<bool> GetFeatureSwitchEndpointResponseAsync()
        {
            var response = await _webRequestRetryer
                .DoRequestAsync(() => _client.GetAsync(_endpoints.FeatureSwitchEndpoint), CancellationToken.None);
            return response?.IsSuccessStatusCode ?? false;
        }

        /// <summary>
        /// On failure the strings are empty, and the size limit is set only when the server answers
        /// 413.
        /// </summary>
        public async Task<(bool success, long? chunkLimit, string projectId, string projectEditUrl)>
            UploadAsync(FileMetadata file, string projectId, int fileIndex, IOutputListener listener, CancellationToken cancelToken)
        {
            var numBytesSent = 0;
            using var fileStream = new FileStream(file.FilePath, FileMode.Open, FileAccess.Read);
            // Chunk count rounds up: a 7,000,000-byte file gives 7000000 / 3145728 = 2.23, so
            // three chunks, the last holding 708,544 bytes.
            var numChunksTotal = (int)Math.Ceiling(fileStream.Length / 3145728d);

            // An id equal to DefaultProject's "0" asks the server to create a project; any other
            // id posts into that existing project.
            var endpoint = projectId == Project.DefaultProject.Id
                ? _endpoints.UploadToNewProjectEndpoint
                : _endpoints.GetExistingProjectEndpoint(projectId);

            var sceneId = string.Empty;

            // A zero-length file gives zero chunks, so no request is sent and success is returned
            // with an empty scene id.
            for (var chunkIndex = 0; chunkIndex < numChunksTotal; ++chunkIndex)
            {
                // The buffer is always full chunk size; _currentChunkSize carries the bytes
                // actually read, 708,544 for the third chunk of the example above.
                var byteArray = new byte[3145728];

                var bytesRead = await fileStream.ReadAsync(byteArray, 0, 3145728, cancelToken)
                    .ConfigureAwait(false);
                var chunkSizeHeader = new StringContent(3145728.ToString());
                var currentChunkSize = new StringContent(bytesRead.ToString());
                var chunkNumberHeader = new StringContent(chunkIndex.ToString());
                var totalSizeHeader = new StringContent(fileStream.Length.ToString());

                // The value(string) and name(string) need to match TUS's expected values for processing these chunks
                using var content = new MultipartFormDataContent();
                content.Add(chunkSizeHeader, "_chunkSize");
                content.Add(currentChunkSize, "_currentChunkSize");
                content.Add(chunkNumberHeader, "_chunkNumber");
                content.Add(totalSizeHeader, "_totalSize");
                content.Add(new ByteArrayContent(byteArray), "file", "file" + file.Format.GetExtensions().First());

                // The retryer gets a lambda so it can issue the POST again; a null result fails
                // the checks below.
                var response = await _webRequestRetryer
                    .DoRequestAsync(() => _client.PostAsync(endpoint, content, cancelToken), cancelToken)
                    .ConfigureAwait(false);

                // A 413 ends the upload and passes back the Max-Allowed-Payload-Size header; a
                // missing or non-numeric header leaves -1.
                if (response?.StatusCode == HttpStatusCode.RequestEntityTooLarge)
                {
                    long maxAllowedPayloadSize = -1;
                    if (response.Headers.Contains("Max-Allowed-Payload-Size"))
                    {
                        try
                        {
                            maxAllowedPayloadSize = long.Parse(response.Headers.GetValues("Max-Allowed-Payload-Size").First());
                        }
                        catch
                        {
                            // Do nothing, value must already be set to -1.
                        }
                    }

                    return (false, maxAllowedPayloadSize, string.Empty, string.Empty);
                }

                // Cancellation seen after a chunk's request returns ends the upload with a plain
                // failure and no size limit.
                if (cancelToken.IsCancellationRequested || response?.IsSuccessStatusCode != true)
                {
                    return (false, null, string.Empty, string.Empty);
                }

                numBytesSent += bytesRead;
                // Progress is a whole percent of the file: after the first chunk of the example,
                // 3145728 / 7000000 * 100 = 44.9, reported as 44.
                listener.ReportOutputProgress((int)(numBytesSent / (double)fileStream.Length * 100), fileIndex);

                // The final chunk's reply holds the created scene; its id, and for a new project
                // the server-assigned project id, build the edit URL.
                if (chunkIndex == numChunksTotal - 1)
                {
                    var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    sceneId = JsonConvert.DeserializeObject<UploadResponse>(responseContent).Scene.Id;
                    if (projectId == Project.DefaultProject.Id)
                    {
                        projectId = JsonConvert.DeserializeObject<UploadResponse>(responseContent).Scene.ProjectId;
                    }
                }
            }

            var projectEditUrl = _endpoints.GetProjectUrl(projectId, sceneId);

            return (true, null, projectId, projectEditUrl);
        }

        /// <summary>
        /// The defaults -1, true and true are returned when the request fails, the body is not
        /// valid JSON or it deserializes to null. If the body parses, absent isAvailable or
        /// isSnagxGSSAvailable fields become false, while an absent maxImages stays -1.
        /// </summary>
        public async Task<(int imageLimit, bool isAvailable, bool isSnagxGssAvailable)> GetGenerativeScreencastInfoAsync()
        {
            var imageLimit = -1;
            var isAvailable = true;
            var isSnagxGssAvailable = true;

            var response = await _webRequestRetryer
                .DoRequestAsync(() => _client.GetAsync(_endpoints.GenerativeScreencastInfoEndpoint), CancellationToken.None)
                .ConfigureAwait(false);

            if (response?.IsSuccessStatusCode == true)
            {
                var responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                try
                {
                    var limitResponse = JsonConvert.DeserializeObject<ImageLimitResponse>(responseBody);

                    if (limitResponse != null)
                    {
                        imageLimit = limitResponse.MaxImages;
                        isAvailable = limitResponse.IsAvailable;
                        isSnagxGssAvailable = limitResponse.IsSnagxGSSAvailable;
                    }
                }
                catch
                {
                }
            }

            return (imageLimit, isAvailable, isSnagxGssAvailable);
        }
    }
}
