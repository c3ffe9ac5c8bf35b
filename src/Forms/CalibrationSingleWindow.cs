using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class CalibrationSingleWindow : RadForm
    {
        public CalibrationSingleWindow(string motion)
        {
            Name = "CalibrationSingleWindow";
        }

        public string HelpText => string.Empty;
    }
}
