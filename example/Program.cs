using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        /// <summary>
        /// Plays the library's caller: sets a logger up with the sink and logs through the host's plugin log.
        /// </summary>
        static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Order {OrderNumber} has no guests", 42);
                logger.Error(new InvalidOperationException("Terminal is offline"), "Could not close order {OrderNumber}", 42);
            }
        }
    }
}
