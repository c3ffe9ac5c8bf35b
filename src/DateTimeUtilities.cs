/*
 * Formats timestamps and durations as fixed text for display.
 */
using System;

namespace JoystickProgrammer
{
    public static class DateTimeUtilities
    {
        public static string ToDateTimeString(DateTime dateTime) => dateTime.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// Days are dropped, so a span of 26 hours prints as 02:00:00.
        /// </summary>
        public static string ToDurationString(TimeSpan duration) => duration.ToString(@"hh\:mm\:ss");
    }
}
