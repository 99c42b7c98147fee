// Stand-in for the point-of-sale host's plugin API, which is not rebuilt here: only the part the
// sink calls, writing each log call to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly ConsoleLog Log = new ConsoleLog();
    }

    /// <summary>
    /// The host's plugin log: one line per call, the exception's text on the lines after.
    /// </summary>
    public class ConsoleLog
    {
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
