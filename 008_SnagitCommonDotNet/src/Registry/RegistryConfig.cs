namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// Registry settings for objects the dependency container cannot reach, such as behaviors
    /// made by XAML. Reads go to <see cref="Instance"/>, the registry itself unless the host hands
    /// in another store.
    /// </summary>
    public static class RegistryConfig
    {
        /// <summary>
        /// The settings store; the machine's registry by default.
        /// </summary>
        public static IRegistryConfig Instance { get; set; } = new RegistrySettings(new RegistryKeyWrapper());

        public static bool GetValue(BoolItem item)
        {
            return Instance.GetValue(item);
        }

        public static int GetValue(IntItem item)
        {
            return Instance.GetValue(item);
        }
    }
}
