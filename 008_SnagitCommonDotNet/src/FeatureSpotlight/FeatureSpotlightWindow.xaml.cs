using System;
using System.Windows.Interop;
using SnagitCommonDotNet.Controls;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.FeatureSpotlight
{
  /// <summary>
  /// Launches the spotlight wizard as a window owned by a native handle, so it can be parented to a
  /// non-WPF host window.
  /// </summary>
  public sealed class FeatureSpotlightLauncher : IFeatureSpotlightLauncher
  {
    private readonly IDotNetAppUtils _appUtils;

    public FeatureSpotlightLauncher(IDotNetAppUtils appUtils) => _appUtils = appUtils;

    public void Show(IntPtr owner)
    {
      var ownerWindow = new FeatureSpotlightWindow();

      // WindowInteropHelper sets the native owner handle; the helper instance itself is not needed
      // afterwards.
      _ = new WindowInteropHelper(ownerWindow)
      {
        Owner = owner
      };

      switch (_appUtils.ApplicationType())
      {
        // Set Topmost only for Capture app to show this window above other app windows (could be opened by backgrounsLaunch).
        case ApplicationType.Capture:
          // Topmost must be set before Show so the first activation already appears above other
          // windows.
          ownerWindow.Topmost = true;
          break;
      }

      ownerWindow.Show();
    }
  }

  /// <summary>
  /// Wizard that outlines features
  /// </summary>
  public partial class FeatureSpotlightWindow : CommonWindow
  {
    public FeatureSpotlightWindow()
    {
      this.InitializeComponent();
    }
  }
}
