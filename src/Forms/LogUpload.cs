using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class LogUpload : RadForm
    {
        public LogUpload()
        {
            Name = "LogUpload";
        }
    }
}
