using System;
using System.IO;
using System.Windows.Forms;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace JoystickProgrammer
{
    public static class Utilities
    {
        /// <summary>
        /// Sets up the windows and the log, then creates Globals, which opens the main window.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Each run writes a header that Libraries/Logfile.cs reads back as one session.
            string rule = new string('=', 129);
            var file = new FileTarget("logfile")
            {
                FileName = Path.GetTempPath() + "joystick-config_log.txt",
                KeepFileOpen = false,
                WriteHeaderWhenInitialFileNotEmpty = true,
                Header = "${newline}" + rule + "${newline}+     Machine : ${machinename}${newline}+     Domain : ${environment-user:userName=false:domain=true}" +
                         "${newline}+     User : ${environment-user}${newline}+     Version : ${assembly-version}${newline}" + rule +
                         "${newline}+ Process Time: ${processtime}${newline}" + rule,
                Layout = "${date:format=yyyy-MM-dd HH\\:mm\\:ss.fff} ${level:uppercase=true:padding=-5}${message}${onexception:${newline}${exception:format=tostring}}" +
                         "\t${callsite:includeNamespace=false:fileName=true:includeSourcePath=false}",
            };
            var config = new LoggingConfiguration();
            config.AddRule(LogLevel.Debug, LogLevel.Fatal, file);
            LogManager.Configuration = config;

            new Globals();
        }

        /// <summary>
        /// Shows the wait cursor until disposed; the label names the work in the log.
        /// </summary>
        public sealed class WaitCursor : IDisposable
        {
            private static readonly Logger Log = LogManager.GetCurrentClassLogger();
            private readonly string _label;

            public WaitCursor(string label = null)
            {
                _label = label;
                Cursor.Current = Cursors.WaitCursor;
                if (_label != null) Log.Trace("Busy: " + _label);
            }

            public void Dispose()
            {
                Cursor.Current = Cursors.Default;
                if (_label != null) Log.Trace("Done: " + _label);
            }
        }

        /// <summary>
        /// Holds the grid's layout while its rows are rebuilt.
        /// </summary>
        public sealed class SuspendGridLayout : IDisposable
        {
            private readonly Control _grid;

            public SuspendGridLayout(Control grid, string name)
            {
                _grid = grid;
                _grid.SuspendLayout();
            }

            public void Dispose() => _grid.ResumeLayout();
        }
    }
}
