using System.Windows.Input;

namespace PluginCommon.UI
{
    /// <summary>
    /// A button of a plug-in dialog.
    /// </summary>
    public sealed class PluginButtonViewModel
    {
        public PluginButtonViewModel(string text, bool isDefault, ICommand command)
        {
            Text = text;
            IsDefault = isDefault;
            Command = command;
        }

        public string Text { get; }

        /// <summary>
        /// Whether Enter presses this button.
        /// </summary>
        public bool IsDefault { get; }

        public ICommand Command { get; }
    }
}
