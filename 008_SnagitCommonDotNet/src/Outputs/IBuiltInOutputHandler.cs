/*
 * Single call that activates a built-in output identified by its string id.
 */
namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper, returnType = CodeGeneration.StringType.UTF16)]
    public interface IBuiltInOutputHandler
    {
        void ActivateBuiltInOutput(string id);
    }
}
