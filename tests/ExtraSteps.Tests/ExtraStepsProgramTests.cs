/*
 * Runs the built ExtraSteps program as a separate mono process and checks which uninstall
 * registrations it leaves in the machine registry. Each test registers products under the
 * Uninstall key, runs the program with one state argument and a PATH that does or does not include
 * the tools folder holding msiexec.exe, then checks the exit code and which keys remain. The
 * constructor copies msiexec.exe into a fresh temporary folder for each test instance, and Dispose
 * deletes the four product keys the tests use and then that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using SnagitBA;
using Xunit;

namespace ExtraSteps.Tests
{
    /// <summary>
    /// Runs the built ExtraSteps.exe as the installer does, against uninstall registrations made in the registry
    /// (file-backed under Mono) and the msiexec stand-in on PATH.
    /// </summary>
    public class ExtraStepsProgramTests : IDisposable
    {
        /// <summary>
        /// The trailing backslash lets a product code be appended directly to form the subkey path.
        /// </summary>
        const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
        /// <summary>
        /// Used to show that a registration outside the program's releases is kept after an install
        /// run.
        /// </summary>
        const string UnrelatedProduct = "{0D1A7F5E-6B1C-4E11-9E63-5A0C1F7A2B42}";

        readonly string _bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A new GUID-named folder per instance keeps separate tests from sharing one copy of
        /// msiexec.exe.
        /// </summary>
        readonly string _tools = Path.Combine(Path.GetTempPath(), "extrasteps-tools-" + Guid.NewGuid().ToString("N"));

        public ExtraStepsProgramTests()
        {
            // msiexec.exe lives alone in a folder of its own, so PATH decides whether ExtraSteps finds it.
            Directory.CreateDirectory(_tools);
            var msiexec = Path.Combine(_tools, "msiexec.exe");
            File.Copy(Path.Combine(_bin, "msiexec.exe"), msiexec);
            // The copy must be executable to be run through PATH, and WaitForExit makes sure chmod
            // has finished before any test starts.
            Process.Start(new ProcessStartInfo("chmod", $"+x \"{msiexec}\"") { UseShellExecute = false }).WaitForExit();
        }

        public void Dispose()
        {
            foreach (var code in new[] { Constants.ProductCode25_3_0, Constants.ProductCode25_0_0, Constants.ProductCode25_2_0, UnrelatedProduct })
            {
                // Passing false means codes a test never registered, or that the program already
                // removed, do not make cleanup throw.
                Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + code, false);
            }
            Directory.Delete(_tools, true);
        }

        static void Register(string productCode, bool withUninstallString = true)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(UninstallKey + productCode))
            {
                key.SetValue("DisplayName", "Registered by a test");
                if (withUninstallString)
                {
                    // Test 220 leaves this value out to check that such a registration is not
                    // removed.
                    key.SetValue("UninstallString", "MsiExec.exe /X" + productCode);
                }
            }
        }

        static bool IsRegistered(string productCode)
        {
            using (var key = Registry.LocalMachine.OpenSubKey(UninstallKey + productCode))
            {
                // OpenSubKey returns null when the key does not exist, so null means not
                // registered.
                return key != null;
            }
        }

        int RunExtraSteps(bool msiexecOnPath, params string[] args)
        {
            // Arguments are joined with single spaces and not quoted, so each argument a test
            // passes must contain no spaces.
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(_bin, "ExtraSteps.exe")}\" {string.Join(" ", args)}")
                        {
                            UseShellExecute = false,
                            WorkingDirectory = Path.GetTempPath(),
                        };
            // PATH is replaced, not extended: when msiexecOnPath is false the tools folder is left
            // out, so the copied msiexec.exe cannot be found through it.
            start.EnvironmentVariables["PATH"] = (msiexecOnPath ? _tools + Path.PathSeparator : "") + "/usr/local/bin:/usr/bin:/bin";
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void InstallRemovesEarlierReleasesAndKeepsOtherProducts()
        {
            Register(Constants.ProductCode25_3_0);
            Register(Constants.ProductCode25_0_0);
            Register(UnrelatedProduct);

            // Both earlier releases are removed, the other product stays, and the run exits with
            // 0.
            Assert.Equal(0, RunExtraSteps(true, "ExtraStepsState=install"));

            Assert.False(IsRegistered(Constants.ProductCode25_3_0));
            Assert.False(IsRegistered(Constants.ProductCode25_0_0));
            Assert.True(IsRegistered(UnrelatedProduct));
        }

        [Fact]
        public void MsiexecMissingFromPathFailsWithExitCodeOne()
        {
            Register(Constants.ProductCode25_3_0);

            // Without msiexec on PATH the run exits with 1 and the registration is left in place.
            Assert.Equal(1, RunExtraSteps(false, "ExtraStepsState=install"));
            Assert.True(IsRegistered(Constants.ProductCode25_3_0));
        }

        [Fact]
        public void RegistrationWithoutUninstallStringIsLeftAlone()
        {
            Register(Constants.ProductCode25_2_0, withUninstallString: false);

            // Without msiexec on PATH any attempt to remove it would fail the run.
            Assert.Equal(0, RunExtraSteps(false, "ExtraStepsState=install"));
            Assert.True(IsRegistered(Constants.ProductCode25_2_0));
        }

        [Theory]
        [InlineData("ExtraStepsState=uninstall")]
        [InlineData("ExtraStepsState")]
        [InlineData("ExtraStepsState=install=now")]
        public void OtherStateOrMalformedArgumentRemovesNothing(string argument)
        {
            Register(Constants.ProductCode25_3_0);

            // A state other than install, a missing "=" or a second "=" must all exit with 0 and
            // leave the key.
            Assert.Equal(0, RunExtraSteps(true, argument));
            Assert.True(IsRegistered(Constants.ProductCode25_3_0));
        }
    }
}
