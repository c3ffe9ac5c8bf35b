/*
 * Drives the calibration panel's windows in the running program: each test clicks buttons as a
 * user does, then looks in the fixture's device log for the "WR,device,parameter,value -> COMMAND
 * PASSED!" line its save sent and checks the joystick's stored value. Every touch of a form goes
 * through Ui, and Wait holds the test until a condition on the UI comes true. Tests in the Program
 * collection share one fixture and one program, so each test puts back with Put the values its
 * saves changed. Tests that switch to joystick 2 switch back to 1 in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Gauges;
using Xunit;
using static JoystickProgrammer.Tests.ProgramFixture;

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// The calibration panel's windows on the joystick the program selected (1, not v3, unless a
    /// test picks 2, the v3 board), each test putting back what it changed.
    /// </summary>
    [Collection("Program")]
    public class CalibrationTests
    {
        /// <summary>
        /// Shared by the whole Program collection, so its device log also holds the writes of
        /// earlier tests.
        /// </summary>
        private readonly ProgramFixture _fixture;

        public CalibrationTests(ProgramFixture fixture) => _fixture = fixture;

        private static Devices.Joystick Joystick => Globals.Joystick;

        /// <summary>
        /// Clicks a calibration panel button as a user does, its page selected first, and returns
        /// the window it opened, or null when the click did nothing.
        /// </summary>
        private static T Open<T>(string button) where T : System.Windows.Forms.Form
        {
            // a message box left by a joystick selection keeps the main window from taking clicks
            Wait(() => Ui(() => Globals.MainWindow.CanSelect), 10);
            return Ui(() =>
            {
                // Single throws unless exactly one control anywhere in the main window has this
                // name.
                var control = Globals.MainWindow.Controls.Find(button, true).Single();
                // The parent chain must reach a RadPageViewPage; a button outside the page view
                // walks up to null and throws.
                var page = control.Parent;
                while (!(page is RadPageViewPage)) page = page.Parent;
                ((RadPageView)page.Parent).SelectedPage = (RadPageViewPage)page;
                ((Button)control).PerformClick();
                // SingleOrDefault gives null when no window of type T is open, as after a click on
                // a disabled page or a copy button. It throws if two are open, so each test must
                // close the windows it opens.
                return Application.OpenForms.OfType<T>().SingleOrDefault();
            });
        }

        /// <summary>
        /// Searches nested controls too; a missing or repeated name throws from Single instead of
        /// giving null.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void Click(Control form, string name, int times = 1)
        {
            // Each click is its own Ui call, so the UI finishes one click before the next starts;
            // a times of 0 clicks nothing.
            for (var i = 0; i < times; i++) Ui(() => Find<Button>(form, name).PerformClick());
        }

        /// <summary>
        /// Indexes follow the order GetAllControls lists the sliders in, which the slider numbers
        /// passed to SaveSlider rely on.
        /// </summary>
        private static RadTrackBar[] Sliders(Control form) => Ui(() => form.GetAllControls(typeof(RadTrackBar)).Cast<RadTrackBar>().ToArray());

        /// <summary>
        /// Setting the percentage and clicking Save share one Ui call, so no other UI work runs
        /// between them.
        /// </summary>
        private static void SaveSlider(System.Windows.Forms.Form window, int slider, int percent) => Ui(() =>
        {
            Sliders(window)[slider].Value = percent;
            Find<Button>(window, "buttonSave").PerformClick();
        });

        /// <summary>
        /// Searches the whole log, so an identical command written by an earlier test would also
        /// pass.
        /// </summary>
        private void AssertWritten(int device, int parameter, int value) =>
            Assert.Contains($"WR,{device},{parameter},{value} -> COMMAND PASSED!", _fixture.Device.Log);

        /// <summary>
        /// Takes a function so the parameter is looked up inside Ui, on whichever joystick is
        /// current at that moment, such as after Select.
        /// </summary>
        private static void Put(Func<IntParameter> parameter, int joystickValue) => Ui(() => parameter().JoystickValue = joystickValue);

        /// <summary>
        /// Opens a gauge, answers No, steps it up and saves once Save is enabled.
        /// </summary>
        private static CalibrationGauge SaveGauge(string button, int steps)
        {
            var gauge = Open<CalibrationGauge>(button);
            Click(gauge, "buttonNo");
            Click(gauge, "buttonPlus", steps);
            // Save may not be enabled straight after the clicks, so it is waited for before the
            // click.
            Wait(() => Ui(() => Find<Button>(gauge, "buttonSave").Enabled), 5);
            Click(gauge, "buttonSave");
            return gauge;
        }

        [Fact]
        public void GaugeStepsTheAheadSpeedUpAndSavesIt()
        {
            var gauge = SaveGauge("buttonYAhead", 5);
            // 49% + 5 = 54% of 525..1000
            AssertWritten(1, 2, 782);
            // The joystick's own copy must hold the saved value, not only the device.
            Assert.Equal(782, Ui(() => Joystick.YAHD_MAX.JoystickValue));
            Ui(gauge.Close);
            // 760 is the starting value: (760 - 525) / 475 is about 49.5%, the 49% the gauge steps
            // from.
            Put(() => Joystick.YAHD_MAX, 760);
        }

        [Fact]
        public void SlideGaugeClampsTheOpposingEngineAtZeroAndItsNeedleFollowsTheSave()
        {
            // 15 is 3% of 0..500, low enough that five steps down would pass zero.
            Put(() => Joystick.SFWD_AST_MAX, 15);
            var gauge = SaveGauge("buttonXYSpeedFwdPort", 5);
            // ahead 12% + 5 = 17% of 0..500; astern 3% - 5 clamps to 0
            AssertWritten(1, 4, 85);
            AssertWritten(1, 5, 0);
            // The dial moves to the saved ahead percentage, 17.
            Assert.Equal(17f, Ui(() => Find<RadRadialGauge>(gauge, "gauge").Value));
            Ui(gauge.Close);
            // 60 is 12% of 0..500, the ahead start in the comment above, so both limits go back to
            // it.
            Put(() => Joystick.SFWD_AHD_MAX, 60);
            Put(() => Joystick.SFWD_AST_MAX, 60);
        }

        [Fact]
        public void GaugeStepsStopAtTheEndsOfItsRange()
        {
            var gauge = Open<CalibrationGauge>("buttonZRotationMaxSpeed");
            Click(gauge, "buttonNo");
            var dial = Ui(() => Find<RadRadialGauge>(gauge, "gauge"));
            Ui(() => dial.Value = 100);
            // With the dial already at 100, a plus step must leave it there; the minus step below
            // is checked the same way at 0.
            Click(gauge, "buttonPlus");
            Assert.Equal(100f, Ui(() => dial.Value));
            Ui(() => dial.Value = 0);
            Click(gauge, "buttonMinus");
            Assert.Equal(0f, Ui(() => dial.Value));
            Ui(gauge.Close);
        }

        [Fact]
        public void SingleWindowSetsTheSidewaysAsternThrustOnItsReversedRange()
        {
            var window = Open<CalibrationSingleWindow>("buttonXFwdRevPort");
            // 325 of 475..0 shows as 32%; 40% is 475 - 190
            Assert.Equal(32f, Ui(() => Sliders(window)[0].Value));
            SaveSlider(window, 0, 40);
            AssertWritten(1, 1, 285);
            // Value gives the percentage, 40, while the device was sent the joystick value 285.
            Assert.Equal(40, Ui(() => Joystick.XAST_MAX.Value));
            // 325 is the value the window opened on, shown as 32%.
            Put(() => Joystick.XAST_MAX, 325);
        }

        [Fact]
        public void SidewaysMinimumSetsTheAheadMinimum()
        {
            // Slider 0 at 20% writes 620 to parameter 9, and 625 is the value put back.
            SaveSlider(Open<SidewaysPropulsionThrustMinimum>("buttonSidewaysThrustMin"), 0, 20);
            AssertWritten(1, 9, 620);
            Put(() => Joystick.XAHD_MIN, 625);
        }

        [Fact]
        public void OnAV3JoystickTheSidewaysWindowsSetEachSideAndTheCopyButtonsCopyThem()
        {
            // The finally block switches back even when an assertion fails, so later tests still
            // see joystick 1.
            Select(2);
            try
            {
                // The fourth slider (index 3) at 20% writes 380 to parameter 70, and
                // STARBOARD_XAST_MIN is put back to 375 below.
                SaveSlider(Open<SidewaysPropulsionThrustMinimum_v3>("buttonSidewaysThrustMin"), 3, 20);
                AssertWritten(2, 70, 380);
                SaveSlider(Open<CalibrationSingleWindow>("buttonXRotationPort"), 0, 40);
                AssertWritten(2, 0, 715);
                // Open returns null here; the click instead writes the port value 715 again, to
                // parameter 67.
                Assert.Null(Open<CalibrationSingleWindow>("buttonXUsePortParameters")); // a copy, no window
                AssertWritten(2, 67, 715);
                // Puts back the three values the two saves and the copy changed.
                Put(() => Joystick.STARBOARD_XAST_MIN, 375);
                Put(() => Joystick.PORT_XAHD_MAX, 675);
                Put(() => Joystick.STARBOARD_XAHD_MAX, 675);
            }
            finally
            {
                Select(1);
            }
        }

        [Fact]
        public void OkOnAMinimumAboveMaximumWarningSetsOnlyTheMinimum()
        {
            Select(2);
            try
            {
                // The log length before the change, so the Substring checks below see only what
                // this test wrote.
                int log = _fixture.Device.Log.Length;
                // The fixture answers the warning about a minimum above its maximum with OK.
                ProgramFixture.Answer = DialogResult.OK;
                Put(() => Joystick.PORT_XAHD_MIN, 700);
                Assert.Contains(ProgramFixture.Messages, m => m.Contains("Are you sure you want to set") && m.Contains("PORT_XAHD_MIN to "));
                Assert.Contains("WR,2,9,700 ->", _fixture.Device.Log.Substring(log));
                // No write to parameter 0, the port maximum set in the v3 test, may follow: OK
                // changes only the minimum.
                Assert.DoesNotContain("WR,2,0,", _fixture.Device.Log.Substring(log));
            }
            finally
            {
                // Cancel goes back as the fixture's answer before the minimum is restored, which
                // is the answer the other tests expect.
                ProgramFixture.Answer = DialogResult.Cancel;
                Put(() => Joystick.PORT_XAHD_MIN, 625);
                Select(1);
            }
        }

        private static void Select(int id)
        {
            // Clicks the drop-down item whose text is the id; Single throws when no such joystick
            // is listed.
            Ui(() => ((RadDropDownButton)Globals.MainWindow.Controls.Find("comboBoxJoystickIDs", true).Single()).Items.Single(item => item.Text == id.ToString()).PerformClick());
            // The switch counts as done only when the new joystick is active, synchronized and no
            // sync is running; 60 is the Wait limit.
            Wait(() => Ui(() => Globals.Joysticks.ActiveJoystickID == id && Joystick.IsSynchronized && !Globals.State.SyncingJoystick), 60);
        }

        [Fact]
        public void ThrustConfigEnablesThePagesOfTheThrusterAndDiagonalType2Windows()
        {
            try
            {
                // Configuration 5 enables the sideways thruster page: its window opens, and 30%
                // saves as 300 on parameter 25.
                Put(() => Joystick.THRUST_CONFIG, 5);
                SaveSlider(Open<SidewaysProportionalThruster>("buttonMotionXThruster"), 0, 30);
                AssertWritten(1, 25, 300);
                // At 5 the diagonal type 2 page stays disabled, so the click opens no window.
                Assert.Null(Open<DiagonalThrust_Type2>("buttonMotionXYThruster"));

                // 7 hides the engine selection, so Save leaves the stored selections alone
                Put(() => Joystick.THRUST_CONFIG, 7);
                // At 7 the thruster page is disabled and the diagonal type 2 window opens instead.
                Assert.Null(Open<SidewaysProportionalThruster>("buttonMotionXThruster"));
                var window = Open<DiagonalThrust_Type2>("buttonMotionXYThruster");
                Ui(() => Find<RadTrackBar>(window, "trackBarNW").Value = 50);
                Click(window, "buttonSave");
                // 50% on the NW slider writes 763 to parameter 37.
                AssertWritten(1, 37, 763);
                // The whole log is searched, so no test before this one may have written parameter
                // 33 on joystick 1 either.
                Assert.DoesNotContain("WR,1,33,", _fixture.Device.Log);
            }
            finally
            {
                // Restores configuration 2 and the two values the saves changed, even when an
                // assertion failed.
                Put(() => Joystick.THRUST_CONFIG, 2);
                Put(() => Joystick.BOW_THRUST_MIN, 250);
                Put(() => Joystick.SLD_AHD_MAX, 596);
            }
        }

        [Fact]
        public void LoweringADiagonalSpeedPastTheSidewaysLimitWarnsAndCancelKeepsTheValue()
        {
            Put(() => Joystick.SFWD_AST_MAX, 150);
            // The test runs as the engineer version, and Universal is put back in finally.
            Globals.Version = Version.TorlalorEngineer;
            try
            {
                var gauge = Open<CalibrationGauge>("buttonXYSpeedFwdPort");
                Click(gauge, "buttonNo");
                Click(gauge, "buttonMinus", 5);
                Wait(() => Ui(() => Find<Button>(gauge, "buttonSave").Enabled), 5);
                // The save is posted with BeginInvoke instead of run through Ui, so this thread
                // stays free to watch for the warning while the box is open on the UI thread.
                Globals.MainWindow.BeginInvoke(new Action(Find<Button>(gauge, "buttonSave").PerformClick));
                // astern 30% + 5 = 35% reaches the sideways astern maximum of 32%
                // the fixture closes the warning box, which cancels it
                Wait(() => ProgramFixture.Messages.Any(m => m.StartsWith("Warning:") && m.Contains("Set the diagonal value anyway?")), 10);
                Wait(() => _fixture.Device.Log.Contains("WR,1,4,35 "), 10);
                // Cancelling the warning leaves the astern maximum at its 150.
                Assert.Equal(150, Ui(() => Joystick.SFWD_AST_MAX.JoystickValue));
                Ui(gauge.Close);
            }
            finally
            {
                Globals.Version = Version.Universal;
                Put(() => Joystick.SFWD_AHD_MAX, 60);
                Put(() => Joystick.SFWD_AST_MAX, 60);
            }
        }

        [Fact]
        public void AJoystickThatRefusedWriteEnableGetsReadOnlyWindows()
        {
            // WriteEnabledState is set through reflection on the Device type, and the finally
            // block puts WriteEnabled back so later tests can save.
            var state = typeof(Devices.Device).GetProperty(nameof(Devices.Device.WriteEnabledState));
            Ui(() => state.SetValue(Joystick, WriteEnabledState.ReadOnly));
            try
            {
                var window = Open<CalibrationSingleWindow>("buttonZRotationRatio");
                var gauge = Open<CalibrationGauge>("buttonYAhead");
                Ui(() =>
                {
                    // A read-only window has no Save button at all, and its Cancel button reads
                    // Done.
                    Assert.Empty(window.Controls.Find("buttonSave", true));
                    Assert.Equal("&Done", Find<Button>(window, "buttonCancel").Text);
                    Assert.False(Sliders(window)[0].Enabled);
                    Assert.Equal("Saving disabled. Joystick is Read-Only.", Find<Control>(window, "labelWarning").Text);
                    Assert.Equal("Saving Disabled.\nJoystick is Read-Only.", Find<Control>(gauge, "labelNewSetting").Text);
                    window.Close();
                    gauge.Close();
                });
            }
            finally
            {
                Ui(() => state.SetValue(Joystick, WriteEnabledState.WriteEnabled));
            }
        }
    }
}
