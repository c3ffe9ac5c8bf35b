using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using JoystickProgrammer.COM;
using JoystickProgrammer.Forms;
using Telerik.WinControls.UI;

namespace JoystickProgrammer {
    /// <summary>
    /// Builds a per-version tally of connected joysticks for a property panel, rebuilt after each
    /// joystick search and cleared when the port or active joystick goes away.
    /// </summary>
    public class SystemJoystickSettings {
        readonly MainWindow _mainWindow;

        /// <summary>
        ///     SettingsChanged event
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        ///     A list of versions and their respective counts
        /// </summary>
        public RadPropertyStore Versions { get; }

        public SystemJoystickSettings(MainWindow mainWindow) {
            _mainWindow = mainWindow;

            Versions = new RadPropertyStore();

            // Both subscriptions hold this instance from static globals, so it stays alive and
            // keeps reacting for as long as those globals do.
            Globals.Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;

            Globals.COMPorts.RegisterCOMStateChangedListener(COMStateChanged_Received);
        }

        /// <summary>
        ///     Resets everything
        /// </summary>
        void Reset() {
            // Clears only when there is no open port or no active joystick; otherwise the last
            // tally stays on screen.
            if(!COMPorts.HasActiveCOMPort || !Globals.Joysticks.HasActiveJoystick)
                Versions.Clear();
            RaisePropertyChanged();
        }

        /// <summary>
        ///     Raises the property changed event
        /// </summary>
        void RaisePropertyChanged() {
            // Sender and args are null, so handlers must not read either one.
            SettingsChanged?.Invoke(null, null);
        }

        /// <summary>
        ///     Invoked when the COM port state changes
        /// </summary>
        /// <param name="sender">An object that can be cast to a COMHandler</param>
        /// <param name="e">Not used</param>
        void COMStateChanged_Received(object sender, COMPortStateChangedEventArgs e) {
            // Open and any other state leave the tally untouched; only these three clear it.
            switch(e.NewCOMPortState) {
                case COMPortState.Opening:
                case COMPortState.Searching:
                case COMPortState.Closed:
                    Reset();
                    break;
            }
        }

        /// <summary>
        ///     Invoked when the joystick detection system has detected joysticks
        /// </summary>
        /// <param name="sender">An object that can be cast to a JoystickSearch</param>
        /// <param name="e">Not used</param>
        void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e) {
            // Changes raised while a search is still running are ignored so the tally is built
            // once, from the finished list.
            if(Globals.State.SearchingForJoysticks)
                return;


            switch(e.PropertyName) {
                case "SearchForJoysticks":
                    Versions.Clear();

                    var count = 0;

                    // Keyed by the raw double version, so two revisions that differ only past the
                    // second decimal get separate rows that can show the same label.
                    var versions = new Dictionary<double, int>();

                    foreach(var joystick in Globals.Joysticks.ConnectedJoysticks) {
                        if(versions.ContainsKey(joystick.SW_REV.Value))
                            versions[joystick.SW_REV.Value]++;
                        else
                            versions.Add(joystick.SW_REV.Value, 1);

                        count++;
                    }

                    var versionKeys = versions.Keys.ToList();

                    // Sorting the keys gives ascending version rows, e.g. v1.20 before v2.05,
                    // regardless of the order the joysticks were found in.
                    versionKeys.Sort();

                    foreach(var key in versionKeys) {
                        // The leading space in the label is kept deliberately and is part of the
                        // displayed text; key 1.5 shows as " v1.50".
                        Versions.Add(new PropertyStoreItem(typeof(int), " v" + $"{key:0.00}", versions[key], string.Empty, string.Empty, true));
                    }

                    // Total equals the sum of the version counts; with no joysticks only the "
                    // Total" row remains, showing 0.
                    Versions.Add(new PropertyStoreItem(typeof(int), " Total", count, string.Empty, string.Empty, true));
                    RaisePropertyChanged();

                    // Switches the main window to the joystick tab after each completed search.
                    _mainWindow.ActiveTab = InfoContainerTab.Joysticks;

                    break;
            }
        }
    }
}
