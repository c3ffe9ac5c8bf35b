using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SystemConfiguration : RadForm
    {
        public SystemConfiguration()
        {
            Name = "SystemConfiguration";
        }
    }
}
