// Stand-in for the terminal's API, which the host program provides to the plug-in: its log
// writes each entry to the console as one line, the level first, then the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly TerminalLog Log = new TerminalLog();
    }

    public class TerminalLog
    {
        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
