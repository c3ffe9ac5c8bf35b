/*
 * Drives the running program through its UI thread to check two behaviours. The first test opens
 * the settings window, edits a value, saves it and reloads the stored settings. The second test
 * opens a diagonal-thrust window and triggers help twice: once from the title bar and once from
 * the window's Help button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Xunit;

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// Sharing the "Program" collection keeps xUnit from running these tests in parallel with
    /// others that drive the same program.
    /// </summary>
    [Collection("Program")]
    public class SettingsTests
    {
        [Fact]
        public void SaveStoresTheEditedSettings()
        {
            ParameterGridTests.Click("menuViewSettings");
            ProgramFixture.Ui(() =>
            {
                var form = Application.OpenForms["Settings"];
                object settings = ((PropertyGrid)form.Controls["settingsGrid"]).SelectedObject;
                // The grid's selected object is reached through reflection, so the value is set on
                // the same instance the window will save.
                settings.GetType().GetProperty("COMReadTimeout").SetValue(settings, 1400);
                ((Button)form.Controls["buttonSave"]).PerformClick();
                Assert.Null(Application.OpenForms["Settings"]);
            });
            // Reload re-reads the stored values, so the assertion checks what Save wrote and not
            // an in-memory copy.
            Properties.Settings.Default.Reload();
            Assert.Equal(1400, Properties.Settings.Default.COMReadTimeout);
        }

        /// <summary>
        /// The title-bar help button and the window's Help button both show its help box, and the
        /// window stays open.
        /// </summary>
        [Fact]
        public void AWindowShowsItsHelpFromTheTitleBarAndItsHelpButton()
        {
            var form = ProgramFixture.Ui(() => Form.OpenWindow(new DiagonalThrust_Type2()));
            var helpButton = ProgramFixture.Ui(() => (Button)form.Controls.Find("buttonHelp", true)[0]);
            // OnHelpButtonClicked is protected, so reflection with NonPublic and Instance is
            // needed to reach it.
            var titleBarHelp = typeof(System.Windows.Forms.Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Action click in new Action[] { () => titleBarHelp.Invoke(form, new object[] { new CancelEventArgs() }), helpButton.PerformClick })
            {
                // Drain earlier messages so a help message from the first click cannot satisfy the
                // second wait.
                while (ProgramFixture.Messages.TryDequeue(out _)) { }
                // BeginInvoke posts the click without blocking, so this thread is free to poll for
                // the message.
                Globals.MainWindow.BeginInvoke(click);
                ProgramFixture.Wait(() => ProgramFixture.Messages.Any(m => m.StartsWith(form.Text + " Help: ") && m.Contains("For each diagonal direction configure:")), 10);
            }
            ProgramFixture.Ui(() =>
            {
                Assert.True(form.Visible);
                form.Close();
            });
        }
    }
}
