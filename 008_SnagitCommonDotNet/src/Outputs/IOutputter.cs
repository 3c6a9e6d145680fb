/*
 * Runs an output over a list of documents as a Task, can cancel it or force cleanup afterwards,
 * and carries a flag to delay resetting the share state.
 */
using Routines;
using SnagitCommonDotNet.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using ObsaDex.ExtensibilityFramework.Plugins.Output;

namespace SnagitCommonDotNet.Outputs
{
    public interface IOutputter
    {
        bool DelayResettingShareStateOnOutputFinish { get; set; }

        void CancelOutput();

        Task OutputAsync(ObsaDexOutput output, List<DocumentInfo> docInfoList, bool isShareLinkOutput);
        void ForceCleanupAfterOutput();
    }
}
