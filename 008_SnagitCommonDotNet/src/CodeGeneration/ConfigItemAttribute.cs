using System;
using Microsoft.Win32;
using SnagitCommonDotNet.Registry;

namespace CodeGeneration
{
    /// <summary>
    /// Describes the registry value behind one member of a settings enum: the value name, the kind it is
    /// stored as, its default, and the hive and key it lives under. Members without a root are per machine
    /// (HKLM); members without a path are under <see cref="RegistryKeyPath.SnagitRoot"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false)]
    public sealed class ConfigItemAttribute : Attribute
    {
        public ConfigItemAttribute(string name, RegistryValueKind kind, object defaultValue,
            RegistryKeyRoot root = RegistryKeyRoot.HKLM, RegistryKeyPath path = RegistryKeyPath.SnagitRoot, bool flag = false)
        {
            Name = name;
            Kind = kind;
            DefaultValue = defaultValue;
            Root = root;
            Path = path;
            Flag = flag;
        }

        /// <summary>The registry value name (not the enum member's name).</summary>
        public string Name { get; }

        /// <summary>The kind the value is stored as.</summary>
        public RegistryValueKind Kind { get; }

        /// <summary>The value used while the registry holds none.</summary>
        public object DefaultValue { get; }

        /// <summary>The hive: HKLM or HKCU.</summary>
        public RegistryKeyRoot Root { get; }

        /// <summary>The key, as the path enum's Description gives it.</summary>
        public RegistryKeyPath Path { get; }

        /// <summary>The last argument; set only for IntItem.CaptureCount. No caller says what it means.</summary>
        public bool Flag { get; }
    }
}
