namespace ObsaDex.CloudServices.Api.OAuth
{
    /// <summary>
    /// An OAuth access token as the cloud services hand it out. It holds no scope or creation time.
    /// </summary>
    public class ObsaDexAccessToken
    {
        public string AccessToken { get; set; }

        public string TokenType { get; set; }

        /// <summary>Lifetime in seconds.</summary>
        public int ExpiresIn { get; set; }

        public string RefreshToken { get; set; }
    }
}
