namespace DynamicResources
{
    /// <summary>
    /// Finds the text for a resource id, with a fallback when there is none.
    /// </summary>
    public interface IDynamicResourceResolver
    {
        string GetResource(string resourceId, string defaultValue);
    }
}
