using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SidewaysPropulsionThrustMinimum_v3 : RadForm
    {
        public SidewaysPropulsionThrustMinimum_v3()
        {
            Name = "SidewaysPropulsionThrustMinimum_v3";
        }
    }
}
