/*
 * Saves and opens joystick parameter files through the program's windows and its ParameterFile
 * class, then checks which writes reached the device log. Windows are opened with BeginInvoke,
 * because their Shown handler may open a modal file dialog inside the call; AnswerFileDialog then
 * fills in Mono's dialog and accepts it. Click waits for its form before pressing a button on the
 * UI thread. Read-only joysticks are made by setting WriteEnabledState through reflection and are
 * always set back to write-enabled in finally. Drops go through the form's protected OnDragDrop,
 * as a real drag would.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Xunit;

namespace JoystickProgrammer.Tests
{
    [Collection("Program")]
    public class ParameterFileTests
    {
        private readonly ProgramFixture _program;

        public ParameterFileTests(ProgramFixture program)
        {
            _program = program;
        }

        /// <summary>
        /// Read each time it is used, so it always gives the joystick active at that moment.
        /// </summary>
        private static int JS => Globals.Joysticks.ActiveJoystickID;

        [Fact]
        public void SaveThenOpenRoundTripsTheJoysticksValuesAndRecordsTheFile()
        {
            // The date is formatted the way the program records a file's date on the device and in
            // the info pane.
            string path = TempFile(), today = DateTime.Now.ToString("yyyyMMdd");
            // Saving is expected to record the next file number, wrapping to 1 after 9999: 41
            // gives 42, and 9999 gives 1.
            int file = ProgramFixture.Ui(() => { Globals.Joystick.RRA.JoystickValue = 130; return Globals.Joystick.PARAM_FILE_ID_1.Value % 9999 + 1; });
            OpenActions(ParameterFileActions.OnVisibleAction.SaveFile);
            AnswerFileDialog(path);
            // The save is done once the file exists and the actions window has closed.
            ProgramFixture.Wait(() => File.Exists(path) && Open<ParameterFileActions>() == null, 10);

            // Changing RRA after the save means opening the file has to write 130 back.
            ProgramFixture.Ui(() => Globals.Joystick.RRA.JoystickValue = 150);
            int log = _program.Device.Log.Length;
            OpenActions(ParameterFileActions.OnVisibleAction.OpenFile);
            AnswerFileDialog(path);
            // Accepting the open window is what writes the file's values to the joystick.
            Click<ParameterFileOpen>("buttonSave");

            string written = _program.Device.Log.Substring(log);
            Assert.Contains($"WR,{JS},8,130 ->", written);
            // Parameter 23 receives the file number, and parameter 24 the date.
            Assert.Contains($"WR,{JS},23,{file} ->", written);
            Assert.Contains($"WR,{JS},24,{today} ->", written);
            // The info pane then shows the file number and date in the form "#number of date".
            ProgramFixture.Wait(() => ProgramFixture.Ui(() => JoystickInfo().JoystickParameterFile) == $"#{file} of {today}", 10);
        }

        [Fact]
        public void TransferReachesTheOtherJoysticks()
        {
            int log = _program.Device.Log.Length;
            // RRA is set on the active joystick, and the first other connected ID is taken as the
            // target.
            int other = ProgramFixture.Ui(() => { Globals.Joystick.RRA.JoystickValue = 140; return Globals.Joysticks.ConnectedJoystickIDs.First(id => id != JS); });
            // With no action, the window opens without any file dialog.
            OpenActions(ParameterFileActions.OnVisibleAction.None);
            Click<ParameterFileActions>("buttonTransfer");
            Assert.Contains($"WR,{other},8,140 ->", _program.Device.Log.Substring(log));

            // read-only targets fail the transfer, and the program is ready again afterwards
            var state = typeof(Devices.Device).GetProperty("WriteEnabledState");
            var others = ProgramFixture.Ui(() => Globals.Joysticks.ConnectedJoysticks.Where(joystick => joystick.ID != JS).ToList());
            ProgramFixture.Ui(() => others.ForEach(joystick => state.SetValue(joystick, WriteEnabledState.ReadOnly)));
            try
            {
                Click<ParameterFileActions>("buttonTransfer");
                // The message names the read-only target, and the program goes back to ready after
                // the failure.
                Assert.Contains(ProgramFixture.Messages, m => m.Contains($"Joystick ID #{other} is Read-Only."));
                Assert.True(Globals.State.Ready);
            }
            finally
            {
                // Write access is restored even if the checks fail, because every later test
                // shares these joysticks.
                ProgramFixture.Ui(() => others.ForEach(joystick => state.SetValue(joystick, WriteEnabledState.WriteEnabled)));
            }
            ProgramFixture.Ui(() => Open<ParameterFileActions>().Close());
        }

        [Fact]
        public void TheTesterListsADroppedFilesEntriesAndOpensAgainAfterClosing()
        {
            string path = SavedFile(false);
            // Every parameter that can be exported should give one line in the file and one row in
            // the grid.
            int entries = ProgramFixture.Ui(() => Globals.Joystick.Count(p => p.CanExport()));
            // the grid is filled on its own thread
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // The second pass checks that GetInstance gives a window that works again after
                // the first one was closed.
                for (int time = 0; time < 2; time++)
                {
                    var tester = ProgramFixture.Ui(() => { var form = ParameterDebugForm.GetInstance(); form.Show(); Drop(form, path); return form; });
                    ProgramFixture.Wait(() => ProgramFixture.Ui(() => Field(tester, "textBox_FileInfo").Text).Contains($"Parameters: {entries}"), 10);
                    Assert.Contains("-- No Errors --", ProgramFixture.Ui(() => Field(tester, "textBox_Messages").Text));
                    Assert.Equal(entries, ProgramFixture.Ui(() => ((DataGridView)Field(tester, "gridViewSettings")).Rows.Count));
                    ProgramFixture.Ui(() => tester.Close());
                }
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }
        }

        /// <summary>
        /// The first case edits RRA but keeps the old checksum; the second puts in an out-of-range
        /// value and cuts the checksum off, so only the range check can reject it.
        /// </summary>
        [Theory]
        [InlineData("8,RRA,131", true, "The checksum does not match")]
        [InlineData("8,RRA,5000", false, "value 5000 is out of range")]
        public void ABadChecksumOrAnOutOfRangeValueIsReportedAndNotWritten(string edit, bool keepChecksum, string error)
        {
            string path = SavedFile(false);
            string text = File.ReadAllText(path).Replace("8,RRA,130", edit);
            // Everything from "Checksum=" on is removed for the second case.
            File.WriteAllText(path, keepChecksum ? text : text.Substring(0, text.IndexOf("Checksum=")));
            int log = _program.Device.Log.Length;
            ProgramFixture.Ui(() => Drop(Globals.MainWindow, path));
            ProgramFixture.Wait(() => ProgramFixture.Messages.Any(m => m.Contains(Path.GetFileName(path)) && m.Contains(error)), 10);
            // A rejected file never opens the open window.
            Assert.Null(Open<ParameterFileOpen>());
            Assert.DoesNotContain("WR,", _program.Device.Log.Substring(log));
        }

        [Fact]
        public void AnEncryptedFileReadsBackTheSameValues()
        {
            // A false argument still reads the encrypted file, whose IsEncrypted flag is then set.
            var plain = Read(SavedFile(false));
            var encrypted = Read(SavedFile(true));
            Assert.True(encrypted.IsEncrypted && encrypted.HasValidChecksum);
            // The plain text line of RRA must not appear in the encrypted file.
            Assert.DoesNotContain("8,RRA,130", encrypted.FileContents);
            // Both files must give the same names and values, in the same order.
            Assert.Equal(plain.Select(e => e.Name + e.Value), encrypted.Select(e => e.Name + e.Value));
        }

        [Fact]
        public void AReadOnlyJoystickRefusesOpenButStillAllowsSave()
        {
            string path = SavedFile(false), saved = TempFile();
            var state = typeof(Devices.Device).GetProperty("WriteEnabledState");
            ProgramFixture.Ui(() => state.SetValue(Globals.Joystick, WriteEnabledState.ReadOnly));
            try
            {
                int log = _program.Device.Log.Length;
                ProgramFixture.Ui(() => Drop(Globals.MainWindow, path));
                // The open window still appears for a read-only joystick, with a warning in it.
                ProgramFixture.Wait(() => Open<ParameterFileOpen>() != null, 10);
                Assert.Equal("Joystick is Read-Only.", ProgramFixture.Ui(() => Field(Open<ParameterFileOpen>(), "labelWarning").Text));
                Click<ParameterFileOpen>("buttonSave");
                // Accepting it writes nothing and reports that the file could not be written.
                Assert.Contains(ProgramFixture.Messages, m => m.Contains($"could not be written") && m.Contains(Path.GetFileName(path)));
                Assert.DoesNotContain("WR,", _program.Device.Log.Substring(log));

                // Saving only reads from the joystick, so it still works while it is read-only.
                OpenActions(ParameterFileActions.OnVisibleAction.SaveFile);
                AnswerFileDialog(saved);
                ProgramFixture.Wait(() => File.Exists(saved), 10);
            }
            finally
            {
                ProgramFixture.Ui(() => state.SetValue(Globals.Joystick, WriteEnabledState.WriteEnabled));
            }
        }

        /// <summary>
        /// A fresh name for every call keeps tests from meeting each other's files.
        /// </summary>
        private static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpf");

        /// <summary>
        /// Saves the active joystick, with RRA at 130, through the program's file class.
        /// </summary>
        private static string SavedFile(bool encrypt)
        {
            string path = TempFile();
            ProgramFixture.Ui(() =>
            {
                Globals.Joystick.RRA.JoystickValue = 130;
                // File must be set before Save, since it gives the path that is written.
                new ParameterFile(encrypt) { File = path }.Save(Globals.Joystick);
            });
            return path;
        }

        private static ParameterFile Read(string path) => ProgramFixture.Ui(() =>
        {
            var file = new ParameterFile(false) { File = path };
            Assert.True(file.Read());
            return file;
        });

        /// <summary>
        /// Opens the window as the main window does, without waiting: its Shown event may open a
        /// file dialog inside the call.
        /// </summary>
        private static void OpenActions(ParameterFileActions.OnVisibleAction action) =>
            Globals.MainWindow.BeginInvoke((Action)(() => Form.OpenWindow(new ParameterFileActions(action), Globals.MainWindow)));

        /// <summary>
        /// Returns the first open form of that type, or null when none is open.
        /// </summary>
        private static T Open<T>() where T : System.Windows.Forms.Form =>
            ProgramFixture.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault());

        /// <summary>
        /// Reads a non-public instance field of any form by name.
        /// </summary>
        private static Control Field(object form, string name) =>
            (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Clicks and waits for the click to end; the fixture closes any message box it shows.
        /// </summary>
        private static void Click<T>(string button) where T : System.Windows.Forms.Form
        {
            ProgramFixture.Wait(() => Open<T>() != null, 10);
            // The click runs inside the UI call, so it returns only after the button's handler has
            // finished.
            ProgramFixture.Ui(() => ((Button)Field(Open<T>(), button)).PerformClick());
        }

        /// <summary>
        /// Drops the file on the form as Windows would: through the form's DragDrop event.
        /// </summary>
        private static void Drop(System.Windows.Forms.Form form, string path) =>
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });

        /// <summary>
        /// Types the path into Mono's open or save dialog and accepts it.
        /// </summary>
        private static void AnswerFileDialog(string path)
        {
            // Mono's file dialog shows up as an open form of type DialogForm.
            ProgramFixture.Wait(() => OpenDialog("DialogForm") != null, 10);
            ProgramFixture.Ui(() =>
            {
                var dialog = OpenDialog("DialogForm");
                var controls = dialog.GetAllControls().ToList();
                // The file name box is the one editable ComboBox of exactly that type, not of a
                // subclass.
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // The dialog's accept button is the one whose text holds "Save" or "Open".
                controls.OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
            });
        }

        /// <summary>
        /// Forms are matched by type name only.
        /// </summary>
        private static System.Windows.Forms.Form OpenDialog(string typeName) =>
            ProgramFixture.Ui(() => Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == typeName));

        /// <summary>
        /// The joystick info is the object shown in the main window's bottom property grid.
        /// </summary>
        private static JoystickInfo JoystickInfo() =>
            (JoystickInfo)((PropertyGrid)Field(Globals.MainWindow, "dockBottomTabGrid")).SelectedObject;
    }
}
