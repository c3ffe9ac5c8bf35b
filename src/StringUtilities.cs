using System;
using System.Collections.Generic;

namespace JoystickProgrammer
{
    public static class StringUtilities
    {
        /// <summary>
        /// Drops the line ends of a command or reply, so "RD,1,14\r" logs as "RD,1,14".
        /// </summary>
        public static string CleanCOMString(this string text) => text.Replace("\r", string.Empty).Replace("\n", string.Empty);

        /// <summary>
        /// Splits "WR,1,14,50" into action, device and parameter; a command without commas, such
        /// as "COMM TEST", is addressed to the COM port itself ("C").
        /// </summary>
        public static Dictionary<COMMessagePart, string> ParseCOMString(this string command)
        {
            string[] parts = command.CleanCOMString().Split(',');
            return new Dictionary<COMMessagePart, string>
            {
                [COMMessagePart.Action] = parts[0],
                [COMMessagePart.DeviceID] = parts.Length > 1 ? parts[1] : "C",
                [COMMessagePart.ParameterID] = parts.Length > 2 ? parts[2] : string.Empty,
            };
        }

        /// <summary>
        /// Returns the text before index n and the text from n on.
        /// </summary>
        public static string[] SplitAtChar(string text, int n)
        {
            n = Math.Min(n, text.Length);
            return new[] { text.Substring(0, n), text.Substring(n) };
        }

        /// <summary>
        /// Log files written on Windows carry "\r\n"; the parser splits on "\n" alone.
        /// </summary>
        public static string CleanLogString(string text) => text.Replace("\r", string.Empty);

        public static string ToMessageBoxHeader(string header) => header.ToUpper() + Environment.NewLine;

        public static string ToMessageBoxDefinition(string term, string definition) =>
            "   " + term + (definition.Length > 0 ? ": " + definition : string.Empty) + Environment.NewLine;

        public static string ToMessageBoxItalicText(string text) => text + Environment.NewLine;

        public static string ToMessageBoxText(string text) => text + Environment.NewLine;

        public static string RemoveTrailingSpaces(string text) => text.TrimEnd();
    }
}
