using System;
using CodeGeneration;

namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// Registry settings for objects the dependency container cannot reach, such as behaviors
    /// made by XAML. Reads go to <see cref="Instance"/>; before the host sets it, each item reads
    /// as the default its <see cref="ConfigItemAttribute"/> declares.
    /// </summary>
    public static class RegistryConfig
    {
        /// <summary>
        /// The settings store the host hands in.
        /// </summary>
        public static IRegistryConfig Instance { get; set; }

        public static bool GetValue(BoolItem item)
        {
            return Instance?.GetValue(item) ?? Convert.ToBoolean(DefaultOf(item));
        }

        public static int GetValue(IntItem item)
        {
            return Instance?.GetValue(item) ?? Convert.ToInt32(DefaultOf(item));
        }

        private static object DefaultOf<T>(T item) where T : Enum
        {
            var field = typeof(T).GetField(item.ToString());
            var attribute = field == null ? null : (ConfigItemAttribute)Attribute.GetCustomAttribute(field, typeof(ConfigItemAttribute));
            return attribute?.DefaultValue ?? 0;
        }
    }
}
