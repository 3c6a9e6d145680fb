/*
 * Declares an enum whose three values, Dev, Stage and Live, are 0, 1 and 2.
 */
namespace SnagitCommonDotNet.Utilities
{
    public enum ObsaDexServer {
        /// <summary>
        /// Dev, as 0, is the default of any unassigned field of this type.
        /// </summary>
        Dev,
        Stage,
        Live
    }
}
