using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using Xunit;

namespace JoystickProgrammer.Tests
{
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
                settings.GetType().GetProperty("COMReadTimeout").SetValue(settings, 1400);
                ((Button)form.Controls["buttonSave"]).PerformClick();
                Assert.Null(Application.OpenForms["Settings"]);
            });
            Properties.Settings.Default.Reload();
            Assert.Equal(1400, Properties.Settings.Default.COMReadTimeout);
            Properties.Settings.Default.COMReadTimeout = 1500;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The title-bar help button and the window's Help button both show its help box, and the
        /// window stays open.
        /// </summary>
        [Fact]
        public void AWindowShowsItsHelpFromTheTitleBarAndItsHelpButton()
        {
            var form = ProgramFixture.Ui(() => Form.OpenWindow(new DiagonalThrust_Type2()));
            Assert.Contains("For each diagonal direction configure:", ProgramFixture.Ui(() => form.GetFormHelpText()));
            var helpButton = ProgramFixture.Ui(() => (Button)form.Controls.Find("buttonHelp", true)[0]);
            var titleBarHelp = typeof(System.Windows.Forms.Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Action click in new Action[] { () => titleBarHelp.Invoke(form, new object[] { new CancelEventArgs() }), helpButton.PerformClick })
            {
                Globals.MainWindow.BeginInvoke(click);
                System.Windows.Forms.Form box = null;
                ProgramFixture.Wait(() => (box = ProgramFixture.Ui(() => Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text == form.Text + " Help"))) != null, 10);
                ProgramFixture.Ui(() => box.Close());
            }
            ProgramFixture.Ui(() =>
            {
                Assert.True(form.Visible);
                form.Close();
            });
        }
    }
}
