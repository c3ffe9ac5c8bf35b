using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class ParameterFileOpen : RadForm
    {
        public ParameterFileOpen()
        {
            Name = "ParameterFileOpen";
        }
    }
}
