using System;

namespace ObsaDex.ExtensibilityFramework.Plugins.Output
{
    /// <summary>
    /// When the host sends the files for a menu choice.
    /// </summary>
    public enum MenuItemOutputTiming
    {
        /// <summary>
        /// Run the item's action (if any), then send the files.
        /// </summary>
        SendNow,

        /// <summary>
        /// Run the item's action only; nothing is sent.
        /// </summary>
        SaveSettingsOnly
    }

    /// <summary>
    /// An entry of an output's menu.
    /// </summary>
    public interface IOutputMenuItem
    {
    }

    public sealed class ButtonOutputMenuItem : IOutputMenuItem
    {
        public ButtonOutputMenuItem(string text, Action onClick, MenuItemOutputTiming timing)
        {
            Text = text;
            OnClick = onClick;
            Timing = timing;
        }

        public string Text { get; }

        /// <summary>
        /// May be null.
        /// </summary>
        public Action OnClick { get; }

        public MenuItemOutputTiming Timing { get; }
    }

    public sealed class SeparatorOutputMenuItem : IOutputMenuItem
    {
    }
}
