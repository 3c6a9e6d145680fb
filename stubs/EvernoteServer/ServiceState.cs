// Stand-in for the note service: the accounts, sign-in tokens, notebooks and notes it keeps, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Evernote.EDAM.Error;
using Evernote.EDAM.Type;

namespace EvernoteServer
{
    /// <summary>
    /// Everything the stand-in service knows. All members lock the state, so both handlers may use it from
    /// concurrent requests.
    /// </summary>
    public class ServiceState
    {
        private class Account
        {
            public User User;
            public readonly List<Notebook> Notebooks = new List<Notebook>();
            public readonly List<Note> Notes = new List<Note>();
        }

        private class Token
        {
            public Account Account;
            public DateTime ExpiresUtc;
        }

        private readonly object _lock = new object();
        private readonly List<Account> _accounts = new List<Account>();
        private readonly Dictionary<string, Token> _tokens = new Dictionary<string, Token>();

        /// <summary>
        /// Opens an account with its default notebook and returns a sign-in token for it, valid for the given time
        /// (one day when none is given).
        /// </summary>
        public string AddUser(string username, string name, string email, TimeSpan? tokenLifetime = null)
        {
            lock (_lock)
            {
                var account = new Account { User = new User { Id = _accounts.Count + 1, Username = username, Name = name, Email = email } };
                account.Notebooks.Add(new Notebook { Guid = NewGuid(), Name = name + "'s notebook", DefaultNotebook = true });
                _accounts.Add(account);
                return IssueToken(account, tokenLifetime ?? TimeSpan.FromDays(1));
            }
        }

        /// <summary>
        /// Gives a further token for the account of an existing one (as a sign-in would).
        /// </summary>
        public string IssueToken(string existingToken, TimeSpan lifetime)
        {
            lock (_lock)
            {
                return IssueToken(Authenticate(existingToken), lifetime);
            }
        }

        public User GetUser(string token)
        {
            lock (_lock)
            {
                return Authenticate(token).User.DeepCopy();
            }
        }

        public List<Notebook> ListNotebooks(string token)
        {
            lock (_lock)
            {
                return Authenticate(token).Notebooks.ConvertAll(n => n.DeepCopy());
            }
        }

        public Notebook GetNotebook(string token, string guid)
        {
            lock (_lock)
            {
                return FindNotebook(Authenticate(token), guid, "Notebook.guid").DeepCopy();
            }
        }

        public Notebook GetDefaultNotebook(string token)
        {
            lock (_lock)
            {
                return Authenticate(token).Notebooks.First(n => n.DefaultNotebook).DeepCopy();
            }
        }

