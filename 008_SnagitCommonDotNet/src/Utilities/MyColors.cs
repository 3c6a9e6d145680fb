using System.Collections.Generic;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// The user's saved color picker colors, serialized by <see cref="IMyColorsSerialization"/>.
    /// </summary>
    public class MyColors
    {
        public List<string> Colors { get; set; } = new List<string>();
    }
}
