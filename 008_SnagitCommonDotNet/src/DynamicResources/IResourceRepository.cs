using System.Globalization;

namespace DynamicResources
{
    /// <summary>
    /// Holds downloaded resource strings by culture.
    /// </summary>
    public interface IResourceRepository
    {
        /// <summary>
        /// Looks up the string <paramref name="resourceId"/> stored for exactly <paramref name="culture"/>.
        /// </summary>
        bool TryGetResource(string resourceId, CultureInfo culture, out string value);
    }
}
