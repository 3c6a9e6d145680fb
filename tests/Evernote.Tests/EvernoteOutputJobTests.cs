using System;
using System.IO;
using System.Linq;
using CommonManagedRes;
using Evernote.EDAM.Type;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Xunit;

namespace Evernote.Tests
{
    /// <summary>
    /// The output's jobs through the plug-in's own classes (EvernoteUploadManager, EvernoteHelper, AppPrefs), against
    /// the service, desktop-app and browser stand-ins.
    /// </summary>
    [Collection(EvernotePluginCollection.Name)]
    public class EvernoteOutputJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own harness, server
        /// and temp folder.
        /// </summary>
        private readonly EvernoteHarness _harness = new EvernoteHarness();

        public void Dispose()
        {
            _harness.Dispose();
        }

        [Fact]
        public void CaptureSentToWebAccountLandsAsNoteHoldingTheImageInTheChosenNotebook()
        {
            var token = _harness.SignIn();
            var notebook = _harness.Server.State.CreateNotebook(token, new Notebook { Name = "Captures" });
            // Selects the web notebook by name; the second argument is false here and true in the
            // desktop-app cases.
            EvernoteHelper.SetNotebook("Captures", false);
            var path = _harness.WriteCapture("capture.png");

            // A first argument of true sends to the web account; the description holds markup
            // characters so escaping can be checked.
            var result = EvernoteUploadManager.Upload(true, path, string.Empty, "My capture", "Look <here> & there");

            Assert.Equal(OutputResult.Success, result.Result);
            Assert.Equal(PluginResources.Evernote_OutputSuccessful, result.Message);
            var note = Assert.Single(_harness.Server.State.ListNotes(token));
            Assert.Equal(notebook.Guid, note.NotebookGuid);
            Assert.Equal("My capture", note.Title);
            // The note body must hold the description XML-escaped, with angle brackets and
            // ampersand as entities.
            Assert.Contains("Look &lt;here&gt; &amp; there", note.Content);
            var image = Assert.Single(note.Resources);
            Assert.Equal("image/png", image.Mime);
            Assert.Equal(EvernoteHarness.Png, image.Data.Body);
            // The image is referenced in the note body by its hash in lowercase hex, built here
            // byte by byte with x2 formatting.
            Assert.Contains("hash=\"" + string.Concat(image.Data.BodyHash.Select(b => b.ToString("x2"))) + "\"", note.Content);
        }

        [Fact]
        public void ExpiredSignInIsClearedAndWrittenAndGivesTheExpiredMessage()
        {
            // A zero lifetime gives a token that has already expired by the time the upload uses
            // it.
            var token = _harness.Server.State.AddUser("bob", "Bob", "bob@example.org", TimeSpan.Zero);
            EvernoteHelper.SetUserInfo("1", token, _harness.Server.NoteStoreUrl.ToString(), string.Empty, string.Empty);
            AppPrefs.Write();

            var result = EvernoteUploadManager.Upload(true, _harness.WriteCapture("capture.png"), string.Empty, string.Empty, string.Empty);

            Assert.Equal(OutputResult.Failure, result.Result);
            Assert.Equal(PluginResources.Evernote_AuthExpired, result.Message);
            // Re-reading from disk shows the cleared sign-in was also written, not only changed in
            // memory.
            AppPrefs.Read();
            Assert.Equal(string.Empty, AppPrefs.AuthToken);
            Assert.Equal(string.Empty, AppPrefs.NoteStoreUrl);
            Assert.False(EvernoteHelper.CredentialsValid());
        }

        [Fact]
        public void OtherRefusalFailsWithTheGeneralMessageAndKeepsTheSignIn()
        {
            // A token the server does not know is a refusal other than expiry, which must leave
            // the stored sign-in untouched.
            EvernoteHelper.SetUserInfo("1", "S=unknown", _harness.Server.NoteStoreUrl.ToString(), string.Empty, string.Empty);

            var result = EvernoteUploadManager.Upload(true, _harness.WriteCapture("capture.png"), string.Empty, string.Empty, string.Empty);

            Assert.Equal(OutputResult.Failure, result.Result);
            Assert.Equal(PluginResources.ErrorGeneral, result.Message);
            Assert.Equal("S=unknown", AppPrefs.AuthToken);
        }

        [Fact]
        public void CaptureSentToDesktopAppIsHandedTheFileIntoItsNotebook()
        {
            EvernoteHelper.SetNotebook("Work", true);
            var path = _harness.WriteCapture("capture.png");

            var result = EvernoteUploadManager.Upload(false, path, string.Empty, string.Empty, string.Empty);

            Assert.Equal(OutputResult.Success, result.Result);
            Assert.Equal(EvernoteHarness.Png, File.ReadAllBytes(Path.Combine(_harness.DesktopFolder, "Work", "capture.png")));
        }

        [Fact]
        public void SignInStoresTheUserAndTheNoteStoreAddress()
        {
            var browserUser = _harness.Server.State.AddUser("ann", "Ann Example", "ann@example.org");
            _harness.OAuth.SignedInUserToken = browserUser;

            Assert.True(EvernoteHelper.Login());

            EvernoteHelper.GetUserInfo(out var user, out var token, out var noteStoreUrl, out _, out _);
            Assert.Equal(_harness.Server.State.GetUser(browserUser).Id.ToString(), user);
            Assert.Equal(_harness.Server.NoteStoreUrl.ToString(), noteStoreUrl);
            // The stored token differs from the browser user's token but resolves to the same
            // account, so sign-in stored a newly issued token.
            Assert.NotEqual(browserUser, token);
            Assert.Equal("ann", _harness.Server.State.GetUser(token).Username);
            Assert.Equal("Ann Example", EvernoteHelper.GetUserName());
        }

        [Fact]
        public void SignInDeclinedInTheBrowserStoresNothing()
        {
            _harness.OAuth.SignedInUserToken = null;

            Assert.False(EvernoteHelper.Login());

            Assert.Equal(string.Empty, AppPrefs.AuthToken);
        }

        [Fact]
        public void NotebooksAreListedFromTheWebAccountAndFromTheDesktopApp()
        {
            var token = _harness.SignIn("Captures");
            _harness.Server.State.CreateNotebook(token, new Notebook { Name = "Captures" });
            Directory.CreateDirectory(Path.Combine(_harness.DesktopFolder, "Work"));
            Directory.CreateDirectory(Path.Combine(_harness.DesktopFolder, "Home"));
            EvernoteHelper.SetNotebook("Home", true);

            var web = EvernoteHelper.GetNotebookListFromServer(out var webSelected);
            var desktop = EvernoteHelper.GetNotebookListFromClient(out var desktopSelected);

            // Sorted with ordinal comparison because the server's list order is not part of the
            // check; the default notebook is named after the user.
            Assert.Equal(new[] { "Ann Example's notebook", "Captures" }, web.OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal("Captures", webSelected);
            // The desktop list is compared in order and comes back alphabetical, although the Work
            // folder was created first.
            Assert.Equal(new[] { "Home", "Work" }, desktop);
            Assert.Equal("Home", desktopSelected);
        }
    }
}
