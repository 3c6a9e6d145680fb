// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
namespace Identity.Product.UI.Controls
{
    /// <summary>The sign-in control the identity windows share.</summary>
    public class SignInControl
    {
        public static SignInControl GlobalSignInControl { get; } = new SignInControl();
    }
}
