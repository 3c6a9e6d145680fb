using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// A message box with a title, an optional header, an icon and any number of buttons. Each
    /// button carries an id; <see cref="ShowDialog"/> returns the id of the chosen button, or the
    /// cancel button's id (0 when there is none) when the box is closed another way.
    /// </summary>
    public partial class CustomMessageBox : Window
    {
        private uint? _selectedId;
        private uint _cancelId;

        public CustomMessageBox(string body, string title, string header = null, CustomMessageBoxIconType iconType = CustomMessageBoxIconType.None)
        {
            InitializeComponent();
            Title = title;
            BodyText.Text = body;
            HeaderText.Text = header;
            HeaderText.Visibility = string.IsNullOrEmpty(header) ? Visibility.Collapsed : Visibility.Visible;
            IconText.Text = IconGlyph(iconType);
            IconText.Visibility = iconType == CustomMessageBoxIconType.None ? Visibility.Collapsed : Visibility.Visible;
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Raised when a button is chosen, before the box closes.
        /// </summary>
        public event EventHandler<CustomMessageBoxEventArgs> ButtonSelected;

        /// <summary>
        /// Shows the box at once instead of fading it in.
        /// </summary>
        public bool DisableAnimation { get; set; }

        public string DontShowAgainCheckText
        {
            get => DontShowAgainCheck.Content as string;
            set => DontShowAgainCheck.Content = value;
        }

        public bool EnableDontShowAgainCheck
        {
            get => DontShowAgainCheck.Visibility == Visibility.Visible;
            set => DontShowAgainCheck.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        public bool DontShowAgainChecked => DontShowAgainCheck.IsChecked == true;

        /// <summary>
        /// When set, a help link is shown that runs this command.
        /// </summary>
        public ICommand RedirectCommand
        {
            get => _redirectCommand;
            set
            {
                _redirectCommand = value;
                RedirectLink.Visibility = value != null ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private ICommand _redirectCommand;

        public void AddButton(string text, uint id, bool isCancel = false, bool isDefault = false, ICommand buttonAction = null)
        {
            var button = new Button
            {
                Content = text,
                IsCancel = isCancel,
                IsDefault = isDefault,
                MinWidth = 80,
                Margin = new Thickness(8, 0, 0, 0),
                Padding = new Thickness(12, 4, 12, 4)
            };

            if (isCancel)
            {
                _cancelId = id;
            }

            button.Click += (sender, args) =>
            {
                buttonAction?.Execute(null);
                SelectButton(id);
            };

            ButtonPanel.Children.Add(button);
        }

        /// <summary>
        /// Adds a button whose choice cannot be undone; it is drawn in bold.
        /// </summary>
        public void AddButton(string text, uint id, bool isCancel, bool isDefault, bool isDestructive)
        {
            AddButton(text, id, isCancel, isDefault);
            if (isDestructive)
            {
                ((Button)ButtonPanel.Children[ButtonPanel.Children.Count - 1]).FontWeight = FontWeights.Bold;
            }
        }

        /// <summary>
        /// Shows the box modally and returns the id of the chosen button.
        /// </summary>
        public new uint ShowDialog()
        {
            base.ShowDialog();
            return _selectedId ?? _cancelId;
        }

        private void SelectButton(uint id)
        {
            _selectedId = id;
            ButtonSelected?.Invoke(this, new CustomMessageBoxEventArgs(id, DontShowAgainChecked));
            Close();
        }

        private void OnRedirectClick(object sender, RoutedEventArgs e)
        {
            if (RedirectCommand?.CanExecute(null) == true)
            {
                RedirectCommand.Execute(null);
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!DisableAnimation)
            {
                BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(150)));
            }
        }

        private static string IconGlyph(CustomMessageBoxIconType iconType)
        {
            switch (iconType)
            {
                case CustomMessageBoxIconType.Information:
                    return "\u2139";
                case CustomMessageBoxIconType.Question:
                    return "?";
                case CustomMessageBoxIconType.Alert:
                    return "!";
                case CustomMessageBoxIconType.Error:
                    return "\u2716";
                case CustomMessageBoxIconType.Success:
                    return "\u2714";
                default:
                    return string.Empty;
            }
        }
    }
}
