/*
 * Opens the configuration windows from their buttons in the running program, changes one value as
 * the property grid would, saves, and finds the expected "WR,device,parameter,value" command in
 * the fixture's device log. Commands are built with the active joystick's id, so the tests hold
 * for whichever joystick is selected. Tests that change THRUST_CONFIG, a device's write state or
 * the connection put it back in a finally block, because the Program collection shares one running
 * program.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static JoystickProgrammer.Tests.ProgramFixture;

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// The configuration windows, opened from their buttons as the user opens them.
    /// </summary>
    [Collection("Program")]
    public class ConfigurationTests
    {
        private readonly ProgramFixture _fixture;

        public ConfigurationTests(ProgramFixture fixture) { _fixture = fixture; }

        /// <summary>
        /// Read at each use, so an expected command carries the id of the joystick active when it
        /// is built.
        /// </summary>
        private static int JS => Globals.Joysticks.ActiveJoystickID;

        /// <summary>
        /// Clicks the button on the owner and returns the window it opened.
        /// </summary>
        private static System.Windows.Forms.Form Open(Control owner, string button, string window)
        {
            // a message box left by a restart's connect keeps the button from taking the click
            Wait(() => Ui(() => owner.Controls.Find(button, true)[0].CanSelect), 10);
            Ui(() => ((Button)owner.Controls.Find(button, true)[0]).PerformClick());
            // Application.OpenForms is indexed by the form's Name, so window is a Name; a form not
            // yet open gives null, and Wait keeps polling.
            Wait(() => Ui(() => Application.OpenForms[window] != null), 10);
            return Ui(() => Application.OpenForms[window]);
        }

        /// <summary>
        /// Changes one value in the window's grid, as the grid does, and clicks the button.
        /// </summary>
        private static void Change(System.Windows.Forms.Form window, string property, object value, string button = "buttonSave") => Ui(() =>
        {
            // The descriptor comes from the selected object itself, not from the grid's view, so
            // the view's ReadOnly and RadRange checks don't apply to this change.
            object values = ((RadPropertyGrid)window.Controls.Find("grid", true)[0]).SelectedObject;
            // A property name the object lacks gives a null descriptor and throws here.
            TypeDescriptor.GetProperties(values)[property].SetValue(values, value);
            ((Button)window.Controls.Find(button, true)[0]).PerformClick();
        });

        /// <summary>
        /// Searches the whole log, so an identical write from an earlier test also matches.
        /// </summary>
        private void AssertWrote(string command) => Assert.Contains(command + " -> COMMAND PASSED!", _fixture.Device.Log);

        [Fact]
        public void ThrusterButtonFunctionSavesTheAssociatedID()
        {
            Change(Open(Globals.MainWindow, "buttonThrusterButtonFunction", "ThrusterButtonFunction"), "AssociatedID", 3);
            AssertWrote($"WR,{JS},22,3");
        }

        [Fact]
        public void SpecialOptionsSavesTheDataLogger()
        {
            Change(Open(Globals.MainWindow, "buttonSpecialOptions", "SpecialOptions"), "DataLogger", true);
            AssertWrote($"WR,{JS},57,1");
        }

        [Fact]
        public void DelayAlertSettingsSavesTheGearDelayAndCancelWritesNothing()
        {
            // Cancel must close the window without writing: the check below finds no write to
            // parameter 16 anywhere in the log.
            Change(Open(Globals.MainWindow, "buttonDelayAlertSettings", "DelayAlertSettings"), "ThrustEngageDelay", 400, "buttonCancel");
            Assert.Null(Ui(() => Application.OpenForms["DelayAlertSettings"]));
            Change(Open(Globals.MainWindow, "buttonDelayAlertSettings", "DelayAlertSettings"), "GearDelay", 300);
            AssertWrote($"WR,{JS},12,300");
            Assert.DoesNotContain($"WR,{JS},16,", _fixture.Device.Log);
        }

        [Fact]
        public void SystemConfigurationSavesTHRUST_CONFIGAndTheShipTabAndCalibrationPanelFollow()
        {
            try
            {
                // Choosing Proportional writes code 5 to parameter 14.
                Change(Open(Globals.MainWindow, "buttonSystemConfiguration", "SystemConfiguration"), "Type", ThrusterSpeed.Proportional);
                AssertWrote($"WR,{JS},14,5");
                Ui(() =>
                {
                    // The ship tab's grid and the calibration panel's fourth page both follow the
                    // new configuration.
                    Assert.Equal("Proportional", ((ShipInfo)((RadPropertyGrid)Globals.MainWindow.Controls.Find("dockTopTab2ShipGrid", true)[0]).SelectedObject).ThrusterType);
                    Assert.True(((RadPageView)Globals.MainWindow.Controls.Find("radPageViewParameterAdjustments", true)[0]).Pages[3].Enabled);
                });

                // Proportional thrusters open their TIM settings from here.
                var window = Open(Open(Globals.MainWindow, "buttonSystemConfiguration", "SystemConfiguration"), "buttonProportionalThrusterSettings", "ProportionalThrusterSettings");
                // The settings window was opened from SystemConfiguration, which stays open under
                // it.
                Ui(() =>
                {
                    ((RadTrackBar)window.Controls.Find("trackBar1004", true)[0]).Value = 50;
                    ((Button)window.Controls.Find("buttonSave", true)[0]).PerformClick();
                    // SystemConfiguration is closed here; left open, a later Open by that name
                    // would return it at once instead of a new window.
                    Application.OpenForms["SystemConfiguration"].Close();
                });
                // The TIM settings write goes to device 0, not to the joystick.
                AssertWrote("WR,0,1004,512");
            }
            finally { Ui(() => Globals.Joystick.THRUST_CONFIG.JoystickValue = 2); }
        }

        [Fact]
        public void CANBridgeThrusterInterfaceOpensFromSystemConfigurationWhenTheTIMHandlesABridge()
        {
            try
            {
                // Restarts with the --bridge option and reconnects, after which
                // SystemConfiguration offers the CAN bridge button.
                Reconnect("--bridge");
                var window = Open(Open(Globals.MainWindow, "buttonSystemConfiguration", "SystemConfiguration"), "buttonCANBridgeThrusterInterface", "CANBridgeThrusterInterface");
                Change(window, "CANID", 141);
                Ui(() => Application.OpenForms["SystemConfiguration"].Close());
                // The bridge write goes to device 17 with two values after the parameter.
                AssertWrote("WR,17,3,141,6");
            }
            finally
            {
                // The program keeps a found bridge until it restarts; forget it, as Refresh does.
                Ui(() => typeof(JoystickProgrammer.Devices.TIM).GetProperty("HandlesBridgeConfiguration").SetValue(Globals.TIM, false));
                Reconnect();
            }
        }

        [Fact]
        public void AReadOnlyTIMLocksProportionalThrusterSettings()
        {
            var state = typeof(JoystickProgrammer.Devices.Device).GetProperty("WriteEnabledState");
            try
            {
                Ui(() => state.SetValue(Globals.TIM, WriteEnabledState.ReadOnly));
                // Opened directly with Form.OpenWindow rather than from the SystemConfiguration
                // button; the TIM's write state is put back in finally.
                var window = Ui(() => Form.OpenWindow(new ProportionalThrusterSettings()));
                Ui(() =>
                {
                    Assert.False(window.Controls.Find("trackBar1004", true)[0].Enabled);
                    Assert.Empty(window.Controls.Find("buttonSave", true));
                    Assert.Equal("&Done", window.Controls.Find("buttonCancel", true)[0].Text);
                    window.Close();
                });
            }
            finally { Ui(() => state.SetValue(Globals.TIM, WriteEnabledState.WriteEnabled)); }
        }

        [Fact]
        public void THRUST_CONFIGDecodesAndEncodesEachOfItsEightCodesAndFollowsTheJoysticks()
        {
            // Each code from 1 to 8 must come back unchanged after being turned into its
            // properties and rebuilt.
            foreach (int code in Enumerable.Range(1, 8))
                Assert.Equal(code, new THRUST_CONFIG { Value = code }.Value);

            // a code set again after one property changed applies again
            var config = new THRUST_CONFIG { Value = 2, EngineCount = 1 };
            // EngineCount 1 made the config differ from code 2, so setting 2 again must bring the
            // engine count back to 2 rather than be skipped as unchanged.
            config.Value = 2;
            Assert.Equal(2, config.EngineCount);

            // Built on Globals.Joysticks, this instance follows the active joystick's
            // THRUST_CONFIG.
            var followed = new THRUST_CONFIG(Globals.Joysticks);
            try
            {
                // 5 set on the joystick must show in the followed instance's Value.
                Ui(() => Globals.Joystick.THRUST_CONFIG.JoystickValue = 5);
                Assert.Equal(5, followed.Value);
            }
            finally { Ui(() => Globals.Joystick.THRUST_CONFIG.JoystickValue = 2); }
        }

        /// <summary>
        /// Starts the stand-in again and reopens the port from the drop-down, as the user does.
        /// </summary>
        private void Reconnect(params string[] options)
        {
            // Restarts the fixture's device with the given options, then closes the active port
            // and picks COM7 from the drop-down so the program connects again.
            _fixture.Restart(options);
            Ui(() =>
            {
                COM.COMPorts.ActiveCOMPort.Close(true);
                ((RadDropDownButton)Globals.MainWindow.Controls.Find("comboBoxComPorts", true)[0]).Items.Cast<RadMenuItem>().First(item => item.Text.Contains("COM7")).PerformClick();
            });
            // The reconnect is done only when a joystick is active, synchronized and not syncing.
            Wait(() => Ui(() => Globals.Joysticks.HasActiveJoystick && Globals.Joystick.IsSynchronized && !Globals.State.SyncingJoystick), 60);
        }
    }
}
