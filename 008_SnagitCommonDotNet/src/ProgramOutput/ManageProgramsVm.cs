/*
 * Backs the dialog that edits the list of program outputs. It adds, removes and re-targets entries
 * directly in the collection handed to it, so the owner sees changes at once. Discarding them is
 * up to the caller, which ProgramOutputManager does by reloading its file when the dialog is
 * cancelled.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.ProgramOutput
{
    public class ManageProgramsVm : ViewModelBase
    {
        #region Fields
        private ProgramOutputSettings _selectedSettings;
        private ObservableCollection<ProgramOutputSettings> _programs;
        private RelayCommand _addNewProgramCommand;
        private RelayCommand<ProgramOutputSettings> _removeProgramSettingsCommand;
        private RelayCommand _browseForExecutableCommand;
        #endregion
        /// <summary>
        /// The collection is kept by reference, not copied.
        /// </summary>
        public ManageProgramsVm(ObservableCollection<ProgramOutputSettings> programs)
        {
            Programs = programs;
        }

        public ProgramOutputSettings SelectedSettings
        {
            get => _selectedSettings;
            set => SetProperty(ref _selectedSettings, value);
        }

        public ObservableCollection<ProgramOutputSettings> Programs
        {
            get => _programs;
            set => SetProperty(ref _programs, value);
        }

        public RelayCommand AddNewProgramCommand =>
            _addNewProgramCommand ?? (_addNewProgramCommand = new RelayCommand(() =>
            {
                // A new entry starts with the ProgramOutputSettings defaults: no executable, the
                // quoted capture-file parameter and image output enabled.
                Programs.Add(new ProgramOutputSettings { DisplayName = SnagitCommonDotNetRes.Resources.NewProgramOutput });
            }));

        public RelayCommand<ProgramOutputSettings> RemoveProgramSettingsCommand =>
            _removeProgramSettingsCommand ?? (_removeProgramSettingsCommand = new RelayCommand<ProgramOutputSettings>(settings =>
            {
                // Removing null or an item not in the list does nothing.
                Programs.Remove(settings);
            }));

        public RelayCommand BrowseForExecutableCommand =>
            _browseForExecutableCommand ?? (_browseForExecutableCommand = new RelayCommand(() =>
            {
                OpenFileDialog fileDialog = new OpenFileDialog();

                var dialogResult = fileDialog.ShowDialog();
                // When nothing is selected, the chosen file is dropped.
                if (dialogResult == DialogResult.OK && SelectedSettings != null)
                {
                    // The dialog is single-select by default, so this is the one chosen path.
                    SelectedSettings.Executable = fileDialog.FileNames.FirstOrDefault();
                }
            }));
    }
}
