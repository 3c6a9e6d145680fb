/*
 * Drives the options window as a user would: each test shows the form, reads or changes its
 * private controls found by field name through reflection, presses OK, and then rereads the stored
 * preferences to check what was saved. xUnit builds a new instance for each test, so each test
 * gets its own harness with its server and folder, and Dispose releases it. Tests that depend on
 * the notebook list pump window messages with WaitFor before asserting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evernote.EDAM.Type;
using Xunit;

namespace Evernote.Tests
{
    /// <summary>
    /// The options window (Windows Forms; a display is needed, e.g. xvfb-run) as the user works it.
    /// </summary>
    [Collection(EvernotePluginCollection.Name)]
    public class OptionsFormTests : IDisposable
    {
        private readonly EvernoteHarness _harness = new EvernoteHarness();

        public void Dispose()
        {
            _harness.Dispose();
        }

        [Fact]
        public void WindowLoadsTheSignedInStateAndOkWritesTheChoices()
        {
            // The sign-in and the notebook come before the form opens, so the window can load
            // "Captures" into its list; the prompt preference is stored as true so that OK storing
            // false can be seen.
            var token = _harness.SignIn();
            _harness.Server.State.CreateNotebook(token, new Notebook { Name = "Captures" });
            AppPrefs.PromptTitleMessage = true;
            AppPrefs.Write();

            using (var form = new OptionsForm())
            {
                form.Show();
                var notebooks = Find<ComboBox>(form, "_notebookComboBox");
                // Asserting before the created notebook appears in the list would fail, so the
                // test waits for it first.
                WaitFor(() => notebooks.Items.Contains("Captures"));

                Assert.Equal("Ann Example", Find<Label>(form, "_usernameValueLabel").Text);
                Assert.Equal("Signed in", Find<Label>(form, "_loginStatusValueLabel").Text);
                Assert.True(Find<RadioButton>(form, "_sendToServerRadioButton").Checked);
                Assert.True(Find<CheckBox>(form, "_promptCheckBox").Checked);

                notebooks.SelectedItem = "Captures";
                Find<CheckBox>(form, "_promptCheckBox").Checked = false;
                Find<Button>(form, "_okButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            // Reading the preferences back from storage shows that OK wrote them, not just that
            // the form changed values in memory.
            AppPrefs.Read();
            Assert.Equal("Captures", AppPrefs.NotebookName);
            Assert.False(AppPrefs.PromptTitleMessage);
            // SendToClient is false because the web-account radio button stayed checked.
            Assert.False(AppPrefs.SendToClient);
            Assert.Equal(token, AppPrefs.AuthToken);
        }

        [Fact]
        public void OkForTheWebAccountWithoutSignInShowsTheLoginErrorAndStaysOpen()
        {
            using (var form = new OptionsForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(Find<RadioButton>(form, "_sendToServerRadioButton").Checked);
                Find<CheckBox>(form, "_promptCheckBox").Checked = true;

                Find<Button>(form, "_okButton").PerformClick();

                Assert.True(Find<Label>(form, "_loginErrorLabel").Visible);
                // DialogResult staying None means OK did not close the form, and the read below
                // shows the checked prompt box was not saved either.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }

            AppPrefs.Read();
            Assert.False(AppPrefs.PromptTitleMessage);
        }

        [Fact]
        public void OkForTheDesktopAppClosesEvenWhenItsNotebooksCouldNotBeListed()
        {
            // The desktop app is there, but its program cannot be started, so listing its notebooks fails.
            AppPrefs.ClientPath = Path.Combine(_harness.Folder, "client");
            File.WriteAllText(AppPrefs.ClientPath, string.Empty);
            AppPrefs.SendToClient = true;
            AppPrefs.Write();

            using (var form = new OptionsForm())
            {
                form.Show();
                // Waiting for the login error label shows that the failed notebook listing has
                // been reported before OK is pressed.
                WaitFor(() => Find<Label>(form, "_loginErrorLabel").Visible);
                Assert.True(Find<RadioButton>(form, "_sendToClientRadioButton").Checked);

                Find<Button>(form, "_okButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        private static T Find<T>(Form form, string name)
            where T : Control
        {
            // A wrong field name makes GetField return null and GetValue then throws; a field
            // holding another control type makes the cast throw InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Runs the window's messages (the notebook list arrives from a background worker) until the condition holds.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                // After 30 seconds the assertion fails the test instead of letting the loop run
                // forever.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                // The pause keeps the loop from spinning, so the condition is checked about every
                // 20 ms plus the time DoEvents takes.
                Thread.Sleep(20);
            }
        }
    }
}
