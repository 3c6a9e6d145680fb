/*
 * Event data that hands a sequence of ObsaDexOutput items to handlers through a get-only property.
 */
#region

using System;
using System.Collections.Generic;
using ObsaDex.ExtensibilityFramework.Plugins.Output;

#endregion

namespace SnagitCommonDotNet.Outputs.Resolver
{
    public class OutputsResolvedEventArgs : EventArgs
    {
        public OutputsResolvedEventArgs(IEnumerable<ObsaDexOutput> outputs)
        {
            // Stored as passed, with no copy or null check, so handlers see the caller's sequence.
            Outputs = outputs;
        }

        public IEnumerable<ObsaDexOutput> Outputs { get; }
    }
}
