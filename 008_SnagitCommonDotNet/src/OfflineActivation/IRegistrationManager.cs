/*
 * Supplies the deactivation certificate request string and shuts the application down.
 */
namespace SnagitCommonDotNet.OfflineActivation
{
    [CodeGeneration.GenerateInteropController]
    public interface IRegistrationManager
    {
        string GetDeactivationCertificateRequest();
        void ShutdownSnagit();
    }
}
