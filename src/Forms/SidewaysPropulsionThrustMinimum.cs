using JoystickProgrammer.Properties;
using static JoystickProgrammer.Globals;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Minimum sideways thrust of a joystick before version 3, whose one ahead and one astern
    /// minimum serve both sides.
    /// </summary>
    public class SidewaysPropulsionThrustMinimum : CalibrationSliderWindow
    {
        public SidewaysPropulsionThrustMinimum()
            : base("SidewaysPropulsionThrustMinimum", "Sideways Propulsion Thrust (Minimum)", "Set the Minimum Sideways Propulsion Thrust", Resources.joystick)
        {
            AddGroup("Ahead Thrust", ("Minimum", Joystick.XAHD_MIN));
            AddGroup("Astern Thrust", ("Minimum", Joystick.XAST_MIN));
        }
    }
}
