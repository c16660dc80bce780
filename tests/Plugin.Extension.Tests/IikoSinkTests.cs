/*
 * Checks that the sink sends each Serilog level to the matching terminal log level and renders
 * messages with the given format provider, by capturing the console lines the terminal log writes.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] TerminalLines(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            // Kept so console output returns to the earlier writer once capturing ends.
            var console = Console.Out;
            Console.SetOut(output);
            write(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            Console.SetOut(console);
            // The terminal log writes one line per entry, so index i holds the i-th logged entry.
            return output.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void EachLevelGoesToItsTerminalLevel()
        {
            var lines = TerminalLines(null, logger =>
            {
                logger.Information("started");
                logger.Error(new InvalidOperationException("no answer"), "failed");
                logger.Error("declined");
                logger.Warning("slow");
            });

            Assert.Equal("INFO started", lines[0]);
            // An error with an exception writes the message, a space, then the exception's
            // ToString text.
            Assert.Equal("ERROR failed System.InvalidOperationException: no answer", lines[1]);
            Assert.Equal("ERROR declined", lines[2]);
            Assert.Equal("WARN slow", lines[3]);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // With a comma separator, 12.5 renders as 12,5, which shows the provider reaches
            // message rendering.
            culture.NumberFormat.NumberDecimalSeparator = ",";

            var lines = TerminalLines(culture, logger => logger.Information("{Amount}", 12.5));

            Assert.Equal("INFO 12,5", lines[0]);
        }
    }
}
