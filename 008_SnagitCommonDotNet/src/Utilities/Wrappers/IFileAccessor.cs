/*
 * Declares single-file operations on string paths: existence, text read and write, move, copy,
 * attributes, streams and image saving.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IFileAccessor
	{
		bool Exists(String filePath);
		bool DeleteIfExists(String filePath);
		String ReadAllText(String filepath);
		bool WriteAllText(String filepath, String contents);
		bool Move(String source, String destination);
        bool MoveToReplace(String source, String destination);
        bool Copy(String source, String destination);
		String GetParentDirectory(String filePath);
		bool EditAttributesOfFile(String path, uint attributesToAdd, uint attributesToRemove);
		Stream CreateStream(String filePath, FileMode mode);
		/// <summary>
		/// Only a path and an encoder are passed, so any frames to save must already be in the
		/// encoder before the call.
		/// </summary>
		bool SaveImageToFile(String filePath, BitmapEncoder encoder);
	}
}
