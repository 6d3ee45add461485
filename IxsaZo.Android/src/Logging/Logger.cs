using System;
using System.Runtime.CompilerServices;

namespace IxsaZo.Logging
{
    /// <summary>
    /// A named log writing to standard error, so that it stays apart from a host's own output.
    /// </summary>
    public class Logger
    {
        private readonly string name;

        public Logger(string name)
        {
            this.name = name;
        }

        public void Debug(string format, params object[] args) => Write("DEBUG", format, args);

        public void Info(string format, params object[] args) => Write("INFO", format, args);

        public void Warn(string format, params object[] args) => Write("WARN", format, args);

        public void Error(string format, params object[] args) => Write("ERROR", format, args);

        public void ErrorException(string message, Exception exception) => Write("ERROR", "{0} {1}", message, exception);

        public void LogCall([CallerMemberName] string caller = null) => Write("DEBUG", "{0} called", caller);

        private void Write(string level, string format, params object[] args)
        {
            // Callers pass ready-made interpolated strings without arguments, which may hold braces.
            var message = args.Length == 0 ? format : string.Format(format, args);
            Console.Error.WriteLine($"{DateTimeOffset.Now:HH:mm:ss.fff} {level} {name}: {message}");
        }
    }
}
