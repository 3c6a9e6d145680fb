/*
 * Checks that the minor and major incompatible-template message types each map to their own
 * resource text, by reading the description attribute on each enum field through reflection.
 */
using System.Reflection;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using Xunit;
using Res = SnagitCommonDotNetRes.Resources;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// Each message type the backend asks for carries the text of its own message.
    /// </summary>
    public class MessageBoxDescriptionTests
    {
        /// <summary>
        /// Finds the enum field by the value's name; if the attribute is absent, the chained call
        /// throws and the test fails.
        /// </summary>
        private static string SearchData(ContextualMessageBoxType type) =>
            typeof(ContextualMessageBoxType).GetField(type.ToString())
                                            .GetCustomAttribute<MessageBoxDescriptionAttribute>()
                                            .GetSearchData();

        [Fact]
        public void SeveralTemplatesMinorAndMajorCarryTheirOwnMessages()
        {
            // Each type is checked against its own resource, so the two cases cannot share one
            // message.
            Assert.Equal(Res.IncompatibleTemplatesInstallMinorMessage, SearchData(ContextualMessageBoxType.IncompatibleTemplatesMinor));
            Assert.Equal(Res.IncompatibleTemplatesInstallMajorMessage, SearchData(ContextualMessageBoxType.IncompatibleTemplatesMajor));
        }
    }
}
