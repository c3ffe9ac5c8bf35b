/*
 * Holds the application-wide static state: the selected edition and its manufacturer,
 * settings-backed flags, and the shared COM port, TIM, joystick and parameter objects. Assigning
 * Version sets Manufacturer, OutputIsEXE and Joysticks.MaxID. The constructor assigns the device
 * objects, then opens the main window and any windows the saved settings mark visible. Status and
 * HasTrollingValve changes reach listeners through static events raised with a null sender.
 */
using System;
using System.Drawing;
using JoystickProgrammer.COM;
using JoystickProgrammer.Devices;
using JoystickProgrammer.Forms;
using ParameterFile;
using ParameterFile.Parameters;
using Telerik.WinControls.UI;

namespace JoystickProgrammer
{
    public class Globals
    {
        public static int ParameterResetCount { get; set; } = 0;
        //Use RadMessageBox instead of DialogResult.
        public static bool UseRadMessageBox { get; set; } = false;
        public static Size RadMessageBoxSize { get; set; } = Size.Empty;
        public static Point RadMessageBoxButtonLocation { get; set; } = Point.Empty;

        private static readonly NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the value the Version setter actually stored, which differs from the assigned one
        /// when Testing is assigned.
        /// </summary>
        private static Version _version;

        public static event EventHandler<string> StatusChanged;
        public static event EventHandler<bool> HasTrollingValveChanged;

        public static RadForm MainWindow;

        public static Libraries.ApplicationStates State { get; private set; } = new Libraries.ApplicationStates();

        /// <summary>
        /// True for Torlalor EXE versions
        /// </summary>
        public static bool OutputIsEXE { get; set; } = false;

        /// <summary>
        /// Backed by user settings, and each assignment is saved at once, so the value persists
        /// across runs.
        /// </summary>
        public static bool InDeveloperMode
        {
            get => Properties.Settings.Default.InDeveloperMode;
            set
            {
                // A Torlalor service edition can never turn developer mode on; the forced false is
                // still saved.
                if (IsTorlalorServiceTech)
                    value = false;
                Properties.Settings.Default.InDeveloperMode = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Write-only: nothing is stored, and each assignment only raises StatusChanged with the
        /// message.
        /// </summary>
        public static string Status
        {
            set => RaiseStatusChanged(value);
        }

        /// <summary>
        /// Becomes true the first time Testing is assigned to Version, and nothing here sets it
        /// back to false.
        /// </summary>
        public static bool DisplayVersionPicker { get; private set; } = false;

        public static Version Version
        {
            get => _version;
            set
            {
                // Testing is swapped for the edition saved in settings. For example, if settings
                // hold Lordazo, assigning Testing stores Lordazo, picks manufacturer Lordazo and
                // MaxID 10, and leaves the picker enabled.
                if (value == Version.Testing)
                {
                    DisplayVersionPicker = true;
                    value = Properties.Settings.Default.Version;
                }
                _version = value;
                switch (value)
                {
                    case Version.TorlalorEngineer:
                    case Version.TorlalorService:
                        Manufacturer = Manufacturer.Torlalor;
                        // OutputIsEXE is only ever set to true here; switching to a non-Torlalor
                        // version keeps the earlier value.
                        OutputIsEXE = true;
                        Joysticks.MaxID = 6;
                        break;
                    case Version.Lordazo:
                        Manufacturer = Manufacturer.Lordazo;
                        Joysticks.MaxID = 10;
                        break;
                    case Version.Universal:
                        Manufacturer = Manufacturer.Universal;
                        Joysticks.MaxID = 10;
                        break;
                    // Reached only when the edition saved in settings is itself Testing.
                    case Version.Testing:
                        Manufacturer = Manufacturer.Universal;
                        Joysticks.MaxID = 10;
                        break;
                }
            }
        }

        public static Manufacturer Manufacturer { get; private set; }

        public static string VersionNumber { get; set; }

        public static bool IsLordazo => Version.Equals(Version.Lordazo);

        public static bool IsTorlalor => Version.Equals(Version.TorlalorEngineer) || Version.Equals(Version.TorlalorService);

        public static bool IsTorlalorEngineer => Version.Equals(Version.TorlalorEngineer);

        /// <summary>
        /// The InDeveloperMode setter checks this, so Version should be set before developer mode
        /// is changed.
        /// </summary>
        public static bool IsTorlalorServiceTech => Version.Equals(Version.TorlalorService);

        public static bool IsTesting => Version.Equals(Version.Testing);

        public static Parameters Parameters { get; private set; }

        public static ParameterFileID ParameterFileID { get; } = new ParameterFileID();

        /// <summary>
        /// The setting is saved and the event raised only on a real change, so assigning the
        /// current value does nothing.
        /// </summary>
        public static bool HasTrollingValve
        {
            get => Properties.Settings.Default.HasTrollingValve;
            set
            {
                if (Properties.Settings.Default.HasTrollingValve != value)
                {
                    Properties.Settings.Default.HasTrollingValve = value;
                    Properties.Settings.Default.Save();
                    RaiseHasTrollingValveChanged(value);
                }
            }
        }

        public static TIM TIM { get; private set; }

        public static COMPorts COMPorts { get; private set; }

        /// <summary>
        /// Yields null before the constructor has created Joysticks, or whenever Joysticks reports
        /// no active joystick.
        /// </summary>
        public static Joystick Joystick => Joysticks?.ActiveJoystick;

        public static Joysticks Joysticks { get; private set; }

        /// <summary>
        /// Assigns static members, so each new instance replaces every shared device object and
        /// opens another main window. The device objects are assigned before any window is
        /// constructed.
        /// </summary>
        public Globals()
        {
            COMPorts = new COMPorts();
            TIM = new TIM(-1);
            Joysticks = new Joysticks();
            Parameters = new Parameters();

            // FormInitializing stays true only while the window opens. The cast throws if
            // OpenWindow returns something other than a RadForm.
            State.FormInitializing = true;
            MainWindow = (RadForm)Form.OpenWindow(new MainWindow(), null);
            State.FormInitializing = false;
            // A log watcher that is already visible is only brought to the front, not shown twice.
            if (Properties.Settings.Default.LogWatcherIsVisible)
            {
                var logWatcher = LogWatcher.GetInstance();
                if (!logWatcher.Visible)
                    logWatcher.Show();
                else
                    logWatcher.BringToFront();
            }
            if (Properties.Settings.Default.ParameterGridIsVisible)
            {
                State.FormInitializing = true;
                // Passes the main window assigned above, so this step must stay after that
                // assignment.
                Form.OpenWindow(new ParameterGrid(), Globals.MainWindow);
                State.FormInitializing = false;
            }
        }

        #region Event Invocators

        private static void RaiseStatusChanged(string newStatusMessage)
        {
            // Both invocators pass null as the sender because the events are static, and they do
            // nothing when there are no subscribers.
            StatusChanged?.Invoke(null, newStatusMessage);
        }
        private static void RaiseHasTrollingValveChanged(bool newHasTrollingValve)
        {
            HasTrollingValveChanged?.Invoke(null, newHasTrollingValve);
        }

        #endregion
    }
}
