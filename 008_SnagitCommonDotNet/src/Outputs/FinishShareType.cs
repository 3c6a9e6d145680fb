/*
 * Two finish-share modes valued 0 and 1, with Preset as the default.
 */
using SnagitCommonDotNet.Outputs;

namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInteropDataObject]
    public enum FinishShareType
    {
        Preset,
        CamtasiaLiveEdit
    }
}
