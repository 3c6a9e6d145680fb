/*
 * Groups a shared collection of output view models into ordered, categorized, read-only views for
 * data binding. NotifyOutputsUpdated sorts Outputs by a fixed ID order, picks the share-link
 * output named in the registry, and raises change notifications. The filtered views are built on
 * first read and cached, so RefreshOutputs must clear them before notifying, or readers keep
 * getting the old lists. Every category view is derived from EnabledOutputs, so outputs that are
 * not enabled never appear in any of them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Outputs
{
    public class OutputsViewModel : ViewModelBase
    {
        /// <summary>
        /// Supplies the plugin ID of the share-link output each time NotifyOutputsUpdated runs.
        /// </summary>
        private readonly IRegistryConfig _registry;

        /// <summary>
        /// Holds every output, enabled or not, and is the single source for all the filtered views
        /// below.
        /// </summary>
        public ObservableCollection<OutputViewModel> Outputs { get; } = new ObservableCollection<OutputViewModel>();

        private OutputViewModel _shareLinkOutput;

        /// <summary>
        /// Lazily built caches for the getters below; null means the next read rebuilds that view
        /// from the current Outputs.
        /// </summary>
        private IReadOnlyCollection<OutputViewModel> _enabledOutputs;
        private IReadOnlyCollection<OutputViewModel> _obsaDexOutputs;
        private IReadOnlyCollection<OutputViewModel> _microsoftOutputs;
        private IReadOnlyCollection<OutputViewModel> _storageOutputs;
        private IReadOnlyCollection<OutputViewModel> _builtInOutputs;
        private IReadOnlyCollection<OutputViewModel> _uncategorizedOutputs;

        /// <summary>
        /// Serializes concurrent NotifyOutputsUpdated calls only; the getters and RefreshOutputs do
        /// not take it.
        /// </summary>
        private readonly object _featureLock = new object();

        public OutputsViewModel(IRegistryConfig registry)
        {
            _registry = registry;
        }

        public void NotifyOutputsUpdated()
        {
            lock (_featureLock)
            {
                // The sort key is the position of the PluginId in DefaultOutputOrder, compared as
                // an exact string. For example, "25232" gets 18, and an ID not in the list gets
                // Count, which is 22, so unknown outputs go after all listed ones.
                Outputs.Sort(item =>
                {
                    var index = DefaultOutputOrder.IndexOf(item.PluginId);
                    return index != -1 ? index : DefaultOutputOrder.Count;
                });

                // Reads EnabledOutputs, which may still be a cached list here unless
                // RefreshOutputs cleared it first. If no enabled output matches the registry
                // value, ShareLinkOutput becomes null.
                ShareLinkOutput = EnabledOutputs.FirstOrDefault(x =>
                    x.MatchesId(_registry.GetValue(StringItem.ShareLinkPluginId)));

                // Category views and both named plugin properties are announced together, so bound
                // views re-read them all after a sort or refresh.
                OnPropertyChanged(nameof(Outputs));
                OnPropertyChanged(nameof(EnabledOutputs));
                OnPropertyChanged(nameof(ObsaDexOutputs));
                OnPropertyChanged(nameof(MicrosoftOutputs));
                OnPropertyChanged(nameof(StorageOutputs));
                OnPropertyChanged(nameof(BuiltInOutputs));
                OnPropertyChanged(nameof(UncategorizedOutputs));
                OnPropertyChanged(nameof(CamtasiaPlugin));
                OnPropertyChanged(nameof(CamtasiaOnlinePlugin));
            }
        }

        public void RefreshOutputs()
        {
            // Dropping every cache forces the getters to rebuild from the current Outputs when
            // bindings re-read them after the notifications below.
            _enabledOutputs = null;
            _obsaDexOutputs = null;
            _microsoftOutputs = null;
            _storageOutputs = null;
            _builtInOutputs = null;
            _uncategorizedOutputs = null;
            NotifyOutputsUpdated();
        }

        /// <summary>
        /// Builds a view ordered by idList rather than by Outputs, skipping IDs with no enabled
        /// match, so a list of six IDs with two enabled matches yields two items.
        /// </summary>
        private IReadOnlyCollection<OutputViewModel> GetOutputs(List<string> idList)
        {
            var temp = new List<OutputViewModel>();

            foreach (var id in idList)
            {
                // MatchesId is used here, while the sort and UncategorizedOutputs compare PluginId
                // strings directly.
                if (EnabledOutputs.IfAnyGetFirst(x => x.MatchesId(id), out var foundViewModel))
                {
                    temp.Add(foundViewModel);
                }
            }

            return temp.AsReadOnly();
        }

        public OutputViewModel ShareLinkOutput
        {
            get => _shareLinkOutput;
            set => SetProperty(ref _shareLinkOutput, value);
        }

        /// <summary>
        /// Filters Outputs by IsEnabled on first read only; later changes to IsEnabled or to
        /// Outputs show up after RefreshOutputs.
        /// </summary>
        public IReadOnlyCollection<OutputViewModel> EnabledOutputs =>
            _enabledOutputs ?? (_enabledOutputs = Outputs.Where(x => x.IsEnabled).ToList().AsReadOnly());

        public IReadOnlyCollection<OutputViewModel> ObsaDexOutputs =>
            _obsaDexOutputs ?? (_obsaDexOutputs = GetOutputs(ObsaDexOutputList));

        public IReadOnlyCollection<OutputViewModel> MicrosoftOutputs =>
            _microsoftOutputs ?? (_microsoftOutputs = GetOutputs(MicrosoftOutputList));

        public IReadOnlyCollection<OutputViewModel> StorageOutputs =>
            _storageOutputs ?? (_storageOutputs = GetOutputs(StorageOutputList));

        public IReadOnlyCollection<OutputViewModel> BuiltInOutputs =>
            _builtInOutputs ?? (_builtInOutputs = GetOutputs(BuiltInOutputList));

        public IReadOnlyCollection<OutputViewModel> UncategorizedOutputs
        {
            get
            {
                if (_uncategorizedOutputs == null)
                {
                    // Union is deferred, so each Contains call below walks the four lists again,
                    // and an ID repeated across lists counts once.
                    var categorizedPlugins = ObsaDexOutputList.Union(MicrosoftOutputList).Union(StorageOutputList)
                        .Union(BuiltInOutputList);
                    // An exact PluginId comparison decides membership. An enabled output listed in
                    // DefaultOutputOrder but in no category list lands here, such as the
                    // OutputFolderGuid entry.
                    _uncategorizedOutputs = EnabledOutputs.Where(x => !categorizedPlugins.Contains(x.PluginId)).ToList()
                        .AsReadOnly();
                }

                return _uncategorizedOutputs;
            }
        }

        /// <summary>
        /// This property and the next are not cached, so they reflect whatever EnabledOutputs
        /// returns at read time.
        /// </summary>
        public OutputViewModel CamtasiaPlugin =>
            EnabledOutputs.FirstOrDefault(x => x.MatchesId("{293600C7-E7B6-4f06-9329-D8522A33C7E8}"));

        public OutputViewModel CamtasiaOnlinePlugin =>
            EnabledOutputs.FirstOrDefault(x => x.MatchesId("{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}"));

        /// <summary>
        /// Plain auto-property that raises no change notification when set.
        /// </summary>
        public bool CanEditOutputs { get; set; }

        /// <summary>
        /// Only fixes the display order in NotifyOutputsUpdated; being listed here does not put an
        /// output into any category.
        /// </summary>
        private static readonly List<string> DefaultOutputOrder = new List<string>()
        {
            //CamtasiaOnlinePlugin.Guid
            "{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}",
            //CamtasiaPlugin.Guid
            "{293600C7-E7B6-4f06-9329-D8522A33C7E8}",
            //TSCENS_DownloadID
            "{672CDBDB-0270-4eb9-83EC-216377522D21}",
            //MSoffice Guids 
            "{0BBFE402-CCA1-4f64-9322-13B66D841049}", //Excel
            "{25D005BF-FE63-4cce-AA25-CE952B1D9381}", //OutlookEmailMessageFormatGuid
            "{54050FBB-F2AE-404b-8BFD-7EE3EC784A52}", //Powerpoint
            "{7E230376-4C82-4539-A828-CE1BB88A8F9F}", //Word
            "{E2C1FC77-AE27-4E50-A61E-636C478AF6DA}", //OneNote
            "{808B71EE-F742-4561-9EEA-B75D85DFF706}", //Teams
            //Storage Guids
            "{94330D48-EB33-49BB-87F1-AD8C0352C010}", //Slack
            "{F7CA46A9-ACA5-45A6-967E-03FF5A282D01}", //Evernote
            "{7A1E68F2-E5EA-41EC-B6C8-2507449513C4}", //Dropbox
            "{BFDBD8EA-0B06-4D4E-8A1B-86E4082D5166}", //Google Drive
            "{5147F54B-C590-4666-9EC4-DBAF293C9061}", //SharePoint
            "{96A3DC28-0C3E-4CB3-95C7-F751ABC27F5D}", //Box Sync
            //Snagit local area
            "{841BFDCA-6A9A-4EBC-BC7E-194AA5DCE428}",//OutputFolderGuid
            "25235", //TSC_EMAIL
            "{2C8A1BE7-B921-4C05-8441-4E5365966500}", //YOUTUBE
            //Snagit built in additional outputs
            "25232", //TSC_FTP
            "25233", //TSC_LYNX
            "25234", //TSC_LINKEDIN
            "25239", //TSC_SCREENCASTDOTCOM
        };

        /// <summary>
        /// This list and the three below give each category view its order and membership, and
        /// together they mark which outputs are excluded from UncategorizedOutputs.
        /// </summary>
        private static readonly List<string> ObsaDexOutputList = new List<string>()
        {
            // Camtasia online
            "{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}",
            // Camtasia
            "{293600C7-E7B6-4f06-9329-D8522A33C7E8}",
            // Screencast
            "{672CDBDB-0270-4eb9-83EC-216377522D21}"
        };

        private static readonly List<string> MicrosoftOutputList = new List<string>()
        {
            // Excel
            "{0BBFE402-CCA1-4f64-9322-13B66D841049}",
            // Outlook
            "{25D005BF-FE63-4cce-AA25-CE952B1D9381}",
            // Powerpoint
            "{54050FBB-F2AE-404b-8BFD-7EE3EC784A52}",
            // Word
            "{7E230376-4C82-4539-A828-CE1BB88A8F9F}",
            // Onenote
            "{E2C1FC77-AE27-4E50-A61E-636C478AF6DA}",
            // Teams
            "{808B71EE-F742-4561-9EEA-B75D85DFF706}"
        };

        private static readonly List<string> StorageOutputList = new List<string>()
        {
            // Slack
            "{94330D48-EB33-49BB-87F1-AD8C0352C010}",
            // Evernote
            "{F7CA46A9-ACA5-45A6-967E-03FF5A282D01}",
            // Dropbox
            "{7A1E68F2-E5EA-41EC-B6C8-2507449513C4}",
            // Google Drive
            "{BFDBD8EA-0B06-4D4E-8A1B-86E4082D5166}",
            // SharePoint
            "{5147F54B-C590-4666-9EC4-DBAF293C9061}",
            // Box Sync
            "{96A3DC28-0C3E-4CB3-95C7-F751ABC27F5D}"
        };

        /// <summary>
        /// Mixes numeric-string IDs with braced GUIDs, and both kinds are matched as plain strings.
        /// </summary>
        private static readonly List<string> BuiltInOutputList = new List<string>()
        {
            // Snagit built in additional outputs
            "25235", //TSC_EMAIL
            "{2C8A1BE7-B921-4C05-8441-4E5365966500}", //YOUTUBE
            "25232", //TSC_FTP
            "25233", //TSC_LYNX
            "25234", //TSC_LINKEDIN
            "25239", //TSC_SCREENCASTDOTCOM
        };
    }
}
