/*
 * Declares directory operations on string paths. Some members report success as a bool, while
 * others return paths, file details or an icon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IDirectory
	{
		bool Move(String source, String destination);
		bool Copy(String source, String destination);
		bool CreateDirectoryIfItDoesntExist(String directoryPath);
		bool DeleteIfExists(String directoryPath);
		/// <summary>
		/// DeleteIfEmpty returns void, unlike DeleteIfExists, so callers get no result telling
		/// whether anything was removed.
		/// </summary>
		void DeleteIfEmpty(String directoryPath);
		bool Exists(String directoryPath);
		String GetDirectoryRoot(String directoryPath);
		bool CanWriteToDirectory(String directoryPath);
		IEnumerable<String> Enumerate(String path, String pattern);
		/// <summary>
		/// attributesToAdd and attributesToRemove are two separate uint bit masks, applied to the
		/// same folder in one call.
		/// </summary>
		bool EditAttributesOfFolder(String path, uint attributesToAdd, uint attributesToRemove);
		BitmapSource GetIcon(String path);
		IEnumerable<IFileInfo> GetFileInfo(String directoryPath);
        IEnumerable<string> GetDirectories(string path);
        /// <summary>
        /// With the defaults, GetFiles matches every file with pattern "*" and searches the top
        /// directory only.
        /// </summary>
        IEnumerable<String> GetFiles(String path, String searchPattern = "*", System.IO.SearchOption searchOption = System.IO.SearchOption.TopDirectoryOnly);
    }
}
