/*
 * Checks the IikoSink by capturing console output: Capture builds a verbose logger, redirects
 * standard output to a string writer while the action logs, then returns the non-empty lines. The
 * tests compare those lines against the expected host messages.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider)
                .CreateLogger();
            var writer = new StringWriter();
            var console = Console.Out;
            // Redirected because each message ends up as a console line; the finally restores the
            // original writer even if logging throws.
            Console.SetOut(writer);
            try
            {
                log(logger);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Dropping empty entries keeps the trailing newline from adding a blank line.
            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RegisteredSinkWritesInformationRenderedWithFormatProvider()
        {
            // de-DE uses a decimal comma, so 1234.5 renders as 1234,5.
            var lines = Capture(new CultureInfo("de-DE"), logger => logger.Information("Total {Total}", 1234.5));

            Assert.Equal(new[] { "[INFO] Total 1234,5" }, lines);
        }

        [Fact]
        public void LevelsAreRoutedToErrorInfoOrWarn()
        {
            var lines = Capture(null, logger =>
            {
                logger.Error(new InvalidOperationException("Disk full"), "Not saved");
                logger.Error("Declined");
                logger.Warning("Slow");
                logger.Debug("Loaded");
                logger.Fatal("Stopping");
            });

            // Debug and Fatal both land on WARN; the exception follows the message after a space.
            Assert.Equal(new[]
            {
                "[ERROR] Not saved System.InvalidOperationException: Disk full",
                "[ERROR] Declined",
                "[WARN] Slow",
                "[WARN] Loaded",
                "[WARN] Stopping",
            }, lines);
        }
    }
}
