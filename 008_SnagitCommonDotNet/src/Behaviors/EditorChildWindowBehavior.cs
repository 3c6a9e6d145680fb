using System;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Xaml.Behaviors;
using ObsaDex.DependencyInjection;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Makes a window that has no owner a child of the editor's main window, so it stays above it.
    /// Windows marked with <see cref="IgnoreWindowForParentingAttribute"/> are left alone.
    /// </summary>
    public sealed class EditorChildWindowBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            if (Attribute.IsDefined(AssociatedObject.GetType(), typeof(IgnoreWindowForParentingAttribute)))
            {
                return;
            }

            var helper = new WindowInteropHelper(AssociatedObject);
            if (AssociatedObject.Owner != null || helper.Owner != IntPtr.Zero)
            {
                return;
            }

            var parentWindow = Dependency.DependencyContainer?.Resolve<IParentWindowWrapper>();
            if (parentWindow != null && parentWindow.Handle != IntPtr.Zero)
            {
                helper.Owner = parentWindow.Handle;
            }
        }
    }
}
