namespace PluginCommon.DataTypes
{
    /// <summary>
    /// A server environment of the web services: development, staging or live.
    /// </summary>
    public sealed class Server
    {
        public static readonly Server Dev = new Server("dev", "https://redirect-dev.example");
        public static readonly Server Stage = new Server("stage", "https://redirect-stage.example");
        public static readonly Server Live = new Server("live", "https://redirect.example");

        private Server(string name, string redirectBaseUrl)
        {
            Name = name;
            RedirectBaseUrl = redirectBaseUrl;
        }

        public string Name { get; }

        /// <summary>
        /// Base address of the environment's link-redirect service.
        /// </summary>
        public string RedirectBaseUrl { get; }

        /// <summary>
        /// The environment named "live" or "stage"; any other name, null included, is development.
        /// </summary>
        public static Server FromString(string environment)
        {
            switch (environment?.ToLowerInvariant())
            {
                case "live":
                    return Live;
                case "stage":
                    return Stage;
                default:
                    return Dev;
            }
        }

        public override string ToString() => Name;
    }
}
