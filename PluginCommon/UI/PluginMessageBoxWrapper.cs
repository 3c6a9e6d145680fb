/*
 * ShowModal makes sure it runs on an STA thread. It then builds a MessageBoxViewModel with an
 * optional system icon and shows it through PluginDialog. Each button's RelayCommand raises
 * CloseRequested, and PluginDialogWindow turns that into the returned result.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using WPFCommonViewModel.Command;

namespace PluginCommon.UI
{
    public static class PluginMessageBoxWrapper
    {
        /// <summary>
        /// Shows a modal message box with a header, a body and two buttons. The first button gives
        /// OK; the second, or closing the box, gives Cancel. Callable from any thread.
        /// </summary>
        public static PluginDialogResult ShowModal(IntPtr owner, string caption, string header, string body,
            MessageBoxImageType imageType, string button1Text, string button2Text)
        {
            // WPF windows need an STA thread. On any other thread the same call runs on a new STA
            // thread, where it takes the branch below.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                var result = PluginDialogResult.Cancel;
                // The lambda writes the captured result. Join waits until the dialog closes, so
                // the value is read only after that.
                var thread = new Thread(() => result = ShowModal(owner, caption, header, body, imageType, button1Text, button2Text));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                return result;
            }

            var viewModel = new MessageBoxViewModel(caption, header, body, GetImage(imageType), button1Text, button2Text);
            return PluginDialog.ShowPluginDialog(new MessageBoxContent { DataContext = viewModel }, owner);
        }

        /// <summary>
        /// Maps the enum to a system icon. None, or any unlisted value, gives null, meaning no
        /// image.
        /// </summary>
        private static BitmapSource GetImage(MessageBoxImageType imageType)
        {
            Icon icon;
            switch (imageType)
            {
                case MessageBoxImageType.Information:
                    icon = SystemIcons.Information;
                    break;
                case MessageBoxImageType.Warning:
                    icon = SystemIcons.Warning;
                    break;
                case MessageBoxImageType.Error:
                    icon = SystemIcons.Error;
                    break;
                default:
                    return null;
            }

            // Int32Rect.Empty converts the whole icon, at its own size.
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        private sealed class MessageBoxViewModel : PluginDialogViewModel
        {
            public MessageBoxViewModel(string caption, string header, string body, BitmapSource image, string button1Text, string button2Text)
            {
                WindowTitle = caption;
                Header = header;
                Body = body;
                Image = image;
                // Only the first button is the default, so Enter closes the box with OK.
                Buttons.Add(new PluginButtonViewModel(button1Text, true, new RelayCommand(() => RequestCloseDialog(PluginDialogResult.OK))));
                Buttons.Add(new PluginButtonViewModel(button2Text, false, new RelayCommand(() => RequestCloseDialog(PluginDialogResult.Cancel))));
            }

            public string Header { get; }

            public string Body { get; }

            public BitmapSource Image { get; }

            /// <summary>
            /// Gives the box content 16-unit left, top and right margins, instead of the base zero.
            /// </summary>
            public override Thickness ContentMargin => new Thickness(16, 16, 16, 0);
        }
    }
}
