/*
 * Shares sharing state. The document share type and the finish-share settings are read-write,
 * while output progress and the video document being output are read-only.
 */
namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface ISharingStateInterop
    {
        DocumentShareType CurrentDocumentShareType { get; set; }
        bool FinishShareVisible { get; set; }
        FinishShareType FinishShareType { get; set; }
        bool OutputInProgress { get; }
        string VideoDocumentBeingOutput { get; }
    }
}
