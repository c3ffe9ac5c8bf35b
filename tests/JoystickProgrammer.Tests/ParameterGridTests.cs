/*
 * Opens the parameter grid from the main menu, edits its value cells the way a user would, and
 * checks what reaches the device log. Click takes either a Telerik menu item or a WinForms button
 * by field name. OpenGrid waits until the list holds both a joystick parameter and a TIM
 * parameter. Edit starts an edit, types into the editing control and commits it, then returns the
 * text the cell shows. The last test checks that the grid's position, size and visibility are kept
 * in the program's settings.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Telerik.WinControls;
using Xunit;

namespace JoystickProgrammer.Tests
{
    [Collection("Program")]
    public class ParameterGridTests
    {
        private readonly ProgramFixture _program;

        public ParameterGridTests(ProgramFixture program) { _program = program; }

        /// <summary>
        /// Clicks a main window menu item or button by its field name.
        /// </summary>
        internal static void Click(string name) => ProgramFixture.Ui(() =>
        {
            object item = typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Globals.MainWindow);
            // Any field that is not a RadItem is cast to Button, and the cast throws for anything
            // else.
            if (item is RadItem menuItem) menuItem.PerformClick(); else ((Button)item).PerformClick();
        });

        private static ParameterGrid OpenGrid()
        {
            Click("menuViewParameters");
            // The grid is found among the open forms by its form name.
            var grid = ProgramFixture.Ui(() => (ParameterGrid)Application.OpenForms["ParameterGrid"]);
            // The list is rebuilt whenever a joystick is read; it is complete once the joystick's
            // and the TIM's parameters are both in.
            ProgramFixture.Wait(() => ProgramFixture.Ui(() => grid.Grid.Rows.Cast<DataGridViewRow>().Select(r => ((Parameter)r.DataBoundItem).Name).ToList())
                .Intersect(new[] { "RRA", "EOCM_BOW_THR_CENTER" }).Count() == 2, 20);
            return grid;
        }

        private static string Edit(ParameterGrid grid, string name, string text) => ProgramFixture.Ui(() =>
        {
            // The cell sits in the "value" column of the row whose Parameter has this name.
            var cell = grid.Grid.Rows.Cast<DataGridViewRow>().First(r => ((Parameter)r.DataBoundItem).Name == name).Cells[grid.Grid.Columns["value"].Index];
            grid.Grid.CurrentCell = cell;
            // Editing starts with the cell's text selected.
            grid.Grid.BeginEdit(true);
            grid.Grid.EditingControl.Text = text;
            // Ending the edit commits the typed text, and the parameter checks it then.
            grid.Grid.EndEdit();
            // The formatted value shows what the cell holds after the commit, whether the edit was
            // taken or refused.
            return (string)cell.FormattedValue;
        });

        [Fact]
        public void TheGridListsJoystickAndTimParametersAndAnEditReachesTheDevice()
        {
            var grid = OpenGrid();

            Assert.Equal("150", Edit(grid, "RRA", "150"));
            // The accepted 150 is written to parameter 8 of the active joystick.
            Assert.Contains($"WR,{Globals.Joysticks.ActiveJoystickID},8,150 -> COMMAND PASSED!", _program.Device.Log);
            ProgramFixture.Ui(() => grid.Close());
        }

        [Fact]
        public void AnOutOfRangeEditIsRefusedAndNothingIsWritten()
        {
            var grid = OpenGrid();
            string before = ProgramFixture.Ui(() => Globals.Parameters["RRA"].ToString());
            // 201 is out of range, so the cell goes back to its previous text.
            Assert.Equal(before, Edit(grid, "RRA", "201"));
            Assert.DoesNotContain(",8,201", _program.Device.Log);
            ProgramFixture.Ui(() => grid.Close());
        }

        [Fact]
        public void TheGridReopensWhereItWasAfterExitOrRestart()
        {
            var grid = OpenGrid();
            ProgramFixture.Ui(() =>
            {
                // A distinct position and size are set, so the reopened window can be told apart
                // from a default one.
                grid.Location = new Point(210, 120);
                grid.Size = new Size(610, 480);
                // Exit and restart close the other windows this way before the program ends.
                typeof(MainWindow).GetMethod("CloseForms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // The flag is cleared again after the forms are closed, so the shared program
                // keeps working for later tests.
                Globals.State.ApplicationClosing = false;
                // Reloading reads the stored settings, which proves that closing the forms saved
                // them.
                Properties.Settings.Default.Reload();
                // The next start (Globals) opens it again.
                Assert.True(Properties.Settings.Default.ParameterGridIsVisible);
                Form.OpenWindow(new ParameterGrid(), Globals.MainWindow);
            });
            grid = ProgramFixture.Ui(() => (ParameterGrid)Application.OpenForms["ParameterGrid"]);
            // The new window must open at the saved position and size.
            Assert.Equal(new Point(210, 120), ProgramFixture.Ui(() => grid.Location));
            Assert.Equal(new Size(610, 480), ProgramFixture.Ui(() => grid.Size));
            // Closed by the user, it stays closed at the next start.
            ProgramFixture.Ui(() => grid.Close());
            // A close by the user clears the visible flag in the stored settings.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.ParameterGridIsVisible);
        }
    }
}
