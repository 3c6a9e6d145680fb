/*
 * Drives a MediaElement from a bindable IsPlaying flag on the behavior. Each change to the
 * dependency property goes through a static callback to an instance method. That method rewinds
 * the element and then plays or pauses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Controls whether the media element should play or not
    /// </summary>
    public class PlayMediaElementBehavior : Behavior<MediaElement>
    {
        /// <summary>
        /// IsPlaying Dependancy Property
        /// </summary>
        public static readonly DependencyProperty IsPlayingProperty =
            DependencyProperty.Register("IsPlaying", typeof(bool), typeof(PlayMediaElementBehavior),
                new PropertyMetadata(false, OnIsPlayingChanged));

        /// <summary>
        /// Property to signal whether the media element should play
        /// </summary>
        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        private static void OnIsPlayingChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((PlayMediaElementBehavior)sender).OnIsPlayingChanged();
        }

        private void OnIsPlayingChanged()
        {
            // A change that arrives while no element is attached is dropped here.
            if (AssociatedObject == null)
            {
                return;
            }

            if (IsPlaying)
            {
                // Every switch to true restarts playback from the beginning instead of resuming.
                AssociatedObject.Position = TimeSpan.Zero;
                AssociatedObject.Play();
            }
            else
            {
                // Stopping also rewinds, so the element is left paused at position zero.
                AssociatedObject.Position = TimeSpan.Zero;
                AssociatedObject.Pause();
            }
        }
    }
}
