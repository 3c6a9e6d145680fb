/*
 * Contract for the bundled example media paths and the per-user clone paths they are copied to.
 */
namespace SnagitCommonDotNet.IUE.Interfaces
{
    public interface ICoachMarkConstants
    {
        string GetSpecialQuickVideoCaseExampleVideoPath();
        string GetSpecialQuickVideoCaseExampleVideoClonePath();
        string GetSpecialEnhancedScreenshotsCloneImagePath();
        string GetSpecialEnhancedScreenshotsExampleImagePath();
    }
}
