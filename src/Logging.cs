using System;
using System.Globalization;
using System.Linq;
using NLog;

namespace JoystickProgrammer
{
    public static class Logging
    {
        /// <summary>
        /// The date layout of the log file; with the space after it, 24 characters.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public static void LogException(Exception exception) => Log.Error(exception, exception.Message);

        public static void LogException(this Exception exception, string context) => Log.Error(exception, context + ": " + exception.Message);

        /// <summary>
        /// Entry marks a line that is not an entry as invalid and parses on, so a text that is not
        /// a date gives DateTime.MinValue rather than throwing.
        /// </summary>
        public static DateTime ParseLogDate(string date)
        {
            DateTime.TryParseExact(date.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed);
            return parsed;
        }

        /// <summary>
        /// A text that is not a level name gives LogLevel.Off, for the same reason.
        /// </summary>
        public static LogLevel ParseLogLevel(string level) =>
            LogLevel.AllLevels.FirstOrDefault(known => known.Name.Equals(level.Trim(), StringComparison.OrdinalIgnoreCase)) ?? LogLevel.Off;

        public static TimeSpan ParseLogTime(string time) => TimeSpan.Parse(time.Trim(), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Logs the start and the end of a block of work.
    /// </summary>
    public sealed class LogSection : IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private readonly string _title;

        public LogSection(string title)
        {
            _title = title;
            Log.Debug("--> " + _title);
        }

        public void Dispose() => Log.Debug("<-- " + _title);
    }
}
