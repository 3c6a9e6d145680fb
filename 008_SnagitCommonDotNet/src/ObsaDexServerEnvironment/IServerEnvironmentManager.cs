/*
 * Contract for reading and setting the selected ServerEnvironment value.
 */
namespace SnagitCommonDotNet.ObsaDexServerEnvironment
{
    public interface IServerEnvironmentManager
    {
        ServerEnvironment GetServerEnvironment();

        void SetServerEnvironment(ServerEnvironment serverEnvironment);
    }
}
