using JoystickProgrammer.Properties;
using static JoystickProgrammer.Globals;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Minimum sideways thrust of a version 3 joystick, which keeps one pair for each side.
    /// </summary>
    public class SidewaysPropulsionThrustMinimum_v3 : CalibrationSliderWindow
    {
        public SidewaysPropulsionThrustMinimum_v3()
            : base("SidewaysPropulsionThrustMinimum_v3", "Sideways Propulsion Thrust (Minimum)", "Set the Minimum Sideways Propulsion Thrust", Resources.joystick)
        {
            AddGroup("Port", ("Ahead Thrust (Min)", Joystick.PORT_XAHD_MIN), ("Astern Thrust (Min)", Joystick.PORT_XAST_MIN));
            AddGroup("Starboard", ("Ahead Thrust (Min)", Joystick.STARBOARD_XAHD_MIN), ("Astern Thrust (Min)", Joystick.STARBOARD_XAST_MIN));
        }
    }
}
