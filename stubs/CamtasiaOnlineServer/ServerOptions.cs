// Stand-in for the online video service's web API that 001_CamtasiaOnline calls: the settings it starts with.
using System.Collections.Generic;

namespace CamtasiaOnlineServer
{
    /// <summary>
    /// Settings of a <see cref="StandInServer"/>, fixed when it starts.
    /// </summary>
    public sealed class ServerOptions
    {
        /// <summary>
        /// Port on 127.0.0.1; 0 picks a free one.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// The one access token accepted as "Authorization: Bearer &lt;token&gt;" on every /api/ request.
        /// </summary>
        public string AccessToken { get; set; } = "stand-in-token";

        /// <summary>
        /// Largest file (the _totalSize of an upload) accepted; larger ones get 413 with
        /// Max-Allowed-Payload-Size. 0 or less means no limit.
        /// </summary>
        public long MaxPayloadSize { get; set; }

        /// <summary>
        /// Folder that holds the uploaded files, one subfolder per project; a new temporary folder when null.
        /// </summary>
        public string StorageFolder { get; set; }

        /// <summary>
        /// Feature switches set for the user; GET .../configuration/feature/{name} answers 200 for these and 404 for others.
        /// </summary>
        public HashSet<string> EnabledFeatures { get; } = new HashSet<string> { "DisableSimpleProjectSharing" };

        /// <summary>
        /// Answers of GET /api/v1/generate/info; a null MaxImages leaves the key out.
        /// </summary>
        public bool GenerateAvailable { get; set; } = true;
        public bool SnagxGssAvailable { get; set; } = true;
        public int? MaxImages { get; set; }

        /// <summary>
        /// Projects that exist when the server starts.
        /// </summary>
        public List<SeedProject> Projects { get; } = new List<SeedProject>();

        /// <summary>
        /// Receives one line per request handled; null for none.
        /// </summary>
        public System.Action<string> Log { get; set; }
    }

    /// <summary>
    /// A project the user owns or is a member of, with the user's authorization level in it ("read", "write", "admin").
    /// </summary>
    public sealed class SeedProject
    {
        public SeedProject(string id, string name, string authorizationLevel, bool owned)
        {
            Id = id;
            Name = name;
            AuthorizationLevel = authorizationLevel;
            Owned = owned;
        }

        public string Id { get; }
        public string Name { get; }
        public string AuthorizationLevel { get; }
        public bool Owned { get; }
    }
}
