using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SpecialOptions : RadForm
    {
        public SpecialOptions()
        {
            Name = "SpecialOptions";
        }
    }
}
