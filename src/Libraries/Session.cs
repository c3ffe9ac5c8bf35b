/*
 * Splits the text of one log session into Entry objects, one per log line plus its continuation
 * lines, and records when the session started and ended. Parse runs once. It builds EntryList,
 * then fully parses only the first and last entries to take their dates for Started, Ended and
 * Duration; ParseEntries must be called to parse the rest. After Parse the raw text is cleared,
 * and later calls return the cached result.
 */
using System;
using System.Collections.Generic;
using NLog;

namespace JoystickProgrammer.Libraries
{
    public class Session
    {
        #region Properties
        public int ID { get; set; }
        private bool _valid;
        private string _text;
        public string Started => DateTimeUtilities.ToDateTimeString(_started);
        public string Ended => DateTimeUtilities.ToDateTimeString(_ended);
        public string Duration => DateTimeUtilities.ToDurationString(_ended - _started);
        public TimeSpan RunTime { get; }
        bool IsValid { get; set; }
        public int Lines { get; private set; }
        public int Entries => EntryList.Count;
        public List<Entry> EntryList { get; private set; }
        #endregion
        #region Private Variables
        private DateTime _started;
        private DateTime _ended;
        private bool _parsed;
        #endregion
        #region Constructor
        public Session(int id, string text, TimeSpan runTime)
        {
            ID = id;
            _text = text.Trim();
            EntryList = new List<Entry>();
            _valid = true;
            _parsed = false;
            RunTime = runTime;
        }
        #endregion
        /// <summary>
        /// Empty text returns false without setting _parsed, so each later call logs the warning
        /// again.
        /// </summary>
        public bool Parse() {
            if (_parsed) return _valid;
            try {
                if (_text.Length == 0) {
                    Log.Warn("Session created with a zero-length string");
                    _valid = false;
                    return _valid;
                }
                string[] lines = _text.Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // Lines counts every non-empty split line, including delimiter and continuation
                // lines, so it can exceed Entries.
                Lines = lines.Length;
                for (int line = 0; line < Lines; line++) {
                    string entry;
                    string titleLine = lines[line].Trim();
                    if (titleLine.Length == 0 || titleLine.Equals("\n")) {
                        Log.Trace($"Skipping empty line of length: [{titleLine.Length}]");
                        continue;
                    }
                    if (titleLine.StartsWith("=")) {
                        Log.Trace("Skipping title line delimiter: " + titleLine);
                        continue;
                    }
                    if (titleLine.StartsWith("+=")) {
                        Log.Trace("Skipping section line delimiter: " + titleLine);
                        continue;
                    }
                    if (titleLine.StartsWith(@"+")) {
                        Log.Warn("Skipping line starting with '+': " + titleLine + ". Shouldn't get these?");
                        continue;
                    }
                    // Following lines are appended to this entry until one that is blank or starts
                    // with a digit, which begins the next entry; advancing the outer index here
                    // keeps absorbed lines from being read again. For example "12:00 Start"
                    // followed by "  detail" yields one entry of two lines.
                    for (; line + 1 < lines.Length; line++) {
                        entry = lines[line + 1].Trim();
                        if (string.IsNullOrWhiteSpace(entry) || char.IsDigit(entry[0])) {
                            break;
                        }
                        titleLine += "\n" + entry;
                    }
                    // Entry IDs are 1-based in the order the entries appear in the session.
                    EntryList.Add(new Entry(EntryList.Count + 1, titleLine));
                }
            } catch (Exception exception) {
                // After an exception the entries gathered so far are kept and _valid stays true.
                string excerpt = _text.Length > 30 ? _text.Substring(0,30) : _text;
                Log.Error(exception, $"Unable to create Session object from string starting with: {excerpt}");
            }
            // With no entries, _started and _ended keep their default value, so Duration is zero.
            Entry boundaryEntry = null;
            if (Entries > 0)
            {
                boundaryEntry = EntryList[0];
                boundaryEntry.Parse();
                _started = boundaryEntry.Date;
            }
            // With a single entry, it is both the first and the last, so Duration is zero.
            if (Entries > 0)
            {
                boundaryEntry = EntryList[Entries-1];
                boundaryEntry.Parse();
                _ended = boundaryEntry.Date;
            }
            _text = "";
            _parsed = true;
            return _valid;
        }
        public void ParseEntries() {
            foreach (Entry entry in EntryList)
            {
                entry.Parse();
            }
        }
        public override string ToString()
        {
            return $"{DateTimeUtilities.ToDateTimeString(_started)}, {Lines} lines in {Duration}";
        }
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }
}
