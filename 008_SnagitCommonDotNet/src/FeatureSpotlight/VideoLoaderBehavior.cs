/*
 * Attaches to a MediaElement and reacts both when it is attached and when VideoPath changes. An
 * empty path hides the element and clears its clock. Any other path builds a looping media
 * timeline for a file in a culture-named folder.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.FeatureSpotlight
{
  internal class VideoLoaderBehavior : Behavior<MediaElement>
  {
    public string VideoPath
    {
      get => (string)GetValue(VideoPathProperty);
      set => SetValue(VideoPathProperty, value);
    }

    public static readonly DependencyProperty VideoPathProperty =
      DependencyProperty.Register("VideoPath", typeof(string), typeof(VideoLoaderBehavior), new PropertyMetadata(null, OnVideoPathChanged));

    private static void OnVideoPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as VideoLoaderBehavior)?.OnVideoPathChanged();
    }

    protected override void OnAttached()
    {
      OnVideoPathChanged();
    }

    private void OnVideoPathChanged()
    {
      // VideoPath can be set before attachment; OnAttached runs this again once AssociatedObject
      // exists.
      if (AssociatedObject == null)
        return;

      if (string.IsNullOrEmpty(VideoPath))
      {
        AssociatedObject.Visibility = Visibility.Collapsed;
        AssociatedObject.Clock = null;
        return;
      }

      // Uses the calling thread's UI culture, e.g. base directory "C:\App\", culture "en-US" and
      // VideoPath "intro.mp4" give "C:\App\en-US\intro.mp4".
      var videoLocation = AppDomain.CurrentDomain.BaseDirectory + Thread.CurrentThread.CurrentUICulture.Name + "\\" + VideoPath;

      var mediaTimeline = new MediaTimeline
      {
        Source = new Uri(videoLocation),
        RepeatBehavior = RepeatBehavior.Forever
      };

      AssociatedObject.Visibility = Visibility.Visible;
      // The clock created from the timeline drives playback, and RepeatBehavior.Forever restarts
      // the video at its end.
      AssociatedObject.Clock = mediaTimeline.CreateClock();
    }
  }
}
