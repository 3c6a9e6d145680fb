using System.Globalization;

namespace SnagitCommonDotNet.Localization
{
    /// <summary>
    /// The machine culture and the UI culture can differ. Use the UI culture for resource lookup
    /// and the machine culture for regional formatting.
    /// </summary>
    public interface ICultureRetriever
    {
        /// <summary>
        /// Gets the culture for the current machine. This is the culture set in
        /// Regional and Language Options in the Control Panel.
        /// </summary>
        /// <returns>
        /// The machine's culture.
        /// </returns>
        CultureInfo GetLocalMachineCultureInfo();

        /// <summary>
        /// Gets the culture used by the Resource Manager to look up culture-specific
        /// resources at run time.
        /// </summary>
        /// <returns>
        /// The culture used by the Resource Manager to look up culture-specific
        /// resources at run time.
        /// </returns>
        CultureInfo GetCurrentAppUICulture();
    }
}
