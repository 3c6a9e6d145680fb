namespace ObsaDex.ExtensibilityFramework
{
    /// <summary>
    /// Hands the contexts the host implements to plug-ins, looked up by their contract type.
    /// </summary>
    public interface IAppContextProvider
    {
        /// <summary>
        /// Returns the context registered under <typeparamref name="T"/>, or default when the host
        /// registered none.
        /// </summary>
        T GetContext<T>();
    }
}
