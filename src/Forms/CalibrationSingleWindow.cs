using System.Drawing;
using JoystickProgrammer.Properties;
using static JoystickProgrammer.Globals;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Adjusts the one parameter behind a calibration motion. Sideways motions set the maximum
    /// ahead thrust (rotation) or astern thrust (forward/reverse drift) of their side, as the copy
    /// buttons of the calibration panel move them; version 3 joysticks keep a pair for each side,
    /// older ones one pair for both. Diagonal rotation sets the opposing engine of the slide, the
    /// one CalibrationGauge lowers to raise the slide speed. Port and starboard diagonals share
    /// their parameters, as in CalibrationGauge.
    /// </summary>
    public class CalibrationSingleWindow : CalibrationSliderWindow
    {
        private readonly string _settingName;
        private readonly string _position;

        public CalibrationSingleWindow(string motion) : this(Describe(motion)) { }

        private CalibrationSingleWindow((string Setting, string Position, Image Image, string Caption, IntParameter Parameter) m)
            : base("CalibrationSingleWindow", "Calibrate the " + m.Setting, m.Position, m.Image)
        {
            _settingName = m.Setting;
            _position = m.Position;
            AddGroup(m.Setting, (m.Caption, m.Parameter));
        }

        public string HelpText => StringUtilities.ToMessageBoxHeader(_settingName) +
            StringUtilities.ToMessageBoxDefinition("Position the Joystick", _position + " and hold this position") +
            StringUtilities.ToMessageBoxDefinition("Adjust the " + _settingName, "- Move the slider") +
            StringUtilities.ToMessageBoxDefinition("Save and test the new setting", "Repeat until the " + _settingName + " is OK");

        /// <summary>
        /// The motions that CalibrationPanel wires; XMinimumPort and XMinimumStarboard are opened
        /// only by handlers no control uses and have no case.
        /// </summary>
        private static (string, string, Image, string, IntParameter) Describe(string motion) => motion switch
        {
            "RotationRatio" => ("Rotation Ahead / Astern Ratio", "Twist the Joystick as Far as Possible in Either Direction", Resources.joystick_twist, "Ratio", Joystick.RRA),
            "XRotationPort" => ("Port Sideways Rotation", "Move the Joystick to Port as Far as Possible", Resources.joystick_W, "Ahead Thrust (Max)", Joystick.IsVersion3 ? Joystick.PORT_XAHD_MAX : Joystick.XAHD_MAX),
            "XRotationStarboard" => ("Starboard Sideways Rotation", "Move the Joystick to Starboard as Far as Possible", Resources.joystick_E, "Ahead Thrust (Max)", Joystick.IsVersion3 ? Joystick.STARBOARD_XAHD_MAX : Joystick.XAHD_MAX),
            "XFwdRevPort" => ("Port Sideways Forward / Reverse", "Move the Joystick to Port as Far as Possible", Resources.joystick_W, "Astern Thrust (Max)", Joystick.IsVersion3 ? Joystick.PORT_XAST_MAX : Joystick.XAST_MAX),
            "XFwdRevStarboard" => ("Starboard Sideways Forward / Reverse", "Move the Joystick to Starboard as Far as Possible", Resources.joystick_E, "Astern Thrust (Max)", Joystick.IsVersion3 ? Joystick.STARBOARD_XAST_MAX : Joystick.XAST_MAX),
            "XYRotationFwdPort" => ("Fwd/Port Rotation", "Move the Joystick to Fwd/Port as Far as Possible", Resources.joystick_NW, "Forward Slide Astern Speed", Joystick.SFWD_AST_MAX),
            "XYRotationFwdStarboard" => ("Fwd/Stbd Rotation", "Move the Joystick to Fwd/Stbd as Far as Possible", Resources.joystick_NE, "Forward Slide Astern Speed", Joystick.SFWD_AST_MAX),
            "XYRotationRevPort" => ("Rev/Port Rotation", "Move the Joystick to Rev/Port as Far as Possible", Resources.joystick_SW, "Reverse Slide Ahead Speed", Joystick.SREV_AHD_MAX),
            "XYRotationRevStarboard" => ("Rev/Stbd Rotation", "Move the Joystick to Rev/Stbd as Far as Possible", Resources.joystick_SE, "Reverse Slide Ahead Speed", Joystick.SREV_AHD_MAX),
        };
    }
}
