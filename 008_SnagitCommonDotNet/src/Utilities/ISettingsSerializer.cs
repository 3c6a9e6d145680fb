using System.Collections.Generic;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Settings file serialization/deserialization for XML.
	/// Implementers should follow these rules described below:
	///		TryOpenFile 
	///			- If the file you want to deserialize is not found, you should attempt to migrate from the old paths given on TryOpenFile.
	///			- If the file was found in the current path on the given file via TryOpenFile, don't migrate and deserialize normally.
	///			- If the new file doesn't exist but the old file, migrate it to the new location and DELETE the old location's settings.
	///		Load()  
	///			- Simply should be trying to deserialize the new file. If a migration should occur, it should be done outside of Load().
	///	MigrateFolder
	///			The settings folder contains the desired settings file as well as additional settings files in some applications.
	///			The application of MigrateFolder is to migrate old folders containing settings files
	///			if the desired settings file doesn't exist and the settings folder does,
	///			Then attempt to call MigrateAndDeserialize with old file paths to verify that the old settings files can be deserialized then reserialized to the new location.
	/// </summary>
	public interface ISettingsSerializer<T>
	{
		/// <summary>
		/// Takes in a file name, migrating the settings file, and deserializes it.
		/// </summary>
		/// <param name="fileName">the file name to deserialize.</param>
		/// <param name="migrationLogic">Migration logic to be performed on settings that did not exist in older settings versions.</param>
		/// <param name="oldFileNames">names of old settings file names that exist.</param>
		/// <param name="modifyFileAfterMigrateAction">For situations when settings need to be deleted from new settings.</param>
		/// <returns>The settings file deserialized as the object. If the file doesn't exist, it returns a new object.</returns>
		T MigrateAndDeserialize(string fileName, System.Action<T> migrationLogic = null, IReadOnlyCollection<string> oldFileNames = null,
			System.Action<string> modifyFileAfterMigrateAction = null);

		/// <summary>
		/// Takes an xml a commandline argument that is base64 encoded and deserializes
		/// </summary>
		/// <param name="xml">the xml string to deserialize</param>
		/// <returns></returns>
		T DeserializeFromXml(string xml);

		/// <summary>
		/// Deserialize the settings from the specified filename.
		/// Does not migrate the file from the old location.
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		T DeserializeWithoutMigrating(string fileName);

		/// <summary>
		/// Serializes an object on the disk.
		/// </summary>
		/// <param name="fileName">the file name to serialize as.</param>
		/// <param name="objectToSerialize">the object to serialize.</param>
		/// <returns>true on serialize success false on fail.</returns>
		bool Serialize(string fileName, T objectToSerialize);

		/// <summary>
		/// Migrates the settings folder entirely.
		/// </summary>
		/// <param name="folderName">name of old folder.</param>
		/// <returns>Returns true for success.</returns>
		bool MigrateFolder(string folderName);
	}
}
