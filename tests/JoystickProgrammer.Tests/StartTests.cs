/*
 * Checks that the program starts with its main window visible and holding each named port box and
 * info tab.
 */
using System.Linq;
using Xunit;

namespace JoystickProgrammer.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void MainShowsTheMainWindowWithItsPortBoxAndInfoTabs()
        {
            ProgramFixture.Ui(() =>
            {
                Assert.True(Globals.MainWindow.Visible);
                // Find searches nested controls too, and the name passed as the message shows
                // which control is missing.
                foreach (string name in new[] { "comboBoxComPorts", "dockTopTab1Software", "dockTopTab2Ship", "dockTopTab3TIM", "dockTopTab4Joysticks", "dockBottomTab" })
                    Assert.True(Globals.MainWindow.Controls.Find(name, true).Any(), name);
            });
        }
    }
}
