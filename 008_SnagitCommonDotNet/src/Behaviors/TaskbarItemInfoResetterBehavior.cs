using System;
using System.Windows;
using System.Windows.Shell;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Used when TaskbarInfo is preventing a window from becoming active
    /// When a window is Progress of None we do not need a TaskbarItemInfo
    /// on Loaded will test if it is creatable and Reset TaskbarItemInfo if it fails
    /// to create
    /// </summary>
    public class TaskbarItemInfoResetterBehavior : Behavior<Window>
    {
        // null means not yet tested, true means it is available, false means we already tried to load and failed.
        private static bool? _taskbarItemInfoAvailable;

        protected override void OnAttached()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            AssociatedObject.Loaded += AssociatedObject_Loaded;
        }

        protected override void OnDetaching()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            AssociatedObject.Loaded -= AssociatedObject_Loaded;
        }

        private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_taskbarItemInfoAvailable.HasValue)
            {
                try
                {
                    // The TaskbarList component requires a COM create, so test based on the create exception.
                    var taskbar = (ITaskbarList)new TaskbarInstance();
                    taskbar.HrInit();
                    _taskbarItemInfoAvailable = true;
                }
                catch (Exception)
                {
                    _taskbarItemInfoAvailable = false;
                }
            }

            // The window's TaskbarItemInfo is only cleared when the test failed. When it succeeds
            // the window is left as it is.
            if (_taskbarItemInfoAvailable == false && AssociatedObject != null)
            {
                AssociatedObject.TaskbarItemInfo = null;
            }
        }
    }
}
