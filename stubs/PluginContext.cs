// Stand-in for the host's plugin API (Resto.Front.Api): the host writes the plugin's log file,
// this writes each call as one line on standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static Log Log { get; } = new Log();
    }

    public class Log
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception.Message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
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
