using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public class SidewaysProportionalThruster : RadForm
    {
        public SidewaysProportionalThruster()
        {
            Name = "SidewaysProportionalThruster";
        }
    }
}
