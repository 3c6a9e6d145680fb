namespace WPFCommonViewModel
{
    /// <summary>
    /// Root namespace of the shared view-model library; the types live in
    /// <c>WPFCommonViewModel.ViewModel</c> and <c>WPFCommonViewModel.Command</c>.
    /// </summary>
    internal static class WPFCommonViewModelNamespace
    {
    }
}
