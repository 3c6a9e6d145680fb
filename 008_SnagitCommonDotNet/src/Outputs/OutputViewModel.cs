/*
 * Presents one output destination to the UI, built by one of three constructors: the shared None
 * placeholder, a built-in output described by explicit values, or a wrapper around a plugin's
 * ObsaDexOutput. Share types are given directly for None and built-ins, and are assembled from
 * capability flags for plugins. For plugin outputs, the menu and the web flag are read live from
 * the wrapped output. PluginIdToOutputTitleConverter turns stored id strings into titles through
 * the output manager, and turns a selected view model back into its id.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using ObsaDex.DependencyInjection;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;
using SnagitCommonDotNetRes;
using SnagitCommonDotNet.Outputs.Options;
using SnagitCommonDotNet.Registry;

namespace SnagitCommonDotNet.Outputs
{
    public class OutputViewModel: ViewModelBase
    {
        public bool IsBuiltIn { get; }
        /// <summary>
        /// Shared placeholder with ids "0" and ImageAndVideo share types. It has no icon, no
        /// Options and is not built in. IsEnabled stays false because CanBeDisabled is false.
        /// </summary>
        public static readonly OutputViewModel None = new OutputViewModel();
        
        private readonly ObsaDexOutput _output;
        
        // Used only for default "None" option.
        private OutputViewModel()
        {
            OutputId = PluginId = "0";
            Title = Resources.OutputNoneTitle;
            OptionsHelpTextLabel = string.Empty;
            ShareTypes = DocumentShareType.ImageAndVideo;
        }

        // Used only for built in outputs.
        public OutputViewModel(string id, string title, string description, bool outputsToWeb, IntPtr iconHandle, DocumentShareType shareTypes)
        {
            IsBuiltIn = true;
            OutputId = PluginId = id;
            Title = title;
            ShareTypes = shareTypes;
            // If the resource is null, the format string becomes empty and the label is "".
            OptionsHelpTextLabel = string.Format(Resources.OutputOptions ?? string.Empty, Title);
            _isEnabled = true;

            _outputsToWeb = outputsToWeb;

            // A zero handle leaves IconBitmap null.
            if (iconHandle != IntPtr.Zero)
            {
                IconBitmap = Imaging.CreateBitmapSourceFromHIcon(iconHandle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            // Ids "25234" and "25233" get ClipboardOptionsViewModel and
            // ProgramOutputOptionsViewModel respectively; any other built-in id gets the generic
            // OutputOptionsViewModel. Built-ins start enabled but cannot be disabled, because
            // CanBeDisabled stays false.
            switch (id)
            {
                case "25234":
                    Options = new ClipboardOptionsViewModel();
                    break;
                case "25233":
                    Options = new ProgramOutputOptionsViewModel();
                    break;
                default: 
                    Options = new OutputOptionsViewModel();
                    break;
            }
        }

        // Used for 3rd party plugin outputs.
        public OutputViewModel(ObsaDexOutput output, bool isEnabled, BoolItem isEnabledRegKey, bool canBeDisabled)
        {
            // Options is never set here, so plugin outputs have null Options and the options
            // converter falls back to the view model itself.
            _output = output;
            _isEnabled = isEnabled;
            IsEnabledRegKey = isEnabledRegKey;

            CanBeDisabled = canBeDisabled;

            if (output.PluginIcon != null)
            {
                IconBitmap = Imaging.CreateBitmapSourceFromHIcon(output.PluginIcon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }

            OutputId = output.Id;
            PluginId = output.PluginId;
            Title = output.Name;

            OptionsHelpTextLabel = string.Format(Resources.OutputOptions ?? string.Empty, Title);
            HasOptions = output.CanShowOptions;   
            HasMenu = output.HasMenu;

            // ShareTypes starts at the enum's default and accumulates flags, e.g. an output
            // supporting videos and images ends up as Video | Image.
            if (output.SupportsVideos)
            {
                ShareTypes |= DocumentShareType.Video;
            }

            if (output.SupportsAnimatedGifs)
            {
                ShareTypes |= DocumentShareType.AnimatedImage;
            }

            if (output.SupportsImages)
            {
                ShareTypes |= DocumentShareType.Image;
            }

            if (output.CanOutputMultiple)
            {
                ShareTypes |= DocumentShareType.MultiFile;
            }
        }

        public bool MatchesId(string pluginId)
        {
            // Uses an ordinal, case-insensitive comparison, so "{ABC}" matches "{abc}".
            return PluginId.Equals(pluginId, StringComparison.OrdinalIgnoreCase);
        }

        public bool HasMenu { get; }

        public BitmapSource IconBitmap { get; }

        public bool HasOptions { get; }

        public string Title { get; }

        public string OutputId { get; }

        public string PluginId { get; }

        public string OptionsHelpTextLabel { get; }

        private bool _outputsToWeb;
        /// <summary>
        /// A wrapped plugin output's current value takes precedence. Built-ins use the value given
        /// at construction, and None reports false.
        /// </summary>
        public bool OutputsToWeb => _output?.OutputsToWeb ?? _outputsToWeb;

        public DocumentShareType ShareTypes { get; }

        public OutputOptionsViewModel Options { get; }

        public bool CanBeDisabled { get; }

        public BoolItem IsEnabledRegKey { get; }

        public IEnumerable<IOutputMenuItem> Menu
        {
            get
            {
                try
                {
                    // A fresh list is returned on every read. Exceptions from the plugin's GetMenu
                    // are swallowed and yield an empty menu, as does a missing plugin output.
                    return _output?.GetMenu() ?? new List<IOutputMenuItem>();
                }
                catch
                {
                    return new List<IOutputMenuItem>();
                }
            }
        }

        private bool _isEnabled;
        public bool IsEnabled
        {
            get => _isEnabled; 
            set
            {
                // When CanBeDisabled is false, assignments are ignored and no change notification
                // is raised.
                if (CanBeDisabled)
                {
                    SetProperty(ref _isEnabled, value);
                }
            }
        } 
        
        /// <summary>
        /// Null until a caller assigns it. None of the constructors set it.
        /// </summary>
        public ICommand ShowOptionsCommand { get; set; }
    }

    [ValueConversion(typeof(string), typeof(OutputViewModel))]
    public class PluginIdToOutputTitleConverter : IValueConverter
    {
        /// <summary>
        /// Resolved when the converter is constructed, so IOutputManager must already be registered
        /// by then.
        /// </summary>
        private readonly IOutputManager _outputManager = Dependency.DependencyContainer.Resolve<IOutputManager>();
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any non-string value throws InvalidCastException here; a null value is passed on as
            // a null id.
            var id = (string)value;
            return _outputManager.GetOutputTitleById(id);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var output = (OutputViewModel) value;
            // A null selection maps back to the None placeholder's id, "0".
            return output == null ? OutputViewModel.None.OutputId : output.OutputId;
        }
    }
}
