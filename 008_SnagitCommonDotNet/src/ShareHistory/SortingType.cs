/*
 * Internal sort keys for share history, numbered 0 to 2: Date, Name, Destination.
 */
namespace SnagitCommonDotNet.ShareHistory
{
    internal enum SortingType
    {
        Date,
        Name,
        Destination
    }
}
