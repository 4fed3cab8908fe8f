// Stand-in for the host application's plug-in API: the log writes to standard output in place of
// the host's log file.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + Environment.NewLine + exception);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
