/*
 * Lists the commands whose first use is recorded. Each entry names a registry value stored as a
 * DWord under HKCU at the Snagit version path, with false as its default. The enum member is the
 * key callers pass to a command store, and the string in its attribute is the registry value name
 * that ends up holding the flag. To track a new command, add a member with its own attribute; two
 * members sharing a value name would read and write the same flag.
 */
using Microsoft.Win32;
using CodeGeneration;
using SnagitCommonDotNet.Registry;

namespace SnagitCommonDotNet.Commands
{
    /*
     * This is a list of commands whose use is recorded.
     * The items are stored in the registry; the value types and default values are listed
     * here.
     */
    [GenerateInteropDataObject(StringType: StringType.None)]
    public enum CommandItem
    {
        [ConfigItem("Command.Ran.CreateImageFromTemplate", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        FileCreateImageFromTemplateCommand,

        [ConfigItem("Command.Ran.NewVideoFromImages", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        FileNewVideoFromImagesCommand,
        
        [ConfigItem("Command.Ran.CombineImages", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        ImageCombineImagesCommand,

        [ConfigItem("Command.Ran.FileImportToLibrary", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        FileImportToLibraryCommand,

        [ConfigItem("Command.Ran.CombineVideos", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        CombineVideosCommand,

        [ConfigItem("Command.Ran.StepCapture", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        StepCapture,

        [ConfigItem("Command.Ran.StepCapturePreset", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        StepCapturePreset,

        [ConfigItem("Command.Ran.CamtasiaOnlinePreset", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        CamtasiaOnlinePreset,

        [ConfigItem("Command.Ran.CamtasiaEditorPreset", RegistryValueKind.DWord, false, RegistryKeyRoot.HKCU, RegistryKeyPath.SnagitVersion)]
        CamtasiaEditorPreset,
    }
}
