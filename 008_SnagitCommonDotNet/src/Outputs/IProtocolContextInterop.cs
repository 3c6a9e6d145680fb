/*
 * Single call that raises a protocol event from its string.
 */
namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface IProtocolContextInterop
    {
        void FireProtocolEvent(string protocolStr);
    }
}
