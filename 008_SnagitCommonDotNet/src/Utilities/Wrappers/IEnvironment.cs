/*
 * Routes System.Environment lookups of special folders, variable expansion and variables read per
 * target through an interface.
 */
using System;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IEnvironment
	{
		String GetFolderPath(Environment.SpecialFolder specialFolder);
		String ExpandEnvironmentVariables(String name);
		string GetEnvironmentVariable(string name, EnvironmentVariableTarget target);
	}
}
