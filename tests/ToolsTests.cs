/*
 * Checks that a timestamp from Tools survives a round trip through its string form unchanged.
 */
using System;
using FreePDFTablet;
using Xunit;

namespace FreePDFTablet.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void TimestampTurnedIntoDateAndBackLandsOnTheSameSecond()
        {
            Tools tools = new Tools();
            DateTime before = DateTime.Now;
            long stamp = tools.GetTimestamp();

            DateTime date = tools.Timestamp2Date(tools.String2Long(tools.Timestamp2Str(stamp)));

            Assert.Equal(stamp, tools.String2Long(tools.Timestamp2Str(stamp)));
            // The date keeps only whole seconds and must lie within one second of the clock
            // reading taken before.
            Assert.Equal(0, date.Ticks % TimeSpan.TicksPerSecond);
            Assert.True((date - before).Duration() < TimeSpan.FromSeconds(1));
        }
    }
}
