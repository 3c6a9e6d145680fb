/*
 * Exposes a file's name, full path, extension, length and UTC creation time.
 */
using System;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IFileInfo
	{
		String Name { get; }
		String FullName { get; }
		String Extension { get; }
		long Length { get; }
		DateTime CreationTimeUtc { get; }
	}
}
