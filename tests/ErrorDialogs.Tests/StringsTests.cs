/*
 * Checks that the resource strings class returns the expected text for the warning-details label.
 */
using NationalInstruments.ErrorReporting.Dialogs.Resources;
using Xunit;

namespace NationalInstruments.ErrorReporting.Dialogs.Tests
{
    public class StringsTests
    {
        [Fact]
        public void Strings_AreReadFromTheEmbeddedResource()
        {
            Assert.Equal("Internal Warning Details", Strings.InternalWarningDetails);
        }
    }
}
