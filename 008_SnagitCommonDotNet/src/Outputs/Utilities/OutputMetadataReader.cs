using System;
using System.IO;
using System.Linq;
using Mono.Cecil;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Outputs;
using ObsaDex.ExtensibilityFramework.Plugins.Output;

namespace SnagitCommonDotNet.Outputs.Utilities
{
	/// <summary>
	/// Used to read metadata from dll's inside of the outputs directory. The directory
	/// is expected to contain at *least* the main output dll (this is how an output is 
	/// discovered/recognized).
	/// </summary>
	internal class OutputMetadataReader
	{
		#region Fields

		private readonly string[] _dlls;

		#endregion

		#region Constructors

		/// <summary>
		/// Only top-level dlls are scanned. Construction throws IncompatibleOutputException or
		/// InvalidOutputException, so a failed package never produces a reader.
		/// </summary>
		public OutputMetadataReader(string outputDirectory)
		{
			var wild = "*.dll";
			_dlls = Directory.GetFiles(outputDirectory, wild, SearchOption.TopDirectoryOnly);

			VerifyOutputPackage();
		}

		#endregion

		#region Private

		private void VerifyOutputPackage()
		{
			var architectureVersion = GetArchitectureVersion();
			if (architectureVersion != "0.10.0.1")
				throw new IncompatibleOutputException();
		}

		#endregion

		#region Public

		public string GetOutputId()
		{
			// each dll in the directory may contain the requested attribute
			// so for each dll iterate until the output id is found
			foreach (var file in _dlls)
			{
				var id = GetAttributeConstructorParameterIfExists(file, typeof(OutputMetadataAttribute), 0);
				if (!string.IsNullOrEmpty(id))
					return id;
			}
			// we couldn't find the output id string anywhere
			throw new InvalidOutputException();
		}

		/// <summary>
		/// The first non-empty FeatureMetadataAttribute argument found wins, in the order
		/// Directory.GetFiles returned the dlls.
		/// </summary>
		private string GetArchitectureVersion()
		{
			// each dll in the directory may contain the requested attribute
			// so for each dll iterate until the architecture version is found
			foreach (var file in _dlls)
			{
				var version = GetAttributeConstructorParameterIfExists(file, typeof(FeatureMetadataAttribute), 0);
				if (!string.IsNullOrEmpty(version))
					return version;
			}
			// we couldn't find the architecture version string anywhere
			throw new InvalidOutputException();
		}

		public string GetMainOutputDllPath()
		{
			// each dll in the directory may contain the requested attribute
			// so for each dll iterate until the path to the main output
			// is found (i.e. the one which extends ObsaDexOutput).
			foreach (var file in _dlls)
			{
				using (var assemblyDefinition = ReadAssemblyOrNull(file))
				{
					var types = assemblyDefinition?.MainModule?.GetTypes();

					if (types == null)
						continue;

					foreach (var type in types)
					{
						var baseTypeName = type?.BaseType?.Name;
						// Compares only the simple base type name, not its namespace, and only the
						// direct base class. An indirect subclass is not matched.
						if (baseTypeName == typeof(ObsaDexOutput).Name)
							return file;
					}
				}
			}
			// we couldn't find the path to the main output dll
			throw new InvalidOutputException();
		}

		/// <summary>
		/// Returns empty when the attribute is absent or has too few constructor arguments. The
		/// cast throws if the argument at that index is not a string.
		/// </summary>
		private static string GetAttributeConstructorParameterIfExists(string filePath, Type attributeType, int parameterConstructorIdx)
		{
			using (var assemblyDefinition = ReadAssemblyOrNull(filePath))
			{
				var types = assemblyDefinition?.MainModule?.GetTypes();
				if (types == null)
					return string.Empty; // can't read types

				foreach (var type in types)
				{
					foreach (var attribute in type.CustomAttributes)
					{
						var typeName = attribute?.AttributeType?.FullName;
						if (typeName == attributeType.FullName)
						{
							try
							{
								var argument = attribute.ConstructorArguments[parameterConstructorIdx];
								return (string) argument.Value;
							}
							catch (ArgumentOutOfRangeException)
							{
								return string.Empty; // no constructor arguments
							}
						}
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// A native (non-.NET) dll reads as null, as it holds no metadata.
		/// </summary>
		internal static AssemblyDefinition ReadAssemblyOrNull(string filePath)
		{
			try
			{
				return AssemblyDefinition.ReadAssembly(filePath);
			}
			catch (BadImageFormatException)
			{
				return null;
			}
		}

		#endregion
	}
}
