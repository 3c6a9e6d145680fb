/*
 * Writes a T to a file, optionally appending, and reads a T back from a file or an XML string.
 */
namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface ISerializer<T>
	{
		bool Serialize(string filePath, bool append, T o);
		T Deserialize(string filePath);
		T DeserializeXml(string xml);
	}
}
