using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.IdentityIntegration
{
    /// <summary>
    /// Decides whether sign-in may start: the AllowIdentity setting must be on, and an unregistered
    /// copy must be allowed to register.
    /// </summary>
    public class IdentityCheck
    {
        private readonly IAppUtilsController _appUtilsController;
        private readonly IRegistryConfig _registry;

        public IdentityCheck(IAppUtilsController appUtilsController, IRegistryConfig registry)
        {
            _appUtilsController = appUtilsController;
            _registry = registry;
        }

        public bool IsAllowed(bool isRegistered)
        {
            if (_registry != null && !_registry.GetValue(BoolItem.AllowIdentity))
            {
                return false;
            }

            return isRegistered || (_appUtilsController?.AllowUserToRegister() ?? false);
        }
    }
}
