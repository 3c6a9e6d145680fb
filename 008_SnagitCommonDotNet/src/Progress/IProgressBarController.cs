/*
 * Callback passed to IProgressBar.Show and notified through ProgressCanceled.
 */
using System;

namespace SnagitCommonDotNet.Progress
{
    [CodeGeneration.GenerateInteropController]
    public interface IProgressBarController
    {
        void ProgressCanceled();
    }
}
