/*
 * Manages the outputs view model and looks up titles and view models by id. It also checks
 * document-type support, refreshes and commits output options in the registry, and raises an event
 * when an output's enabled state changes.
 */
using SnagitCommonDotNet.Outputs.Events;
using System;
using System.Windows;
using ObsaDex.ExtensibilityFramework.Plugins.Output;


namespace SnagitCommonDotNet.Outputs
{
    public interface IOutputManager
    {
        OutputsViewModel ViewModel { get; }

        event EventHandler<OutputEnabledStateChangedEventArgs> OutputEnabledStateChanged;

        string GetOutputTitleById(string pluginId);
        OutputViewModel GetOutputVmById(string outputId);
        bool IdSupportsDocType(string outputId, DocumentShareType docType);
        void RefreshRegistryOutputOptions();
        void CommitRegistryOutputOptions();

        string ConvertIdToOutputId(string id);
    }
}
