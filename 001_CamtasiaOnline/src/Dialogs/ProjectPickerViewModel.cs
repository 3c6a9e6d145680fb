/*
 * Backs the project picker dialog shown before upload. It exposes the fetched projects, preselects
 * one, and closes the dialog with OK on Send or Cancel on Cancel. The caller reads SelectedProject
 * afterwards, whichever button closed it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using WPFCommonViewModel.Command;
using ObsaDex.ExtensibilityFramework.Plugins;
using PluginCommon.UI;
using PluginCommon.Utils;
using static PluginCommon.Utils.UtilityMethods;

namespace CamtasiaOnline.Dialogs
{
    internal sealed class ProjectPickerViewModel : PluginDialogViewModel
    {
        private Api.Project _selectedProject;

        public ProjectPickerViewModel(IPluginContext pluginContext, List<Api.Project> projectList, PreferencesManager<Preferences> preferencesManager)
        {
            WindowTitle = string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_ShareWindowTitle, "Camtasia Online");
            Buttons.Add(new PluginButtonViewModel(CommonManagedRes.PluginResources.ButtonTextSend, true, new RelayCommand(OnSend)));
            Buttons.Add(new PluginButtonViewModel(CommonManagedRes.PluginResources.ButtonTextCancel, false, new RelayCommand(OnCancel)));

            Projects = projectList;

            // Uses the last used project when its id is still in the list. Otherwise it takes the
            // first project, or null for an empty list. For example, a saved id the server no
            // longer returns selects the first entry.
            var preferredProject = string.IsNullOrEmpty(preferencesManager.Preferences.LastUsedProjectId)
                ? null
                : projectList.FirstOrDefault(p => p.Id == preferencesManager.Preferences.LastUsedProjectId);

            SelectedProject = preferredProject ?? projectList.FirstOrDefault();
        }
        public override Thickness ContentMargin => new Thickness(16);

        private void OnSend() => RequestCloseDialog(PluginDialogResult.OK);

        private void OnCancel() => RequestCloseDialog(PluginDialogResult.Cancel);

        public List<Api.Project> Projects { get; }

        public Api.Project SelectedProject
        {
            get => _selectedProject;
            set => SetProperty(ref _selectedProject, value);
        }
    }
}
