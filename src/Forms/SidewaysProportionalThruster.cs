using JoystickProgrammer.Properties;
using static JoystickProgrammer.Globals;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Minimum and maximum thrust of the bow and stern proportional thrusters in sideways motion.
    /// </summary>
    public class SidewaysProportionalThruster : CalibrationSliderWindow
    {
        public SidewaysProportionalThruster()
            : base("SidewaysProportionalThruster", "Sideways Proportional Thruster", "Set the Sideways Proportional Thruster Thrust", Resources.boat)
        {
            AddGroup("Bow Thruster", ("Minimum", Joystick.BOW_THRUST_MIN), ("Maximum", Joystick.BOW_THRUST_MAX));
            AddGroup("Stern Thruster", ("Minimum", Joystick.STERN_THRUST_MIN), ("Maximum", Joystick.STERN_THRUST_MAX));
        }
    }
}
