using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class COMDebug : RadForm
    {
        public COMDebug()
        {
            Name = "COMDebug";
        }
    }
}
