/*
 * Delegates matching the two-string shape of File.WriteAllText and a parameterless dialog call.
 */
using System.Windows;

namespace SnagitCommonDotNet.OfflineActivation.ViewModels
{
    public delegate void WriteAllTextFunction(string path, string contents);
    public delegate void ShowDialogFunction();
}
