/*
 * Turns the full text of a log file into a list of Session objects plus the machine, domain, user
 * and version recorded in its header. ParseLogFile cleans the text, splits it on a long line of
 * "=" characters and sorts each chunk by how it starts. A "+     Machine" chunk fills the header
 * properties, a "+ Process Time:" chunk sets a run time held for the next session, and a chunk
 * starting with a digit becomes a Session. Any other chunk is dropped. The string constructor runs
 * this parse and logs the summary from ToString; the parameterless one leaves an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;

namespace JoystickProgrammer.Libraries
{
    public class Logfile
    {
        public string Machine { get; set; }
        public string Domain { get; set; }
        public string User { get; set; }
        public string Version { get; set; }
        public int Sessions => SessionList.Count;
        public List<Session> SessionList { get; set; }
        public Logfile()
        {
            SessionList = new List<Session>();
        }
        public Logfile(string log)
        {
            SessionList = new List<Session>();
            ParseLogFile(log);
            Log.Info(ToString());
        }
        /// <summary>
        /// Linear search by ID; returns null when no session has that ID.
        /// </summary>
        public Session GetSession(int sessionID)
        {
            foreach (Session session in SessionList)
            {
                if (session.ID == sessionID)
                {
                    return session;
                }
            }
            return null;
        }
        public sealed override string ToString() {
            int totalLines = 0;
            StringBuilder builder = new StringBuilder();
            builder.Append($"Loaded log file.\n\tSessions: {SessionList.Count}\n\t");
            foreach (Session session in SessionList)
            {
                totalLines += session.Lines;
                builder.Append($"\t{session}\n\t");
            }
            // The average uses integer division and is 0 when there are no sessions; for example 3
            // sessions with 10 lines in total report 3.
            builder.Append($"\n\tTotal Lines: {totalLines}\n\tAverage Lines per Session: {(SessionList.Count == 0 ? 0 : totalLines/SessionList.Count)}");
            return builder.ToString();
        }
        public void ParseLogFile(string logFileContent)
        {
            // IDs count up from 1 in file order, and only sessions whose Parse succeeds consume
            // one.
            int sessionID = 1;
            // Remove extraneous and misleading substring containing separator character
            logFileContent = StringUtilities.CleanLogString(logFileContent);
            // Split file into sessions
            string[] perSessionStrings = logFileContent.Split(new string[] { "=================================================================================================================================" }, StringSplitOptions.None);
            TimeSpan processTime = new TimeSpan();
            // A process-time chunk is expected before the session it belongs to; its value goes to
            // the next session created and is reset to zero only after a session parses
            // successfully, so a session with no process-time chunk of its own gets TimeSpan.Zero.
            foreach (string line in perSessionStrings)
            {
                string trimmedLine = line.Trim();
                if (trimmedLine.Length == 0)
                {
                    continue;
                }
                // Check for log meta lines
                if (trimmedLine.StartsWith("+     Machine"))
                {
                    ParseLogMetaLines(trimmedLine);
                }
                // Extract the process time
                else if (trimmedLine.StartsWith("+ Process Time:"))
                {
                    processTime = ParseProcessTime(trimmedLine);
                }
                // Skip unknown lines that don't match the expected format
                else if(!Char.IsDigit(trimmedLine[0]))
                {
                    continue;
                }
                // Create a session
                else
                {
                    Session session = new Session(sessionID, trimmedLine, processTime);
                    if (session.Parse())
                    {
                        // Insert at the beginning of the list
                        SessionList.Insert(0, session);
                        processTime = TimeSpan.Zero;
                        sessionID++;
                    }
                    else
                    {
                        Log.Error("Session not valid");
                    }
                }
            }
        }
        private void ParseLogMetaLines(string lines)
        {
            string[] sessionSummaryLines = lines.Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            Log.Trace($"Found {sessionSummaryLines.Length} logfile meta lines");
            foreach (var summaryLine in sessionSummaryLines)
            {
                string metaLine = summaryLine.Trim();
                Log.Trace("\tmetaLine='" + metaLine + "'");
                // Each line drops its first character, the leading "+", and must then split on ":"
                // into exactly a key and a value; a value that itself contains a colon gives three
                // parts and is rejected.
                string[] lineParts = metaLine.Substring(1).Trim().Split(':');
                if (lineParts.Length != 2)
                {
                    string error = $"Unknown log meta data format. Expected two parts, got {lineParts.Length}. Values=";
                    error = lineParts.Aggregate(error, (current, part) => current + part + ",");
                    Log.Error(error);
                    // Returning here, or on an unknown key below, abandons the remaining meta
                    // lines, so header properties after a bad line stay unset.
                    return;
                }
                switch (lineParts[0].Trim())
                {
                    case "+": // Ignore this line
                        break;
                    case "Machine":
                        Machine = lineParts[1].Trim();
                        break;
                    case "Domain":
                        Domain = lineParts[1].Trim();
                        break;
                    case "User":
                        User = lineParts[1].Trim();
                        break;
                    case "Version":
                        Version = lineParts[1].Trim();
                        break;
                    default:
                        Log.Error("Unknown identifier: " + lineParts[0].Trim() + ". Value=" + lineParts[1].Trim());
                        return;
                }
            }
        }
        private static TimeSpan ParseProcessTime(string line)
        {
            Log.Trace("Log process time = '" + line + "'");
            line = line.Replace("+ Process Time: ", "").Trim();
            return Logging.ParseLogTime(line);
        }
        // Logging
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }
}
