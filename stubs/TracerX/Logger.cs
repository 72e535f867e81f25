// Stand-in for the TracerX logger: only the members this project uses. Every logger appends
// timestamped lines to the one file TracerX.log beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace TracerX
{
    public class Logger
    {
        static readonly object sync = new object();
        static readonly Dictionary<string, Logger> loggers = new Dictionary<string, Logger>();

        Logger(string name) { Name = name; }

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TracerX.log"); }
        }

        public string Name { get; private set; }

        public static Logger GetLogger(string name)
        {
            name = name ?? "";
            lock (sync)
            {
                Logger logger;
                if (!loggers.TryGetValue(name, out logger)) loggers[name] = logger = new Logger(name);
                return logger;
            }
        }

        public void Debug(string message) { Write("DEBUG", message); }
        public void Info(string message) { Write("INFO", message); }
        public void Warn(string message) { Write("WARN", message); }
        public void Error(string message) { Write("ERROR", message); }
        public void Fatal(string message) { Write("FATAL", message); }
        public void Verbose(string message) { Write("VERBOSE", message); }

        // Logs "<method> entering" now and "<method> leaving" when the result is disposed.
        public IDisposable InfoCall([CallerMemberName] string method = "")
        {
            Info(method + " entering");
            return new Call(this, method);
        }

        /// <summary>
        /// Every level is written to the one text file; the real TracerX writes a message only
        /// where the logger's trace level for a destination lets it through.
        /// </summary>
        void Write(string level, string message)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " " + Name + " " + message + Environment.NewLine;
                lock (sync) File.AppendAllText(LogFile, line);
            }
            catch (Exception)
            {
                // Logging never fails the caller.
            }
        }

        sealed class Call : IDisposable
        {
            readonly Logger logger;
            readonly string method;
            bool left;

            public Call(Logger logger, string method) { this.logger = logger; this.method = method; }

            public void Dispose()
            {
                if (left) return;
                left = true;
                logger.Info(method + " leaving");
            }
        }
    }
}
