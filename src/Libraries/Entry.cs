/*
 * Parses one log line, held in Text, into its date, level, sender and message, and, when present,
 * the calling class, method, source file and line number. The constructor only stores the text;
 * Parse does the work once, caches the outcome in _parsed and reports IsValid. IsValid starts true
 * and is cleared by any step that finds malformed data. Parse splits the line at its last tab into
 * an entry and a caller. ParseEntry reads the fixed-width fields from the entry, and ParseCaller
 * hands the caller to ParseCodeLocation and ParseFileLocation.
 */
using System;
using NLog;

namespace JoystickProgrammer.Libraries
{
    public class Entry
    {
        #region Properties
        public string Text { get; } = "";
        public int ID { get; }
        public int Line { get; set; }
        public DateTime Date { get; private set; }
        public LogLevel Level { get; private set; }
        public DeviceType Sender { get; private set; }
        public string Message { get; private set; }
        public string SourceCodeClass { get; private set; }
        public string SourceCodeFunction { get; private set; }
        public string SourceCodeFile { get; private set; } = "";
        public int SourceCodeLineNumber { get; private set; }
        bool IsValid { get; set; }
        #endregion
        #region Private Variables
        private bool _parsed;
        #endregion
        #region Constructor
        public Entry(int id, string text)
        {
            ID = id;
            Text = text;
            _parsed = false;
            Message = SourceCodeClass = SourceCodeFunction = SourceCodeFile = "";
            Line = SourceCodeLineNumber = 0;
            IsValid = true;
        }
        #endregion
        /// <summary>
        /// Repeat calls return the first result without parsing again.
        /// </summary>
        public bool Parse() {
            if (_parsed) return IsValid;
            if (string.IsNullOrEmpty(Text)) {
                IsValid = false;
                _parsed = true;
                return IsValid;
            }
            // The last tab is used so that tabs inside the message stay with the entry; only text
            // after the final tab can be a caller.
            int location = Text.LastIndexOf("\t", StringComparison.Ordinal);
            if (location == -1) {
                ParseEntry(Text);
                _parsed = true;
                return IsValid;
            }
            string entry;
            string caller;
            try {
                entry = Text.Substring(0, location).Trim();
                caller = Text.Substring(location + 1).Trim();
            } catch (Exception exception) {
                Log.Error(exception, $"Splitting line into entry and caller caused an exception.\n\tLine: '{Text}'");
                IsValid = false;
                _parsed = true;
                return IsValid;
            }
            // A caller must look like "Class.Method" with no spaces; anything else after the tab,
            // for example "took 3 s", is joined back onto the entry with its tab and no caller is
            // parsed.
            if (caller.Contains(" ") || !caller.Contains(".")) {
                entry += "\t" + caller;
                caller = "";
            } else if (string.IsNullOrWhiteSpace(caller)) {
                Log.Error("Invalid entry for caller: '" + Text + "'");
            } else {
                ParseCaller(caller);
            }
            if (string.IsNullOrWhiteSpace(entry)) {
                Log.Error("Invalid entry for line: '" + Text + "'");
                IsValid = false;
                _parsed = true;
                return IsValid;
            }
            ParseEntry(entry);
            _parsed = true;
            return IsValid;
        }
        private void ParseEntry(string entry) {
            // Warn of possibly invalid entries due to length
            if (entry.Length < 31) {
                // A short line is flagged invalid but parsing continues, so its fields are still
                // filled where possible; the split widths below, 24, 5 and 2, add up to this
                // 31-character minimum.
                IsValid = false;
                Log.Warn($"Line is too short to be valid: '{entry}'");
            }
            // Parse the date and time
            string[] parts = StringUtilities.SplitAtChar(entry, 24);
            Date = Logging.ParseLogDate(parts[0]);
            // Parse the Level
            parts = StringUtilities.SplitAtChar(parts[1], 5);
            Level = Logging.ParseLogLevel(parts[0]);
            // Parse the sender
            entry = parts[1];
            // An optional 2-character numeric sender follows, space-padded like " 0": 0 is TIM, a
            // positive value is a Joystick, a negative value is ConfigTool. A non-number leaves
            // Sender unchanged, but the two characters are still removed.
            if (char.IsDigit(entry.TrimStart()[0])) {
                parts = StringUtilities.SplitAtChar(entry, 2);
                if (int.TryParse(parts[0], out var sender)) {
                    if (sender == 0) {
                        Sender = DeviceType.TIM;
                    } else if (sender > 0) {
                        Sender = DeviceType.Joystick;
                    } else {
                        Sender = DeviceType.ConfigTool;
                    }
                }
                entry = parts[1];
            }
            Message = entry;
        }
        private void ParseCaller(string caller) {
            // With both a parenthesis and a colon the caller is read like
            // "Form.Load(C:\src\Form.cs:42)": the text before "(" is the code location, and the
            // text after it, minus its last character (the closing parenthesis), is the file
            // location.
            if (caller.Contains("(") && caller.Contains(":")) {
                string[] parts = caller.Split('(');
                ParseCodeLocation(parts[0]);
                ParseFileLocation(parts[1].Substring(0, parts[1].Length - 1));
            } else {
                ParseCodeLocation(caller);
            }
        }
        private void ParseCodeLocation(string codeLocation) {
            // A count of 2 splits only at the first dot, so "Form.Load" gives class "Form" and
            // method "Load", while "Ns.Form.Load" gives class "Ns" and method "Form.Load"; text
            // with no dot gives one part and is marked invalid.
            string[] codeLocationParts = codeLocation.Split(".".ToCharArray(), 2);
            switch (codeLocationParts.Length)
            {
                case 2:
                    SourceCodeClass = codeLocationParts[0];
                    SourceCodeFunction = codeLocationParts[1];
                    break;
                case 3:
                    SourceCodeClass = codeLocationParts[0];
                    if (string.IsNullOrEmpty(codeLocationParts[1]) && codeLocationParts[2] == "ctor")
                    {
                        SourceCodeFunction = "Constructor";
                    }
                    break;
                default:
                    Log.Error("Unknown Code Location format: '" + codeLocation + "'");
                    IsValid = false;
                    break;
            }
        }
        private void ParseFileLocation(string fileLocation){
            try {
                // Without a colon there is no line number, so SourceCodeLineNumber stays 0.
                if (!fileLocation.Contains(":"))
                {
                    SourceCodeFile = fileLocation;
                    return;
                }
                // The line number follows the last colon, so a drive letter's colon stays in the file.
                int colon = fileLocation.LastIndexOf(':');
                SourceCodeFile = fileLocation.Substring(0, colon);
                if (int.TryParse(fileLocation.Substring(colon + 1), out int lineNumber))
                {
                    SourceCodeLineNumber = lineNumber;
                }
                else
                {
                    Log.Error("Unable to parse the line number: '" + fileLocation + "'");
                    IsValid = false;
                    return;
                }
            } catch (Exception exception) {
                // An exception here is only logged; IsValid is left as it was.
                Log.Error(exception, $"Unable to parse log file location for line '{fileLocation}'");
            }
        }
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }
}
