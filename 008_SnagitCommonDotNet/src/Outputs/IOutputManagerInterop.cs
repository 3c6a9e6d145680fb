/*
 * Interop controller for loading built-in outputs and plugins and querying them by id: image
 * extensions, installation, titles, icon export to PNG and share-type support.
 */
using System;
using System.Collections.Generic;

namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface IOutputManagerInterop
    {
        /// <summary>
        /// Each built-in output arrives with its icon as a native handle and its supported kinds as
        /// DocumentShareType flags.
        /// </summary>
        void LoadBuiltInOutput(string id, string title, string description, bool outputsToWeb, IntPtr iconHandle, DocumentShareType shareTypes);

        void LoadPlugins();

        List<string> GetSupportedImageExtensions(string pluginId);

        bool IsPluginInstalled(string pluginId);

        string GetOutputTitleById(string id);

        void SaveOutputIconToPng(string outputId, string filePathToSaveTo);

        bool OutputSupportsShareType(string pluginId, DocumentShareType shareType);

        bool CanOutputAndNotifyUserIfNot(string pluginId);
    }
}