        public Notebook CreateNotebook(string token, Notebook notebook)
        {
            lock (_lock)
            {
                var account = Authenticate(token);
                if (notebook == null || string.IsNullOrEmpty(notebook.Name))
                {
                    throw UserError(EDAMErrorCode.DATA_REQUIRED, "Notebook.name");
                }
                if (account.Notebooks.Any(n => string.Equals(n.Name, notebook.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    // A name already in use, compared without regard to case, is refused here as
                    // BAD_DATA_FORMAT, where the real service reports DATA_CONFLICT.
                    throw UserError(EDAMErrorCode.BAD_DATA_FORMAT, "Notebook.name");
                }
                // Only the name is kept from the request, and the stored notebook gets no update
                // sequence number, unlike in the real service, which numbers each object it
                // creates.
                var stored = new Notebook { Guid = NewGuid(), Name = notebook.Name, DefaultNotebook = false };
                account.Notebooks.Add(stored);
                return stored.DeepCopy();
            }
        }

        /// <summary>
        /// Stores a note in the named notebook (the default one when none is named), with each resource checked and
        /// given its hash, size, id and owner.
        /// </summary>
        public Note CreateNote(string token, Note note)
        {
            lock (_lock)
            {
                var account = Authenticate(token);
                if (note == null || string.IsNullOrEmpty(note.Title))
                {
                    throw UserError(EDAMErrorCode.DATA_REQUIRED, "Note.title");
                }
                // The content is stored without any check, where the real service rejects content
                // that is not valid ENML. The stored note also gets no update sequence number.
                var stored = note.DeepCopy();
                stored.NotebookGuid = string.IsNullOrEmpty(note.NotebookGuid)
                    ? account.Notebooks.First(n => n.DefaultNotebook).Guid
                    : FindNotebook(account, note.NotebookGuid, "Note.notebookGuid").Guid;
                stored.Guid = NewGuid();
                var now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
                if (!stored.__isset.created)
                {
                    stored.Created = now;
                }
                stored.Updated = now;
                foreach (var resource in stored.Resources ?? new List<Resource>())
                {
                    if (resource.Data?.Body == null)
                    {
                        throw UserError(EDAMErrorCode.DATA_REQUIRED, "Resource.data");
                    }
                    byte[] hash;
                    using (var md5 = MD5.Create())
                    {
                        hash = md5.ComputeHash(resource.Data.Body);
                    }
                    if (resource.Data.BodyHash != null && !resource.Data.BodyHash.SequenceEqual(hash))
                    {
                        throw UserError(EDAMErrorCode.BAD_DATA_FORMAT, "Resource.data.bodyHash");
                    }
                    resource.Data.BodyHash = hash;
                    resource.Data.Size = resource.Data.Body.Length;
                    resource.Guid = NewGuid();
                    resource.NoteGuid = stored.Guid;
                }
                account.Notes.Add(stored);
                return stored.DeepCopy();
            }
        }

        /// <summary>
        /// Every note of the account, whole (what the service's web page shows its user).
        /// </summary>
        public List<Note> ListNotes(string token)
        {
            lock (_lock)
            {
                return Authenticate(token).Notes.ConvertAll(n => n.DeepCopy());
            }
        }

        /// <summary>
        /// A stored note; the content and the resource bodies only when asked for.
        /// </summary>
        public Note GetNote(string token, string guid, bool withContent, bool withResourcesData)
        {
            lock (_lock)
            {
                var found = Authenticate(token).Notes.FirstOrDefault(n => n.Guid == guid);
                if (found == null)
                {
                    throw new EDAMNotFoundException { Identifier = "Note.guid", Key = guid };
                }
                var copy = found.DeepCopy();
                if (!withContent)
                {
                    copy.Content = null;
                    copy.__isset.content = false;
                }
                if (!withResourcesData && copy.Resources != null)
                {
                    foreach (var data in copy.Resources.Select(r => r.Data).Where(d => d != null))
                    {
                        data.Body = null;
                        data.__isset.body = false;
                    }
                }
                return copy;
            }
        }

        private string IssueToken(Account account, TimeSpan lifetime)
        {
            var token = "S=" + NewGuid();
            _tokens[token] = new Token { Account = account, ExpiresUtc = DateTime.UtcNow + lifetime };
            return token;
        }

        private Account Authenticate(string token)
        {
            if (token == null || !_tokens.TryGetValue(token, out var found))
            {
                throw UserError(EDAMErrorCode.INVALID_AUTH, "authenticationToken");
            }
            if (found.ExpiresUtc <= DateTime.UtcNow)
            {
                throw UserError(EDAMErrorCode.AUTH_EXPIRED, "authenticationToken");
            }
            return found.Account;
        }

        private static Notebook FindNotebook(Account account, string guid, string identifier)
        {
            var notebook = account.Notebooks.FirstOrDefault(n => n.Guid == guid);
            if (notebook == null)
            {
                throw new EDAMNotFoundException { Identifier = identifier, Key = guid };
            }
            return notebook;
        }

        private static EDAMUserException UserError(EDAMErrorCode code, string parameter)
        {
            return new EDAMUserException { ErrorCode = code, Parameter = parameter };
        }

        private static string NewGuid()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
