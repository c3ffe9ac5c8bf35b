using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class ThrusterButtonFunction : RadForm
    {
        public ThrusterButtonFunction()
        {
            Name = "ThrusterButtonFunction";
        }
    }
}
