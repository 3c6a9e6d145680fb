// Stand-in for the YouTube Data API client library (Google.Apis.YouTube.v3), which the package feed does not
// serve. It holds only the OAuth scope the program asks for.
namespace Google.Apis.YouTube.v3
{
    public class YouTubeService
    {
        /// <summary>OAuth scopes of the YouTube Data API.</summary>
        public static class Scope
        {
            /// <summary>Manage the signed-in user's YouTube account.</summary>
            public const string Youtube = "https://www.googleapis.com/auth/youtube";
        }
    }
}
