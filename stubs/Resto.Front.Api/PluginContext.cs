// Stand-in for the host program's API, which the host hands to the plugin it loads. It holds only
// the members this library calls, and writes each message to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands the loaded plugin: here, its log.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log: one console line a message, led by its level.
    /// </summary>
    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        private static void Write(string level, string message)
        {
            Console.WriteLine("[" + level + "] " + message);
        }
    }
}
