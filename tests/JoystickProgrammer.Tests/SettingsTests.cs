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

        [Fact]
        public void AWindowWithHelpGetsItsHelpButtonAndText()
        {
            var form = ProgramFixture.Ui(() => Form.OpenWindow(new DiagonalThrust_Type2()));
            ProgramFixture.Ui(() =>
            {
                Assert.True(form.HelpButton);
                Assert.Equal(form.Name, form.Controls.Find("buttonHelp", true)[0].Tag);
                Assert.Contains("For each diagonal direction configure:", form.GetFormHelpText());
                form.Close();
            });
        }
    }
}
