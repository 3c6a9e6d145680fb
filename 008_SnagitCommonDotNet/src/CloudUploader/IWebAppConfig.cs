/*
 * Carries a project id, a scene id and a string-to-string metadata dictionary.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.CloudUploader
{
	public interface IWebAppConfig
	{
		string ProjectId { get; set; }
		string SceneId { get; set; }
		Dictionary<string, string> Metadata { get; set; }
	}
}
