using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class CANBridgeThrusterInterface : RadForm
    {
        public CANBridgeThrusterInterface()
        {
            Name = "CANBridgeThrusterInterface";
        }
    }
}
