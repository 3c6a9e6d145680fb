using System;
using ObsaDex.CloudServices.Api.OAuth;

namespace SnagitCommonDotNet.CloudUploader
{
    // This class exists because ObsaDexAccessToken of the CloudServices does not have
    // fields for the scope or the creation time.
    public interface IToken
    {
        /// <summary>
        /// CreationTime and Scope are stored here because they are not available on
        /// ObsaDexAccessToken.
        /// </summary>
        DateTime CreationTime { get; set; }
        string Scope { get; set; }
        string AccessToken { get; set; }
        string TokenType { get; set; }
        /// <summary>
        /// Presumably seconds relative to CreationTime, though nothing shown computes expiry.
        /// </summary>
        int ExpiresIn { get; set; }
        string RefreshToken { get; set; }
        string ObsadexId { get; set; }
        string EmailAddress { get; set; }
        string DisplayName { get; set; }
        string IsActivated { get; set; }

        ObsaDexAccessToken ToObsaDexAccessToken();
    }
}
