/*
 * Carries the outcome of the offline activation dialog: whether it closed with a true result, and
 * the license certificate text taken from the view model.
 */
using CodeGeneration;
using System.Diagnostics.CodeAnalysis;

namespace SnagitCommonDotNet.OfflineActivation.UI
{
    [ExcludeFromCodeCoverage]
    [GenerateInteropDataObject]
    public class OfflineActivationDialogResult
    {
        public bool DialogResult { get; }
        public string LicenseCertificateFromWeb { get; }

        /// <summary>
        /// Leaves DialogResult false and the certificate null; the activation entry point uses this
        /// as its starting value.
        /// </summary>
        public OfflineActivationDialogResult()
        {

        }

        public OfflineActivationDialogResult(bool dialogResult, string licenseCertificateFromWeb)
        {
            DialogResult = dialogResult;
            LicenseCertificateFromWeb = licenseCertificateFromWeb;
        }
    }
}
