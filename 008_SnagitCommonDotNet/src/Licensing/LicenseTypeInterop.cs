namespace SnagitCommonDotNet.Licensing
{
    /// <summary>
    /// LicenseType enum used to determine what license elements to show and determine
    /// licensing flow
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject]
    public enum LicenseTypeInterop
    {
        /// <summary>
        /// License purchased and activated as a perpetual license
        /// </summary>
        Perpetual,

        /// <summary>
        /// Subscription
        /// </summary>
		Subscription,

        /// <summary>
        /// Free trial that is either activated or not activated
        /// </summary>
        Trial,

        /// <summary>
        /// Perpetual or Trial don't exist, but can be installed or activated
        /// </summary>
        Inactive,

        /// <summary>
        /// Can only happen if something goes wrong, same action as Inactive
        /// </summary>
        Unknown
    };
}
