/*
 * Tests date formatting, trace logging through UILoger, and the status that an unparsable string
 * falls back to.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using STUICore.Core;
using STUICore.Logging;
using Xunit;

namespace PrideNo.Tests
{
    public class CoreTests
    {
        [Fact]
        public void GetStringFromDateFormatsWithTheTemplate()
        {
            // Invariant culture fixes the output; H drops the leading zero, so 7 reads 7, not 07.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("7:05:09", DateHelper.GetStringFromDate(new DateTime(2012, 10, 5, 7, 5, 9), "H:mm:ss"));
        }

        [Fact]
        public void LogWritesTheLevelAndTheMessage()
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            // Removed in finally, so the shared Trace.Listeners is left as found even if logging
            // throws.
            Trace.Listeners.Add(listener);
            try
            {
                UILoger.Log("Navigation has failed !", LogLevelEnum.Warning);
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            // The category is written before the message, followed by a colon and a space.
            Assert.Contains("Warning: Navigation has failed !", writer.ToString());
        }

        [Fact]
        public void AnUnparsableStatusReadsAsInitialisation()
        {
            UserAccountStatusType status;

            // On failure TryParse sets the default, 0, which is INITIALISATION, the first member.
            Assert.False(Enum.TryParse("UNKNOWN", out status));
            Assert.Equal(UserAccountStatusType.INITIALISATION, status);
        }
    }
}
