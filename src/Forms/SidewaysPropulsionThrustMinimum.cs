using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SidewaysPropulsionThrustMinimum : RadForm
    {
        public SidewaysPropulsionThrustMinimum()
        {
            Name = "SidewaysPropulsionThrustMinimum";
        }
    }
}
