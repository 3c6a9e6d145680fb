/*
 * Single interop callback for sign-in, with no sign-out counterpart, unlike the other sign-in
 * contexts.
 */
namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface ISignInContextInterop
    {
        void OnSignedIn();
    }
}
