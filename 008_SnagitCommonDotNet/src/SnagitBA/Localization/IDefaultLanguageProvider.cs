/*
 * Chooses a culture: either a supported default for a selected three-letter language, using a
 * culture retriever, or one resolved from a Windows three-letter language name.
 */
using System.Globalization;
using SnagitCommonDotNet.Localization;

namespace SnagitBA.Localization
{
    public interface IDefaultLanguageProvider
    {
        CultureInfo GetDefaultSupportedLocalCulture(string selectedThreeLetterLanguage, ICultureRetriever cultureRetriever);

        CultureInfo ResolveFromThreeLetterWindowsLanguageName(string threeLetterWindowsLanguageName);
    }
}
