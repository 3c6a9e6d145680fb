/*
 * Event data that hands a sequence of ObsaDexImport items to handlers through a get-only property.
 */
#region

using System;
using System.Collections.Generic;
using ObsaDex.ExtensibilityFramework.Plugins.Import;

#endregion

namespace SnagitCommonDotNet.Outputs.Resolver
{
    public class ImportsResolvedEventArgs : EventArgs
    {
        public ImportsResolvedEventArgs(IEnumerable<ObsaDexImport> imports)
        {
            // Stored as passed, with no copy or null check, so handlers see the caller's sequence.
            Imports = imports;
        }

        public IEnumerable<ObsaDexImport> Imports { get; }
    }
}
