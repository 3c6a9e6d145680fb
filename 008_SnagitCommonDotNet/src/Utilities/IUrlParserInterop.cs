using CodeGeneration;
using System.Collections.Generic;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Interface to parse a URL into successive parts (Scheme, Host, Path, QueryParameters)
	/// </summary>
	[GenerateInterop(GenerateWrappers.Windows, StringType.QString)]
	public interface IUrlParserInterop
	{
		/// <summary>
		/// Returns the scheme part of a URL, i.e. "http"
		/// </summary>
		/// <param name="url">URL to parse</param>
		/// <returns>URL scheme if provided to the URL given. String.Empty if none was provided.</returns>
		string Scheme(string url);
		/// <summary>
		/// Returns the host part of a URL
		/// </summary>
		/// <param name="url">URL to parse</param>
		/// <returns>URL host given the URL passed. Empty string if host isn't provided or the parser cannot parse URL.</returns>
		string Host(string url);
		/// <summary>
		/// Gets the path part of a URL
		/// </summary>
		/// <param name="url">URL to parse</param>
		/// <returns>URL path that was provided. Empty string if no path was provided or parser cannot parse URL.</returns>
		string Path(string url);
		/// <summary>
		/// Returns a list of query parameters given a URL.
		/// </summary>
		/// <param name="url">URL to parse</param>
		/// <returns>Query parameters given the URL. Empty list if query parameters are not provided or the parser cannot parse URL.</returns>
		List<string> QueryParameters(string url);
	}
}
