using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using SnagitCommonDotNet.Outputs;
using SnagitCommonDotNet.Utilities;
using ObsaDex.ExtensibilityFramework.Plugins;
using WPFCommonViewModel.ViewModel;
using SnagitCommonDotNetRes;

namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Maintain a list of binaries that we can push produced images, video, etc.
    /// to for consumption in another application.
    /// </summary>
    public class ProgramOutputManager: ViewModelBase
    {
        /// <summary>
        /// Shared file name; every load and save goes through the named mutex below so separate
        /// processes do not collide.
        /// </summary>
        private const string ProgramFileName = "ProgramOutputs.xml";
        
        private ObservableCollection<ProgramOutputSettings> _programOutputs;
        private IProgramOutputManagerController _controller;
        private static ProgramOutputManager _instance;
        private readonly IParentWindowWrapper _parentWindowWrapper;
        private readonly ISettingsSerializer<List<ProgramOutputSettings>> _serializer;

        /// <summary>
        /// Ctor.
        /// </summary>
        public ProgramOutputManager(IProgramOutputManagerController controller, IParentWindowWrapper parentWindowWrapper, ISettingsSerializer<List<ProgramOutputSettings>> serializer)
        {
            _instance = this;
            _controller = controller;
            _parentWindowWrapper = parentWindowWrapper;
            _serializer = serializer;
            // Defaults are built first, but the load in RemoveMissingProgramEntries replaces them
            // if the file read succeeds; with no saved list the defaults are kept.
            CreateDefaultPrograms();
            RemoveMissingProgramEntries();
        }

        /// <summary>
        /// The most recently created manager, or null before any exists.
        /// </summary>
        public static ProgramOutputManager Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Replaces the controller the manager asks about programs.
        /// </summary>
        public void SetController(IProgramOutputManagerController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Remove program output entries that we couldn't find on our system.
        /// </summary>
        public void RemoveMissingProgramEntries()
        {
            // Reloading first makes the pruning act on the saved list, not on what is in memory.
            LoadCustomPrograms();
            ObservableCollection<ProgramOutputSettings> cleanedProgramOutputs = new ObservableCollection<ProgramOutputSettings>();

            foreach (var program in ProgramOutputs)
            {
                // A null executable is checked as an empty string so ProgramExists never receives
                // null.
                if (_controller.ProgramExists(program.Executable ?? string.Empty))
                {
                    cleanedProgramOutputs.Add(program);
                }
            }
            ProgramOutputs = cleanedProgramOutputs;
            // The pruned list is written back so removed programs stay removed for other
            // processes.
            SaveCustomPrograms();
        }

        /// <summary>
        /// Create our default program outputs.
        /// </summary>
        private void CreateDefaultPrograms()
        {
            ProgramOutputs = new ObservableCollection<ProgramOutputSettings>
            {
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputPaint,
                    Executable = "mspaint.exe",
                    IsImageOutput = true
                },
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputPhotoshop,
                    Executable = "photoshop.exe",
                    IsImageOutput = true
                },
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputImageReady,
                    Executable = "ImageReady.exe",
                    IsImageOutput = true
                },
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputPaintShopPro,
                    Executable = "Paint Shop Pro.exe",
                    IsImageOutput = true
                },
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputJascPaintShopPro,
                    Executable = "psp.exe",
                    IsImageOutput = true
                },
                new ProgramOutputSettings
                {
                    DisplayName = Resources.ProgramOutputWinMediaPlayer,
                    Executable = "wmplayer.exe",
                    Parameters = "/Open \"<CaptureFilename>\"",
                    IsImageOutput = false,
                    IsVideoOutput = true,
                    IsAnimatedGIFOutput = true
                }
            };
        }

        /// <summary>
        /// Show the dialog for updating/maintaining the list of programs contained
        /// in our configuration file.
        /// </summary>
        public void ShowManagePrograms()
        {
            // The dialog edits the freshly loaded collection in place; on cancel it is reloaded to
            // drop those edits.
            LoadCustomPrograms();
            var vm = new ManageProgramsVm(ProgramOutputs);
            var dialog = new ManageProgramsWindow { DataContext = vm };
            var dialogResult = dialog.ShowDialog(_parentWindowWrapper.Handle);
            if (dialogResult == true)
            {
                SaveCustomPrograms();
                // Raised explicitly because the collection object is unchanged, so SetProperty
                // would not notify.
                OnPropertyChanged(nameof(ProgramOutputs));
            }
            else
            {
                LoadCustomPrograms();
            }
        }

        /// <summary>
        /// Read/Load the list of program output locations from an external settings file.
        /// </summary>
        private void LoadCustomPrograms()
        {
            var loadAction = new Action(() =>
            {
                // A null result, such as a missing file, keeps the current list.
                var list = _serializer.MigrateAndDeserialize(ProgramFileName);
                ProgramOutputs = list != null
                              ? new ObservableCollection<ProgramOutputSettings>(list)
                              : ProgramOutputs ?? new ObservableCollection<ProgramOutputSettings>();
            });

            // Loads wait up to five seconds; on timeout the load is skipped and the current list
            // stays.
            RunThroughSaveLoadMutex(loadAction, TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Save the current program output list to an external settings file.
        /// </summary>
        private void SaveCustomPrograms()
        {
            var saveAction = new Action(() =>
            {
                _serializer.Serialize(ProgramFileName, new List<ProgramOutputSettings>(ProgramOutputs));
            });

            // Saves do not wait: if another process holds the mutex this save is silently dropped.
            RunThroughSaveLoadMutex(saveAction, TimeSpan.Zero);
        }

        public ObservableCollection<ProgramOutputSettings> GetProgramsForShareType(DocumentShareType shareType)
        {
            switch (shareType)
            {
                case DocumentShareType.Image:
                    {
                        // Each share type gets a new filtered collection, so changes to it do not
                        // reach ProgramOutputs.
                        return new ObservableCollection<ProgramOutputSettings>(from pg in ProgramOutputs where pg.IsImageOutput select pg);
                    }

                case DocumentShareType.Video:
                    {
                        return new ObservableCollection<ProgramOutputSettings>(from pg in ProgramOutputs where pg.IsVideoOutput select pg);
                    }

                case DocumentShareType.AnimatedImage:
                    {
                        return new ObservableCollection<ProgramOutputSettings>(from pg in ProgramOutputs where pg.IsAnimatedGIFOutput select pg);
                    }

                default:
                    {
                        // Unknown share types get the live list itself, not a copy.
                        return ProgramOutputs;
                    }
            }
        }

        public ProgramOutputSettings ShowSelectProgramOutputDialog(DocumentShareType docType, IntPtr parentHandle, Window owner = null)
        {
            LoadCustomPrograms();
            var window = new SelectProgramOutputWindow();
            var vm = new SelectProgramOutputVm(window, this);
            window.DataContext = vm;

            // Configure the view model for our "document".
            vm.ShareType = docType;
            vm.Programs = GetProgramsForShareType(docType);
            vm.SelectedSettings = vm.Programs.FirstOrDefault();

            // When an owner window is given, show the dialog in front of it; otherwise
            // fall back to the native parent handle.
            bool? dialogResult = null;
            // With no owner and a zero handle the dialog is never shown and null is returned.
            if (owner != null)
            {
                dialogResult = window.ShowDialog(owner);
            }
            else if (parentHandle != IntPtr.Zero)
            {
                dialogResult = window.ShowDialog(parentHandle);
            }

            return dialogResult == true ? vm.SelectedSettings : null;
        }

        private static void RunThroughSaveLoadMutex(Action action, TimeSpan mutexTimeout)
        {
            using (var mutex = new Mutex(false, "SnagitProgramOutputAccessMutex"))
            {
                var mutexAcquired = false;
                try
                {
                    try
                    {
                        // A timeout returns without running the action and without releasing.
                        mutexAcquired = mutex.WaitOne(mutexTimeout);
                        if (!mutexAcquired)
                        {
                            return;
                        }   
                    }
                    // We could not access the mutex. This happens when another process was terminated
                    // while holding a mutex, and as we might instead be replacing that application we
                    // intercept that assertion and just attempt to run our scenario.
                    catch (AbandonedMutexException)
                    {
                        // An abandoned mutex is still owned by this thread after the exception, so
                        // it must be released.
                        mutexAcquired = true;
                    }
                    action();
                }
                finally
                {
                    if (mutexAcquired)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        public ObservableCollection<ProgramOutputSettings> ProgramOutputs
        {
            get => _programOutputs;
            private set => SetProperty(ref _programOutputs, value);
        }
    }
}
