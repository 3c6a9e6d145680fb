// Stand-in for Windows Installer's msiexec.exe, which is not on this machine. It does the one job the installer's
// ExtraSteps program asks of it, `msiexec.exe /X {ProductCode} ...`: it removes that product's uninstall registration
// (HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{ProductCode}) from the registry, 64-bit and 32-bit views.
// Exit codes follow Windows Installer: 0 done, 1605 unknown product, 1639 bad command line, 1603 fatal error.
using System;
using Microsoft.Win32;

namespace MsiExecStandIn
{
    static class Program
    {
        const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
        const int ErrorSuccess = 0;
        const int ErrorInstallFailure = 1603;
        const int ErrorUnknownProduct = 1605;
        const int ErrorInvalidCommandLine = 1639;

        static int Main(string[] args)
        {
            int x = Array.FindIndex(args, a => a.Equals("/x", StringComparison.OrdinalIgnoreCase)
                                               || a.Equals("-x", StringComparison.OrdinalIgnoreCase));
            if (x < 0 || x + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: msiexec.exe /X {ProductCode} [/qn] [PROPERTY=value ...]");
                return ErrorInvalidCommandLine;
            }

            string productCode = args[x + 1];
            try
            {
                bool removed = false;
                foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
                {
                    using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                    {
                        using (var key = baseKey.OpenSubKey(UninstallKey + productCode))
                        {
                            if (key == null)
                            {
                                continue;
                            }
                        }
                        baseKey.DeleteSubKeyTree(UninstallKey + productCode);
                        removed = true;
                    }
                }

                if (!removed)
                {
                    Console.Error.WriteLine($"msiexec: product {productCode} is not installed");
                    return ErrorUnknownProduct;
                }
                Console.WriteLine($"msiexec: removed {productCode}");
                return ErrorSuccess;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"msiexec: removing {productCode} failed: {e.Message}");
                return ErrorInstallFailure;
            }
        }
    }
}
