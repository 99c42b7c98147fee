/*
 * Tests a Serilog sink by redirecting standard output, where the host log prints, and comparing
 * that text with expected lines. Capture handles the redirection and logger lifetime, and Lines
 * builds the expected text.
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
        /// <summary>
        /// Logs through a logger set up with WriteTo.IikoSink and returns what the host's log printed.
        /// </summary>
        private static string Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                // The Verbose minimum lets Verbose and Debug events reach the sink, since
                // Serilog's default minimum is Information.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // This runs in finally so that a failing log call cannot leave later tests writing
                // into this writer.
                Console.SetOut(previous);
            }
            return output.ToString();
        }

        private static string Lines(params object[] lines)
        {
            // Each item becomes text through ToString, so an exception matches what
            // Console.WriteLine printed.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void MapsEachLevelToTheHostLogAndKeepsTheExceptionForErrorOnly()
        {
            var exception = new InvalidOperationException("boom");

            var output = Capture(null, logger =>
            {
                logger.Error(exception, "error {Number}", 1);
                logger.Error("error {Number}", 2);
                logger.Information("info");
                logger.Verbose(exception, "verbose");
                logger.Debug("debug");
                logger.Warning(exception, "warning");
                logger.Fatal(exception, "fatal");
            });

            // Only the Error call carries its exception into the output, while Fatal, Verbose,
            // Debug and Warning all print as WARN without it.
            Assert.Equal(Lines("ERROR error 1", exception, "ERROR error 2", "INFO info",
                "WARN verbose", "WARN debug", "WARN warning", "WARN fatal"), output);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            // With 1.5, the decimal separator shows which format provider the sink rendered with.
            var commaDecimals = new NumberFormatInfo { NumberDecimalSeparator = "," };

            var output = Capture(commaDecimals, logger => logger.Information("total {Total}", 1.5));

            Assert.Equal(Lines("INFO total 1,5"), output);
        }
    }
}
