/*
 * Update view model contract: two update checks, the latest response, release notes and window
 * closing.
 */
using System.Threading.Tasks;
using TorroTro;

namespace SnagitCommonDotNet.Updater
{
    public interface IUpdaterViewModel
    {
        UpdateResponse LatestUpdateResponse { get; }

        Task MenuCheckForUpdatesAsync();
        Task AutoCheckForUpdatesAsync();
        void ShowReleaseNotesDialog();

        void CloseUpdaterWindows();

        /// <summary>
        /// Not inherited from IDisposable, so a using statement on this interface type won't
        /// compile.
        /// </summary>
        void Dispose();
    }
}
