using System;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// The host's sign-in, shared with plug-ins. <typeparamref name="T"/> is the kind of
    /// authentication information the host hands out.
    /// </summary>
    public interface ISignInContext<T>
    {
        event EventHandler<EventArgs> UserSignedIn;

        event EventHandler UserSignedOut;

        T GetAuthenticationInfo();

        bool IsSignedIn();

        /// <summary>
        /// Starts the host's sign-in; <see cref="UserSignedIn"/> is raised when it completes.
        /// </summary>
        void LaunchSignIn();

        void ForceReauthorization();
    }
}
