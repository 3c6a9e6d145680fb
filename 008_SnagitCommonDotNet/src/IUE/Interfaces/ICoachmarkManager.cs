/*
 * Adds coachmark registration on top of the interop-facing workflow exit.
 */
namespace SnagitCommonDotNet.IUE.Interfaces
{
    public interface ICoachmarkManager : ICoachmarkManagerInterop
    {
        void RegisterCoachMark(CoachmarkPopup coachmark);
    }
}
