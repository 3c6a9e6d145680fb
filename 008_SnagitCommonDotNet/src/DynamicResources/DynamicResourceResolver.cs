using System;
using System.Globalization;

namespace DynamicResources
{
    /// <summary>
    /// Resolves a resource for one culture: the culture itself first, then its parents (fr-CA, then fr), then
    /// the invariant culture; the default value when none of them holds the id.
    /// </summary>
    public class DynamicResourceResolver : IDynamicResourceResolver
    {
        private readonly IResourceRepository _repository;
        private readonly CultureInfo _culture;

        public DynamicResourceResolver(IResourceRepository repository, CultureInfo culture)
        {
            _repository = repository ?? throw new ArgumentNullException(nameof(repository));
            _culture = culture ?? CultureInfo.InvariantCulture;
        }

        public string GetResource(string resourceId, string defaultValue)
        {
            if (string.IsNullOrEmpty(resourceId))
            {
                return defaultValue;
            }

            CultureInfo culture = _culture;
            while (true)
            {
                if (_repository.TryGetResource(resourceId, culture, out string value) && value != null)
                {
                    return value;
                }

                if (culture.Equals(CultureInfo.InvariantCulture))
                {
                    return defaultValue;
                }

                culture = culture.Parent;
            }
        }
    }
}
