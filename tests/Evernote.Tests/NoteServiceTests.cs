using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Evernote.EDAM.Error;
using Evernote.EDAM.NoteStore;
using Evernote.EDAM.Type;
using Evernote.EDAM.UserStore;
using EvernoteServer;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport.Client;
using Xunit;

namespace Evernote.Tests
{
    /// <summary>
    /// The EDAM clients and processors over HTTP and the binary protocol, against the stand-in service.
    /// </summary>
    public class NoteServiceTests : IDisposable
    {
        private static readonly byte[] Png = EvernoteHarness.Png;

        private readonly NoteServer _server = new NoteServer();

        public NoteServiceTests()
        {
            _server.Start(EvernoteHarness.FreePort());
        }

        public void Dispose()
        {
            _server.Stop();
        }

        /// <summary>
        /// Each call builds a new transport and client on the note store address; the user store
        /// helper below does the same for its own address.
        /// </summary>
        private NoteStore.Client NoteStoreClient()
        {
            return new NoteStore.Client(new TBinaryProtocol(new THttpTransport(_server.NoteStoreUrl, new TConfiguration())));
        }

        private UserStore.Client UserStoreClient()
        {
            return new UserStore.Client(new TBinaryProtocol(new THttpTransport(_server.UserStoreUrl, new TConfiguration())));
        }

        [Fact]
        public async Task NoteWithImageCreatedInNotebookComesBackWhole()
        {
            var token = _server.State.AddUser("ann", "Ann", "ann@example.org");
            var client = NoteStoreClient();
            var notebook = await client.createNotebook(token, new Notebook { Name = "Captures" });
            // Only the body is set on the resource data; size and hash are left unset, so the
            // later asserts show the server fills them in.
            var image = new Resource
            {
                Mime = "image/png",
                Width = 2,
                Height = 1,
                Data = new Data { Body = Png },
                Attributes = new ResourceAttributes { FileName = "capture.png" },
            };
            var created = await client.createNote(token, new Note
            {
                Title = "Capture",
                Content = "<en-note>A message</en-note>",
                NotebookGuid = notebook.Guid,
                Resources = new List<Resource> { image },
            });

            // The first two flags request the content and the resource data, which the assertions
            // below read.
            var note = await client.getNote(token, created.Guid, true, true, false, false);

            Assert.Equal("Capture", note.Title);
            Assert.Equal("<en-note>A message</en-note>", note.Content);
            Assert.Equal(notebook.Guid, note.NotebookGuid);
            var resource = Assert.Single(note.Resources);
            // The server links the stored resource back to the note it created.
            Assert.Equal(created.Guid, resource.NoteGuid);
            Assert.Equal("image/png", resource.Mime);
            Assert.Equal(2, resource.Width);
            Assert.Equal(1, resource.Height);
            Assert.Equal("capture.png", resource.Attributes.FileName);
            Assert.Equal(Png, resource.Data.Body);
            Assert.Equal(Png.Length, resource.Data.Size);
            Assert.Equal(MD5.Create().ComputeHash(Png), resource.Data.BodyHash);
            // Whole-object equality: the note read back matches the one createNote returned, field
            // for field.
            Assert.Equal(created, note);
        }

        [Fact]
        public async Task NotebooksAreListedForTheirOwnerOnly()
        {
            var token = _server.State.AddUser("ann", "Ann", "ann@example.org");
            var otherToken = _server.State.AddUser("bob", "Bob", "bob@example.org");
            var client = NoteStoreClient();
            await client.createNotebook(token, new Notebook { Name = "Captures" });

            var notebooks = await client.listNotebooks(token);
            var others = await client.listNotebooks(otherToken);

            // Each new user starts with one default notebook named after their display name,
            // listed before notebooks created later.
            Assert.Equal(new[] { "Ann's notebook", "Captures" }, notebooks.Select(n => n.Name));
            Assert.Equal(new[] { true, false }, notebooks.Select(n => n.DefaultNotebook));
            Assert.Equal(new[] { "Bob's notebook" }, others.Select(n => n.Name));
            // The default notebook fetched on its own equals the first one listed.
            Assert.Equal(notebooks[0], await client.getDefaultNotebook(token));
        }

        [Fact]
        public async Task UserIsReadForItsToken()
        {
            var annToken = _server.State.AddUser("ann", "Ann", "ann@example.org");
            var bobToken = _server.State.AddUser("bob", "Bob", "bob@example.org");
            var client = UserStoreClient();

            var ann = await client.getUser(annToken);
            var bob = await client.getUser(bobToken);

            Assert.Equal(("ann", "Ann", "ann@example.org"), (ann.Username, ann.Name, ann.Email));
            Assert.Equal(("bob", "Bob", "bob@example.org"), (bob.Username, bob.Name, bob.Email));
            Assert.NotEqual(ann.Id, bob.Id);
        }

        [Fact]
        public async Task ServiceErrorsReachTheClientAsTheirExceptions()
        {
            var token = _server.State.AddUser("ann", "Ann", "ann@example.org");
            // A second token for the same user with zero lifetime, so it has already expired when
            // first used.
            var expired = _server.State.IssueToken(token, TimeSpan.Zero);
            var notes = NoteStoreClient();
            var users = UserStoreClient();

            var expiredError = await Assert.ThrowsAsync<EDAMUserException>(() => notes.createNote(expired, new Note { Title = "Capture" }));
            var unknownUser = await Assert.ThrowsAsync<EDAMUserException>(() => users.getUser("no such token"));
            // A note without a title is rejected as missing data, with the field named in
            // Parameter.
            var missingTitle = await Assert.ThrowsAsync<EDAMUserException>(() => notes.createNote(token, new Note()));
            var missingNote = await Assert.ThrowsAsync<EDAMNotFoundException>(() => notes.getNote(token, "no-such-note", true, true, false, false));
            var missingNotebook = await Assert.ThrowsAsync<EDAMNotFoundException>(
                () => notes.createNote(token, new Note { Title = "Capture", NotebookGuid = "no-such-notebook" }));

            Assert.Equal(EDAMErrorCode.AUTH_EXPIRED, expiredError.ErrorCode);
            Assert.Equal(EDAMErrorCode.INVALID_AUTH, unknownUser.ErrorCode);
            Assert.Equal((EDAMErrorCode.DATA_REQUIRED, "Note.title"), (missingTitle.ErrorCode, missingTitle.Parameter));
            // Not-found errors carry the field as Identifier and the looked-up value as Key.
            Assert.Equal(("Note.guid", "no-such-note"), (missingNote.Identifier, missingNote.Key));
            Assert.Equal(("Note.notebookGuid", "no-such-notebook"), (missingNotebook.Identifier, missingNotebook.Key));
        }
    }
}
