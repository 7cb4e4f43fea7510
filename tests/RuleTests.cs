/*
 * Unit tests of StringHelper and of App's code table that need no page or UI thread.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class RuleTests
    {
        [Fact]
        public void FormatPhoneFillsTheFormatAndFiltersByInitials()
        {
            // Each # takes the next digit in order: eight digits fill the eight hashes.
            Assert.Equal("+386 41 123 456", StringHelper.FormatPhone("41123456", "+386 ## ### ###", ""));
            Assert.Equal("041123456", StringHelper.FormatPhone("041123456", "no hashes", ""));
            // The third argument lists allowed prefixes; 051 matches neither 040 nor 041, so the
            // number is dropped, while an empty format leaves a matching number as it is.
            Assert.Equal("", StringHelper.FormatPhone("051123456", "", "040, 041"));
            Assert.Equal("041123456", StringHelper.FormatPhone("041123456", "", "040, 041"));
        }

        [Fact]
        public void GetBetweenGivesTheTextBetweenMarkersOrNothing()
        {
            Assert.Equal("00386", StringHelper.GetBetween("[00386] ###", "[", "]"));
            Assert.Equal("", StringHelper.GetBetween("00386] ###", "[", "]"));
            Assert.Equal("", StringHelper.GetBetween("[00386 ###", "[", "]"));
        }

        [Fact]
        public void IsNumberAcceptsDigitsOnly()
        {
            Assert.True(StringHelper.IsNumber("25"));
            Assert.False(StringHelper.IsNumber("2a"));
            Assert.False(StringHelper.IsNumber(""));
        }

        [Fact]
        public void AnUnknownCodeIsEmpty()
        {
            // A code stored under key 42 and name known is read back by ProsesCode.
            App.IsiListKode(42, 201, "known", "div.x");
            Assert.Equal("div.x", App.ProsesCode(42, "known"));
            Assert.Equal("", App.ProsesCode(42, "unknown"));
        }
    }
}
