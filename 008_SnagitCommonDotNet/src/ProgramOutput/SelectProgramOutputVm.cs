using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SnagitCommonDotNet.Outputs;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Backs the program picker; reloads its list from the manager after the manage dialog closes.
    /// </summary>
    internal class SelectProgramOutputVm : ViewModelBase
    {
        #region Fields
        private readonly Window _window;
        private readonly ProgramOutputManager _manager;
        private DocumentShareType _shareType;
        private ObservableCollection<ProgramOutputSettings> _programs;
        private ProgramOutputSettings _selectedSettings;
        private RelayCommand _showManageProgramsDialog;
        #endregion
        
        public SelectProgramOutputVm(Window window, ProgramOutputManager programOutputManager)
        {
            _window = window;
            _manager = programOutputManager;
        }

        public DocumentShareType ShareType
        {
            get => _shareType;
            set => SetProperty(ref _shareType, value);
        }

        public ObservableCollection<ProgramOutputSettings> Programs
        {
            get => _programs;
            set => SetProperty(ref _programs, value);
        }

        public ProgramOutputSettings SelectedSettings
        {
            get => _selectedSettings;
            set => SetProperty(ref _selectedSettings, value);
        }

        public RelayCommand ShowManageProgramsDialog =>
            _showManageProgramsDialog ?? (_showManageProgramsDialog = new RelayCommand(() =>
            {
                _manager.ShowManagePrograms();

                // Save our old selection for comparison after the updates
                var oldSelection = SelectedSettings;

                // The manage dialog may have changed the list, so the filter is applied again for
                // the same share type.
                Programs = _manager.GetProgramsForShareType(ShareType);

                // Keep the user’s selection only if it still exists in the list and is still
                // executed with the same command. Otherwise, set the first output as the
                // selection since we changed the items in the dropdown list.
                SelectedSettings = Programs.FirstOrDefault(item => item.IsConsistent(oldSelection))
                    ?? Programs.FirstOrDefault();
            }));
    }
}
