/*
 * Three activation kinds: Key 0, User 1, Passive 2.
 */
namespace SnagitCommonDotNet.Licensing
{
    [CodeGeneration.GenerateInteropDataObject]
    public enum ActivationType
    {
        Key,
        User,
        Passive,
    }
}
