/*
 * Contract to open the share-history window and to record a share from a document name,
 * destination name, link and an nint handle.
 */
namespace SnagitCommonDotNet.ShareHistory
{
    public interface IShareHistory
    {
        void OpenShareHistoryWindow();

        void AddShareEvent(string documentName, string destinationName, string destinationLink, nint documentHBitmap);
    }
}
