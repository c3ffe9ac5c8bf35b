using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class DelayAlertSettings : RadForm
    {
        public DelayAlertSettings()
        {
            Name = "DelayAlertSettings";
        }
    }
}
