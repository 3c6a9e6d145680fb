/*
 * Removes earlier releases of the product before an install goes on.
 * DetectAndUninstallPreviousVersions walks a fixed list of product codes. For each code,
 * RunMsiExecUninstall first asks CheckForUninstallString whether that code's Uninstall registry
 * key holds an UninstallString value, and only then runs msiexec silently and waits for it. Every
 * code is tried even after one fails, and the combined result is true only when no attempt failed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Microsoft.Win32;
using SnagitBA;

namespace ExtraSteps
{
    static class PreviousSnagitDetection
    {
        /// <summary>
        /// Uninstalls run one after another in this order; codes not found in the registry are
        /// skipped without starting a process.
        /// </summary>
        static readonly string[] PreviousSnagitVersions = new[]
        {
            Constants.ProductCode25_3_0
            , Constants.ProductCode25_2_2
            , Constants.ProductCode25_2_1
            , Constants.ProductCode25_2_0
            , Constants.ProductCode25_1_1
            , Constants.ProductCode25_1_0
            , Constants.ProductCode25_0_1
            , Constants.ProductCode25_0_0
        };

        /// <summary>
        /// The trailing backslash matters because the product code is appended directly to form the
        /// subkey path, e.g. ...\Uninstall\{code}.
        /// </summary>
        const string HklmUninstallRegKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";

        public static bool DetectAndUninstallPreviousVersions()
        {
            // Starts true, so an empty list, or a machine with none of these codes installed,
            // reports success.
            bool ret = true;
            foreach (var ver in PreviousSnagitVersions)
            {
                // The non-short-circuit &= keeps calling RunMsiExecUninstall for later codes even
                // after ret has become false.
                ret &= RunMsiExecUninstall(ver);
            }
            return ret;
        }

        static bool CheckForUninstallString(string productCode)
        {
            // A 32-bit OS has only the 32-bit registry view, so the 64-bit lookup is skipped
            // there.
            if (!Environment.Is64BitOperatingSystem)
            {
                return CheckForUninstallString(productCode, RegistryView.Registry32);
            }

            // The || stops at the first view that has the value, so the 32-bit view is read only
            // when the 64-bit view lacks it.
            return CheckForUninstallString(productCode, RegistryView.Registry64)
                || CheckForUninstallString(productCode, RegistryView.Registry32);
        }

        static bool CheckForUninstallString(string productCode, RegistryView view)
        {
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            using (var productKey = baseKey.OpenSubKey(HklmUninstallRegKey + productCode))
            {
                // OpenSubKey gives null for a missing product subkey; a key that exists but has no
                // UninstallString value also counts as not installed.
                if (productKey != null && productKey.GetValueNames().ToList()
                                                    .Contains("UninstallString"))
                {
                    return true;
                }
            }

            return false;
        }

        static bool RunMsiExecUninstall(string productCode)
        {
            try
            {
                // Any exception here, from the registry reads or from starting msiexec, is caught
                // below and reported as false.
                if (CheckForUninstallString(productCode))
                {
                    // /X removes the given product, /qn suppresses all UI, and
                    // UPGRADINGPRODUCTCODE hands the current ProductCode to that removal as a
                    // property.
                    var uninstallProcess = new Process()
                                         {
                                             StartInfo = new ProcessStartInfo()
                                                         {
                                                             FileName = "msiexec.exe",
                                                             Arguments = $"/X {productCode} /qn UPGRADINGPRODUCTCODE={Constants.ProductCode}",
                                                             UseShellExecute = false,
                                                             Verb = "runas",
                                                         },
                                         };
                    uninstallProcess.Start();
                    // Blocks until msiexec exits, so uninstalls never overlap and ExitCode is
                    // readable.
                    uninstallProcess.WaitForExit();
                    // Any non-zero exit code counts as failure; exit code zero, or a code not
                    // found in the registry, returns true.
                    if (uninstallProcess.ExitCode != 0)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
