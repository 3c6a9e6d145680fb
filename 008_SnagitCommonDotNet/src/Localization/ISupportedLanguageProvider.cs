/*
 * Lists the supported cultures and maps a two-letter language code to a three-letter one.
 */
using System.Collections.Generic;
using System.Globalization;

namespace SnagitCommonDotNet.Localization
{
    public interface ISupportedLanguageProvider
    {
        IEnumerable<CultureInfo> GetSupportedLanguages();

        string GetTwoToThreeLetterCodeMapping(string twoLetterCode);
    }
}
