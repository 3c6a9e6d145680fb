using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Writes enums as their names; a name or number the enum does not know reads back as the
    /// fallback value given to the constructor.
    /// </summary>
    public class TolerantStringEnumConverter : StringEnumConverter
    {
        private readonly object _fallback;

        public TolerantStringEnumConverter(object fallback)
        {
            _fallback = fallback;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                var value = base.ReadJson(reader, objectType, existingValue, serializer);
                Type enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
                if (value != null && !Enum.IsDefined(enumType, value))
                {
                    return _fallback;
                }

                return value;
            }
            catch (JsonSerializationException)
            {
                return _fallback;
            }
        }
    }
}
