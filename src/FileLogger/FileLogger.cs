using System;
using System.IO;

namespace FileLogger
{
    public enum MessageType
    {
        Error
    }

    /// <summary>
    /// Appends one line (time, type, text) per message to IntegrationService.log in the
    /// application's base directory. SingleInstance is the one logger that every service shares.
    /// </summary>
    public class FileLogger
    {
        private static readonly object fileLock = new object();

        private static readonly string logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IntegrationService.log");

        public static FileLogger SingleInstance { get; } = new FileLogger();

        private FileLogger()
        {
        }

        public void LogMessage(string text, MessageType type)
        {
            lock (fileLock)
            {
                File.AppendAllText(logFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + type + " " + text + Environment.NewLine);
            }
        }
    }
}
