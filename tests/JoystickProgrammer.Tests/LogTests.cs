/*
 * Exercises the program's logging and diagnostic windows while the program runs. NLog writes to
 * LogFile in the temp folder, and the program's Logfile and Session classes parse that text back
 * into sessions and entries. Each window is opened through ClickMenu on the UI thread, found in
 * Application.OpenForms by name, and closed again so later tests start clean. The assembly
 * attribute makes the ExitLast orderer put the "Exit" collection after all others, because
 * ExitTests ends the program that every other test uses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JoystickProgrammer.COM;
using JoystickProgrammer.Forms;
using JoystickProgrammer.Libraries;
using NLog;
using Telerik.WinControls.UI;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("JoystickProgrammer.Tests.ExitLast", "JoystickProgrammer.Tests")]

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// The log jobs, the COM Port Messenger and the log file parser, run in the program as the
    /// fixture started it; each window is opened through the main window's own menu item.
    /// </summary>
    [Collection("Program")]
    public class LogTests
    {
        /// <summary>
        /// The parser test expects "LogTests" as the caller class of the lines this logger writes.
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The tests take this as the file the program's NLog target writes; the shell and upload
        /// tests compare against this same path.
        /// </summary>
        private static readonly string LogFile = Path.GetTempPath() + "joystick-config_log.txt";
        private readonly ProgramFixture _program;

        public LogTests(ProgramFixture program) => _program = program;

        /// <summary>
        /// Clicks a menu item of the main window, e.g. "menuHelpWatchLocalLog".
        /// </summary>
        public static void ClickMenu(string name) => ProgramFixture.Ui(() =>
            ((RadMenuItem)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Globals.MainWindow)).PerformClick());

        /// <summary>
        /// Searches the named open form's whole control tree; [0] throws if no control has the
        /// name, and a form that is not open gives null.
        /// </summary>
        private static T Find<T>(string form, string control) where T : Control =>
            (T)Application.OpenForms[form].Controls.Find(control, true)[0];

        [Fact]
        public void LoggedLinesParseBackWithTheirLevelCallerAndContinuationLines()
        {
            // A fresh marker picks this test's entries out of a log file shared with every other
            // test.
            string marker = Guid.NewGuid().ToString();
            Log.Info("plain " + marker);
            Log.Warn("two " + marker + "\n\tlines");
            Log.Error(new InvalidOperationException("boom"), "failed " + marker);
            // Flushing first makes sure the three lines are in the file before it is read.
            LogManager.Flush();

            var logfile = new Logfile(File.ReadAllText(LogFile));
            Session session = logfile.SessionList[0];
            // EntryList is filled only by ParseEntries, so it must come before the query.
            session.ParseEntries();
            var entries = session.EntryList.Where(entry => entry.Message.Contains(marker)).ToList();

            Assert.Equal(Environment.MachineName, logfile.Machine);
            Assert.Equal(new[] { LogLevel.Info, LogLevel.Warn, LogLevel.Error }, entries.Select(entry => entry.Level));
            Assert.All(entries, entry => Assert.Equal(("LogTests", nameof(LoggedLinesParseBackWithTheirLevelCallerAndContinuationLines)), (entry.SourceCodeClass, entry.SourceCodeFunction)));
            Assert.Equal(DateTime.Today, entries[0].Date.Date);
            // The tab-indented continuation line joins the message after a newline, without its
            // tab.
            Assert.EndsWith(marker + "\nlines", entries[1].Message);
            Assert.Contains("System.InvalidOperationException: boom", entries[2].Message);
        }

        [Fact]
        public void LinesThatAreNotEntriesAreSkippedOrKeptWithoutStoppingTheParse()
        {
            // A rule of '=' characters marks off a session's header, which holds the process time.
            const string rule = "=================================================================================================================================";
            // The text starts with a stray line before any rule, holds an entry with indented
            // continuation lines, and ends with "DEBUGlast", where the level runs straight into
            // the message.
            var logfile = new Logfile("stray text\n" + rule + "\n+ Process Time: 00:00:01.500\n" + rule + "\n" +
                                      "2024-05-01 10:00:00.000 INFO Loaded log file.\n\tSessions: 1\n\t\t2024-05-01 09:00:00, 7 lines in 00:00:02\tLogfile..ctor\n" +
                                      "2024-05-01 10:00:02.000 DEBUGlast\tLogTests.Last\n");
            // The stray line does not produce a session of its own.
            Session session = Assert.Single(logfile.SessionList);
            session.ParseEntries();

            Assert.Equal(TimeSpan.FromSeconds(1.5), session.RunTime);
            // The duration runs from the first entry's 10:00:00 to the last entry's 10:00:02.
            Assert.Equal("00:00:02", session.Duration);
            // The first message keeps only its first indented line; "DEBUGlast" still parses, with
            // "last" as its message.
            Assert.Equal(new[] { "Loaded log file.\nSessions: 1", "last" }, new[] { session.EntryList[0].Message, session.EntryList.Last().Message });

            // a session of one entry lasts no time, and a Windows caller path keeps its drive
            session = new Logfile(rule + "\n+ Process Time: 00:00:01.500\n" + rule + "\n2024-05-01 10:00:00.000 INFO only\tLogTests.Only(C:\\src\\LogTests.cs:42)\n").SessionList[0];
            session.ParseEntries();
            Assert.Equal("00:00:00", session.Duration);
            // The colon after the drive letter is not taken for the line number separator; only
            // the last ":42" is.
            Assert.Equal(("C:\\src\\LogTests.cs", 42), (session.EntryList[0].SourceCodeFile, session.EntryList[0].SourceCodeLineNumber));
        }

        [Fact]
        public void ViewLogFileAndShowInFolderHandTheLogFileToTheShell()
        {
            string record = Path.GetTempPath() + "shell-stand-in.log";
            // Deleting the record first makes the wait below count only this test's two calls.
            File.Delete(record);
            // Putting the stub folder first on PATH, with ':' as separator, means the program's
            // call to explorer.exe runs the stub, which records its command line.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(ProgramFixture.Root, "stubs", "shell") + ":" + Environment.GetEnvironmentVariable("PATH"));

            ClickMenu("menuViewLogfileView");
            ClickMenu("menuViewLogfileShowInFolder");

            ProgramFixture.Wait(() => File.Exists(record) && File.ReadAllLines(record).Length == 2, 10);
            // The two calls may finish in either order, so lines are sorted by length and the
            // plain view call comes first.
            Assert.Equal(new[] { "explorer.exe " + LogFile, "explorer.exe /select," + LogFile }, File.ReadAllLines(record).OrderBy(line => line.Length));
        }

        [Fact]
        public void LogWatcherShowsNewLinesAgainAfterItWasClosedAndReopened()
        {
            // Developer mode is turned on only for this test and turned off in finally.
            Globals.InDeveloperMode = true;
            try
            {
                ClickMenu("menuHelpWatchLocalLog");
                var box = ProgramFixture.Ui(() => Find<RichTextBox>("LogWatcher", "log"));
                Log.Info("first");
                ProgramFixture.Wait(() => ProgramFixture.Ui(() => box.Text.Contains("first")), 5);

                ProgramFixture.Ui(() => Application.OpenForms["LogWatcher"].Close());
                ClickMenu("menuHelpWatchLocalLog");
                Log.Info("reopened");
                // The wait reads the box captured before the close, so it passes only if the
                // reopened watcher shows new lines in that same control.
                ProgramFixture.Wait(() => ProgramFixture.Ui(() => box.Text.Contains("reopened")), 5);
            }
            finally
            {
                ProgramFixture.Ui(() => Application.OpenForms["LogWatcher"].Close());
                Globals.InDeveloperMode = false;
            }
        }

        [Fact]
        public void LogViewerListsTheSessionsAndShowsAnEntrysText()
        {
            ClickMenu("menuHelpLogViewUploadedLogFiles");
            ProgramFixture.Ui(() =>
            {
                var entries = Find<DataGridView>("LogViewer", "gridEntries");
                Assert.NotEmpty(((LogViewer)Application.OpenForms["LogViewer"]).Sessions.Rows.Cast<DataGridViewRow>());
                Assert.NotEmpty(entries.Rows.Cast<DataGridViewRow>());
                // Making a cell of row 1 current selects that entry; the grid therefore needs at
                // least two rows.
                entries.CurrentCell = entries.Rows[1].Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
                Assert.Equal(((Entry)entries.Rows[1].DataBoundItem).Text, Find<RadLabel>("LogViewer", "labelEntryText").Text);
                // The viewer is closed in the same UI call, after its checks.
                Application.OpenForms["LogViewer"].Close();
            });
        }

        [Fact]
        public void UploadRefusesAnEmptyDescriptionAndSendsTheDescriptionWithTheLogFile()
        {
            string store = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The receiver listens on the port taken from the LogUploadAddress setting, so the
            // program's upload reaches it and is stored in the new folder.
            var receiver = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(ProgramFixture.Root, "stubs", "upload", "receiver.py")}\" --port {new Uri(Properties.Settings.Default.LogUploadAddress).Port} --dir \"{store}\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waiting for "ready" makes sure the receiver is listening before the upload is
                // sent.
                Assert.StartsWith("ready", receiver.StandardOutput.ReadLine());
                ClickMenu("menuHelpUploadLogFile");
                ProgramFixture.Ui(() =>
                {
                    Find<RadButton>("LogUpload", "buttonSend").PerformClick();
                    Assert.NotEmpty(Find<RadLabel>("LogUpload", "labelStatus").Text);
                    // With an empty description the window shows a status text and sends nothing.
                    Assert.Empty(Directory.GetFiles(store));

                    Find<RadTextBox>("LogUpload", "textBoxDescription").Text = "The gauge froze.";
                    Find<RadButton>("LogUpload", "buttonSend").PerformClick();
                    // A successful send closes the upload window inside the click.
                    Assert.Null(Application.OpenForms["LogUpload"]);
                });
                Assert.Equal("The gauge froze.", File.ReadAllText(Path.Combine(store, "1-description.txt")));
                // The log keeps growing after the upload, so only the first 200 characters of the
                // uploaded copy are compared with the start of the current file.
                Assert.StartsWith(File.ReadAllText(Path.Combine(store, "1-log.txt")).Substring(0, 200), File.ReadAllText(LogFile));
            }
            finally
            {
                receiver.Kill();
            }
        }

        [Fact]
        public void MessengerSendsACommandAndListsTheDevicesReply()
        {
            ClickMenu("menuHelpCOMPortMessenger");
            string shown = ProgramFixture.Ui(() =>
            {
                Find<RadTextBox>("COMDebug", "textBoxCommand").Text = "RD,1,14";
                Find<RadButton>("COMDebug", "buttonSend").PerformClick();
                var list = Find<ListBox>("COMDebug", "listMessages");
                // The list control can still be read after its form closes, so the last message is
                // taken after Close.
                Application.OpenForms["COMDebug"].Close();
                return (string)list.Items[list.Items.Count - 1];
            });
            // The device's newest log line is its reply to this command.
            string reply = _program.Device.Log.Trim().Split('\n').Last();
            Assert.StartsWith("RD,1,14 -> Value = ", reply);
            // The messenger shows the command, two spaces, ">>", two spaces, then the value from
            // the device's reply.
            Assert.Equal("RD,1,14  >>  " + reply.Substring("RD,1,14 -> Value = ".Length), shown);
        }
    }

    /// <summary>
    /// File > Exit ends the program that all other tests share, so it runs in a collection of its
    /// own, ordered after the others; run alone, it starts the program first.
    /// </summary>
    [Collection("Exit")]
    public class ExitTests
    {
        [Fact]
        public void ExitClosesThePortAndEndsTheProgram()
        {
            // A using statement accepts null: a fixture is made, and disposed at the end, only
            // when no program is running yet.
            using (Globals.MainWindow == null ? new ProgramFixture() : null)
            {
                // The port is captured now, so it can still be checked after the window is gone.
                COMPort port = ProgramFixture.Ui(() => COMPorts.ActiveCOMPort);
                Assert.True(port.IsOpen);
                // an open log watcher closes with the program
                Globals.InDeveloperMode = true;
                LogTests.ClickMenu("menuHelpWatchLocalLog");
                var watcher = ProgramFixture.Ui(() => Application.OpenForms["LogWatcher"]);

                // BeginInvoke posts the click without waiting, so the test thread stays free while
                // the exit runs on the UI thread.
                Globals.MainWindow.BeginInvoke((Action)(() => LogTests.ClickMenu("menuFileExit")));
                ProgramFixture.Wait(() => Globals.MainWindow.IsDisposed, 20);
                // The port must be closed by the time the main window is disposed.
                Assert.False(port.IsOpen);
                ProgramFixture.Wait(() => watcher.IsDisposed, 10);
            }
        }
    }

    /// <summary>
    /// Orders test collections so that "Exit" runs last.
    /// </summary>
    public class ExitLast : ITestCollectionOrderer
    {
        /// <summary>
        /// OrderBy on a bool puts false before true and keeps the order of equal keys, so every
        /// other collection keeps its place ahead of "Exit".
        /// </summary>
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(collection => collection.DisplayName == "Exit");
    }
}
