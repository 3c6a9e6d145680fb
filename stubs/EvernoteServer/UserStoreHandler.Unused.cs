// Stand-in for the note service: the UserStore calls the plug-in never makes. Each one refuses.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;

namespace EvernoteServer
{
  public partial class UserStoreHandler
  {
    /// <summary>
    /// Each call in this file throws the NotSupportedException built by Unused() and ignores its
    /// arguments, whereas the Evernote service answers them; for example, checkVersion returns
    /// whether the client's protocol version is accepted.
    /// </summary>
    public Task<bool> checkVersion(string clientName, short edamVersionMajor, short edamVersionMinor, CancellationToken cancellationToken) => throw Unused();
    public Task<BootstrapInfo> getBootstrapInfo(string locale, CancellationToken cancellationToken) => throw Unused();
    public Task<AuthenticationResult> authenticateLongSession(string username, string password, string consumerKey, string consumerSecret, string deviceIdentifier, string deviceDescription, bool supportsTwoFactor, CancellationToken cancellationToken) => throw Unused();
    public Task<AuthenticationResult> completeTwoFactorAuthentication(string authenticationToken, string oneTimeCode, string deviceIdentifier, string deviceDescription, CancellationToken cancellationToken) => throw Unused();
    public Task revokeLongSession(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<AuthenticationResult> authenticateToBusiness(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<PublicUserInfo> getPublicUserInfo(string username, CancellationToken cancellationToken) => throw Unused();
    public Task<UserUrls> getUserUrls(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task inviteToBusiness(string authenticationToken, string emailAddress, CancellationToken cancellationToken) => throw Unused();
    public Task removeFromBusiness(string authenticationToken, string emailAddress, CancellationToken cancellationToken) => throw Unused();
    public Task updateBusinessUserIdentifier(string authenticationToken, string oldEmailAddress, string newEmailAddress, CancellationToken cancellationToken) => throw Unused();
    public Task<List<UserProfile>> listBusinessUsers(string authenticationToken, CancellationToken cancellationToken) => throw Unused();
    public Task<List<BusinessInvitation>> listBusinessInvitations(string authenticationToken, bool includeRequestedInvitations, CancellationToken cancellationToken) => throw Unused();
    public Task<AccountLimits> getAccountLimits(ServiceLevel serviceLevel, CancellationToken cancellationToken) => throw Unused();
  }
}
