/*
 * Drives the running program's main window from tests that share the "Program" fixture. Controls
 * are looked up on MainWindow by their field names through reflection and clicked on the UI thread
 * through ProgramFixture.Ui, and ProgramFixture.Wait polls until the program's global state
 * settles. Each test checks what the window shows and what the device log recorded, as lines like
 * "WR,id,param,value -> COMMAND PASSED!". Every test shares one program and one device, so a test
 * that writes a value directly puts it back, and most tests select a joystick first so they start
 * from a known active one.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using JoystickProgrammer.COM;
using JoystickProgrammer.Devices;
using Telerik.WinControls.UI;
using Xunit;

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// Connect, select and identify against the device stand-in, and the error paths they rest on.
    /// </summary>
    [Collection("Program")]
    public class ConnectTests
    {
        private readonly ProgramFixture _program;

        public ConnectTests(ProgramFixture program) { _program = program; }

        /// <summary>
        /// Reads a public or non-public instance field of the main window by name; an unknown name
        /// makes GetField return null, and the GetValue call on it then throws.
        /// </summary>
        internal static T Field<T>(string name) =>
            (T)typeof(Forms.MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Globals.MainWindow);

        /// <summary>
        /// Lists the texts of a drop-down's menu items, read on the UI thread; the cast throws if
        /// any item is not a RadMenuItem.
        /// </summary>
        private static string[] Items(string dropDown) =>
            ProgramFixture.Ui(() => Field<RadDropDownButton>(dropDown).Items.Cast<RadMenuItem>().Select(i => i.Text).ToArray());

        /// <summary>
        /// Only the lookup runs inside Ui: the item is returned, and PerformClick is called after
        /// Ui returns. First throws if no item has exactly this text.
        /// </summary>
        internal static void Click(string dropDown, string text) =>
            ProgramFixture.Ui(() => Field<RadDropDownButton>(dropDown).Items.Cast<RadMenuItem>().First(i => i.Text == text)).PerformClick();

        internal static void SelectJoystick(int id)
        {
            Click("comboBoxJoystickIDs", id.ToString());
            // The selection only counts as done once the active ID matches, the joystick reports
            // itself synchronized and no sync is still running.
            ProgramFixture.Wait(() => Globals.Joysticks.ActiveJoystickID == id && Globals.Joystick.IsSynchronized && !Globals.State.SyncingJoystick, 60);
        }

        [Fact]
        public void StartConnectsToTheStandInAndListsItsJoysticks()
        {
            Assert.Equal(ProgramFixture.Port, COMPorts.ActiveCOMPort.Name);
            Assert.Equal(DeviceState.Connected, Globals.TIM.State);
            // The inactive unit behind joystick 2 is counted but not offered in the drop-down.
            Assert.Equal(new[] { "1", "2" }, Items("comboBoxJoystickIDs"));
            // Three joysticks are counted even though only two IDs are offered in the drop-down.
            Assert.Equal(3, Globals.Joysticks.Count);
            // The pattern match yields an empty string when MainWindow is not a MainWindow, so the
            // check fails instead of throwing.
            Assert.Contains("connected", ProgramFixture.Ui(() => Globals.MainWindow is Forms.MainWindow w ? w.labelCOMPortStatus.Text : ""));
            Assert.Contains("TIM v2.14", ProgramFixture.Ui(() => ((Forms.MainWindow)Globals.MainWindow).labelTIMStatus.Text));
        }

        [Fact]
        public void SelectingAJoystickReadsItsParameters()
        {
            SelectJoystick(2);
            Assert.True(Globals.Joystick.IsVersion3);
            // Selecting joystick 2 must have read parameter 14 from it.
            Assert.Contains("RD,2,14", _program.Device.Log);
            Assert.Equal(2, Globals.Joystick.EngineCount);
            Assert.Equal(2, Globals.Joystick.ThrusterCount);
            SelectJoystick(1);
            // With no bridge the TIM answers -1: neither the connect nor a selection shows a bridge error.
            Assert.DoesNotContain(ProgramFixture.Messages, m => m.Contains("Bridge Device"));
        }

        [Fact]
        public void IdentifyWritesParameter48()
        {
            SelectJoystick(1);
            ProgramFixture.Ui(() => Field<RadButton>("buttonIdentifyJoystick")).PerformClick();
            // The button's write of 1 to parameter 48 has to be accepted within the wait.
            ProgramFixture.Wait(() => _program.Device.Log.Contains("WR,1,48,1 -> COMMAND PASSED!"), 10);
        }

        [Fact]
        public void ARefusedWriteIsWriteEnabledAgainAndRetried()
        {
            SelectJoystick(1);
            // After Lock the device refuses writes, so the next write fails at first.
            _program.Device.Lock();
            Globals.Joystick.JS_IDENTIFY_JS.JoystickValue = 1;
            // The log is read right after the assignment, so the whole write and retry must finish
            // inside the setter.
            string log = _program.Device.Log;
            Assert.Contains("WR,1,48,1 -> COMMAND FAILED!", log);
            // Only the log after the last refused write is searched, so the order of the later
            // lines is checked.
            string retry = log.Substring(log.LastIndexOf("WR,1,48,1 -> COMMAND FAILED!"));
            Assert.Contains("WR,1,49,61123 -> COMMAND PASSED!", retry);
            // Searching only after the write to 49 forces this order: refusal, a passed write to
            // 49, then the passed write to 48.
            Assert.Contains("WR,1,48,1 -> COMMAND PASSED!", retry.Substring(retry.IndexOf("WR,1,49,61123 -> COMMAND PASSED!")));
        }

        [Fact]
        public void AnOutOfRangeReplyPutsTheParameterBackToItsDefault()
        {
            SelectJoystick(1);
            IntParameter thrustConfig = Globals.Joystick.THRUST_CONFIG;
            // Writes 99 to parameter 14 directly, going around the parameter object, and the
            // device accepts it.
            Assert.Equal("COMMAND PASSED!", COMPort.SendDataLoop("WR,1,14,99\r", 1));
            // Marking it unsynchronized makes the next JoystickValue read from the device, and the
            // out-of-range 99 gives way to the default.
            thrustConfig.Synchronized = false;
            Assert.Equal(thrustConfig.DefaultJoystickValue, ProgramFixture.Ui(() => thrustConfig.JoystickValue));
            // Puts the device back to 2 for the other tests.
            COMPort.SendDataLoop("WR,1,14,2\r", 1);
        }

        [Fact]
        public void AVolatileTimeParameterTakesTheValueReadBackFromTheDevice()
        {
            SelectJoystick(1);
            TimeParameter gearDelay = Globals.Joystick.GEAR_DEL;
            int before = ProgramFixture.Ui(() => gearDelay.JoystickValue);
            gearDelay.IsVolatile = true;
            try
            {
                // For example, a stored 500 becomes 550 on the device, and Value then has to be
                // 550 ms.
                COMPort.SendDataLoop($"WR,1,12,{before + 50}\r", 1);
                gearDelay.Synchronized = false;
                Assert.Equal(System.TimeSpan.FromMilliseconds(before + 50), ProgramFixture.Ui(() => gearDelay.Value));
            }
            finally
            {
                gearDelay.IsVolatile = false;
                COMPort.SendDataLoop($"WR,1,12,{before}\r", 1);
                gearDelay.Synchronized = false;
                // Reading again resynchronizes the parameter with the restored device value.
                ProgramFixture.Ui(() => gearDelay.JoystickValue);
            }
        }

        [Fact]
        public void APortWithNoDeviceGivesTheNoJoysticksStateAndAbsentJoysticksAreSkippedQuicklyAndTheReconnectWritesNoDefaults()
        {
            Click("comboBoxComPorts", ProgramFixture.SilentPort);
            ProgramFixture.Wait(() => ProgramFixture.Ui(() => ((Forms.MainWindow)Globals.MainWindow).labelCOMPortStatus.Text).Contains("No joysticks found on " + ProgramFixture.SilentPort), 30);

            var watch = Stopwatch.StartNew();
            // The log length marks where the reconnect starts, so only lines written after it are
            // checked below.
            int log = _program.Device.Log.Length;
            Click("comboBoxComPorts", ProgramFixture.Port);
            ProgramFixture.Wait(() => Globals.Joysticks.HasActiveJoystick && Globals.Joystick.IsSynchronized && !Globals.State.SyncingJoystick, 60);
            Assert.Equal(new[] { "1", "2" }, Items("comboBoxJoystickIDs"));
            // The wait allows 60, but the search must end within 30 seconds.
            Assert.True(watch.Elapsed.TotalSeconds < 30, "Search took " + watch.Elapsed);
            // the v3 joystick's new object keeps its defaults to itself (GEAR_DEL is a time parameter)
            Assert.DoesNotContain("WR,2,12,", _program.Device.Log.Substring(log));
        }
    }
}
