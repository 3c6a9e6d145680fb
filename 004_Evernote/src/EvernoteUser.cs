/*
 * Holds one Evernote account's id, authorization token and note store URL, all settable after
 * construction.
 */
using Evernote.EDAM.UserStore;
using Evernote.EDAM.Error;

namespace Evernote
{
    public class EvernoteUser
    {
        public string Id
        {
            get;
            set;
        }

        public string AuthToken
        {
            get;
            set;
        }
        public string NoteStoreUrl
        {
            get;
            set;
        }

        public EvernoteUser(string id, string authToken, string noteStoreUrl)
        {
            Id = id;
            AuthToken = authToken;
            NoteStoreUrl = noteStoreUrl;
        }

        public bool IsAuthenticated()
        {
            // Only the token decides this; id and URL are not checked.
            return !string.IsNullOrEmpty(AuthToken);
        }
    }
}
