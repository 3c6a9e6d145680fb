namespace Routines
{
    /// <summary>
    /// Root namespace of the shared routines; the helpers themselves live in <c>Routines.Utils</c>.
    /// </summary>
    internal static class RoutinesNamespace
    {
    }
}
