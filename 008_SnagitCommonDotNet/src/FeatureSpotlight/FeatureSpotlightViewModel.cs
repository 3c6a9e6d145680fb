/*
 * Keeps an ordered list of spotlight pages and a current index, and raises events for the view and
 * for tracking. Back, Next and SetPage all move the page through the CurrentPageIndex setter. When
 * SetProperty reports a change, the setter raises change notifications for the derived properties
 * and records a page-view event. Viewing the last page sets a flag. The window-closing command
 * reports a skipped spotlight only if that flag was never set. Pages must be filled before
 * CurrentPage is read, because indexing an empty collection throws.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Trackerbird;
using ObsaDex.DependencyInjection;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.FeatureSpotlight
{
  /// <summary>
  /// Page managing one slide of the FeatureSpotlightWindow
  /// </summary>
  internal class FeatureSpotlightPage : ViewModelBase
  {
    public string Title { get; set; }
    public string Header { get; set; }
    public string Text { get; set; }
    public BitmapSource Image { get; set; }
    public string VideoPath { get; set; }
    public string HelpRedirect { get; set; }
    public TrackerEvent PageViewEvent { get; set; }
  }

  /// <summary>
  /// View model for FeatureSpotlightWindow to control page naviagtion
  /// </summary>
  internal class FeatureSpotlightViewModel : ViewModelBase
  {
    #region Properties
    public ObservableCollection<FeatureSpotlightPage> Pages { get; set; }
      = new ObservableCollection<FeatureSpotlightPage>();
    /// <summary>
    /// Stays true once the last page has been tracked, so closing the window after that reports no
    /// skip.
    /// </summary>
    private bool _finalSlideViewed;

    public int CurrentPageIndex
    {
      get => _currentPageIndex;
      set
      {
        // CurrentPage, IsFirstPage and IsLastPage are computed from the field and have no
        // notifications of their own, so they are raised here.
        if (this.SetProperty(ref _currentPageIndex, value, nameof(this.CurrentPageIndex)))
        {
          this.OnPropertyChanged(nameof(CurrentPage));
          this.OnPropertyChanged(nameof(IsFirstPage));
          this.OnPropertyChanged(nameof(IsLastPage));
          TrackPageView();
        }
      }
    }
    private int _currentPageIndex;
    #endregion

    #region Properties from CurrentPageIndex

    /// <summary>
    /// Throws if Pages is empty or the index is out of range.
    /// </summary>
    public FeatureSpotlightPage CurrentPage => Pages[_currentPageIndex];
    public bool IsFirstPage => _currentPageIndex == 0;
    public bool IsLastPage => _currentPageIndex == Pages.Count - 1;

    #endregion

    #region Commands

    public ICommand BackCommand => _backCommand ?? (_backCommand = new RelayCommand(() =>
    {
      if (CurrentPageIndex > 0)
        CurrentPageIndex--;
    }));
    private ICommand _backCommand;

    public ICommand NextCommand => _nextCommand ?? (_nextCommand = new RelayCommand(() =>
    {
      if (CurrentPageIndex < Pages.Count - 1)
        CurrentPageIndex++;
    }));
    private ICommand _nextCommand;

    public ICommand SetPageCommand => _setPageCommand ?? (_setPageCommand = new RelayCommand<FeatureSpotlightPage>((page) =>
    {
      // IndexOf returns -1 for a page not in Pages, or for null. Math.Max turns that into 0, so an
      // unknown page shows the first slide.
      CurrentPageIndex = Math.Max(0, Pages.IndexOf(page));
    }));
    private ICommand _setPageCommand;

    public ICommand LearnMoreCommand => _learnMoreCommand ?? (_learnMoreCommand = new RelayCommand<string>((target) =>
    {
      var redirect = Dependency.DependencyContainer.Resolve<IRedirect>();
      // The ?. skips the call when Resolve yields null.
      redirect?.LaunchHelpRedirect(target);
    }));
    private ICommand _learnMoreCommand;

    public ICommand WindowClosingCommand => _windowClosingCommand ?? (_windowClosingCommand = new RelayCommand(() =>
    {
      if (!_finalSlideViewed)
      {
        var tbController = Dependency.DependencyContainer.Resolve<ITrackerbirdController>();
        tbController?.TrackEventUnderGroup(TrackerGroup.Onboarding, TrackerEvent.FeatureSpotlightSkipped);
      }
    }));
    private ICommand _windowClosingCommand;

    /// <summary>
    /// The setter tracks only real changes, and the index starts at 0. So the first page's view is
    /// recorded only when this command runs.
    /// </summary>
    public ICommand TrackPageViewCommand => _trackPageViewCommand ?? (_trackPageViewCommand = new RelayCommand(TrackPageView));
    private ICommand _trackPageViewCommand;

    private void TrackPageView()
    {
      var tbController = Dependency.DependencyContainer.Resolve<ITrackerbirdController>();
      tbController?.TrackEventUnderGroup(TrackerGroup.Onboarding, CurrentPage.PageViewEvent);

      //the final page could be skipped
      if (CurrentPage == Pages.Last())
        _finalSlideViewed = true;
    }

    #endregion

  }
}
