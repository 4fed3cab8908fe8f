/*
 * Checks what IikoSink hands to the host log by capturing console output: each test builds a
 * Verbose-level logger around the sink, runs its writes, and compares the captured lines. The
 * tests expect Debug to appear as INFO and Fatal as ERROR, with an exception's text on the line
 * after its message.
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
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restoring the console in finally keeps a throwing write from leaving later tests
                // writing into this buffer.
                Console.SetOut(console);
            }
            // Empty entries are dropped, so blank lines never count toward the asserted totals.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventsReachTheHostLogAtTheirLevel()
        {
            var lines = HostLog(null, log =>
            {
                log.Information("Started {Count}", 2);
                log.Warning("Slow");
                log.Error(new InvalidOperationException("boom"), "Failed");
                log.Error("Failed again");
                log.Debug("Detail");
                log.Fatal(new InvalidOperationException("disk full"), "Plug-in stops");
            });

            Assert.Equal("INFO Started 2", lines[0]);
            Assert.Equal("WARN Slow", lines[1]);
            Assert.Equal("ERROR Failed", lines[2]);
            Assert.Equal("System.InvalidOperationException: boom", lines[3]);
            Assert.Equal("ERROR Failed again", lines[4]);
            Assert.Equal("INFO Detail", lines[5]);
            Assert.Equal("ERROR Plug-in stops", lines[6]);
            Assert.Equal("System.InvalidOperationException: disk full", lines[7]);
            // Six events plus one line per exception: an unthrown exception prints without a stack
            // trace, so each adds exactly one line.
            Assert.Equal(8, lines.Length);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            var lines = HostLog(new CultureInfo("de-DE"), log => log.Information("Total {Sum}", 1.5));

            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
