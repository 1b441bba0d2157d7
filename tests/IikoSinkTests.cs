/*
 * Runs logging calls through the sink with the console redirected, then compares the printed host
 * lines: one test covers the prefix each level gets, the other culture-specific rendering.
 */
using System.Globalization;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // One class: the tests capture the shared console, so they must not run in parallel.
    public class IikoSinkTests
    {
        private static string[] HostLines(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The logger is disposed while output is still redirected, so anything it writes
                // then is captured.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                           .WriteTo.IikoSink(formatProvider).CreateLogger())
                    log(logger);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Dropping empty entries removes the blank piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesMatchingHostMethod()
        {
            var lines = HostLines(null, log =>
            {
                log.Information("i");
                log.Error("e");
                log.Error(new Exception("boom"), "x");
                log.Warning("w");
                log.Fatal("f");
                log.Fatal(new Exception("crash"), "y");
                log.Debug("d");
                log.Verbose("v");
            });
            // Fatal maps to ERROR, Debug and Verbose to WARN; an exception adds a space and its
            // message, as x with boom.
            Assert.Equal(new[] { "INFO i", "ERROR e", "ERROR x boom", "WARN w", "ERROR f", "ERROR y crash", "WARN d", "WARN v" }, lines);
        }

        [Fact]
        public void FormatProviderRendersMessage()
        {
            var lines = HostLines(new CultureInfo("ru-RU"), log => log.Information("Sum {Sum}", 1.5));
            // ru-RU uses a comma as decimal separator, so 1.5 prints as 1,5.
            Assert.Equal(new[] { "INFO Sum 1,5" }, lines);
        }
    }
}
