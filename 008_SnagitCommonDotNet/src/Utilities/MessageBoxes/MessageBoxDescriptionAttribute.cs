/*
 * Attribute for fields that tags them with a message-box category, Uncategorized by default, and a
 * list of resource keys. GetSearchData looks up each key in the resource manager and joins the
 * texts with single spaces. For example, two keys whose texts are "Save" and "changes" give "Save
 * changes".
 */
namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    using System;
    using System.Linq;

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class MessageBoxDescriptionAttribute : Attribute
    {
        public MessageBoxDescriptionAttribute(MessageBoxCategory category, params string[] resources)
        {
            Category = category;
            _resources = resources;
        }

        public MessageBoxDescriptionAttribute(params string[] resources)
            : this(MessageBoxCategory.Uncategorized, resources)
        {
        }

        public MessageBoxCategory Category { get; }

        public string GetSearchData()
        {
            // Aggregate with no seed throws on an empty sequence, so when there are no keys the
            // empty string is returned instead.
            if (_resources.Any())
            {
                return _resources.Select(SnagitCommonDotNetRes.Resources.ResourceManager.GetString)
                                 .Aggregate((x, y) => x + " " + y);
            }

            return string.Empty;
        }

        private readonly string[] _resources;
    }
}
