using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace JoystickProgrammer
{
    /// <summary>
    /// Parameter names used as keys and as PropertyChanged names. Each named constant points at an
    /// IDn constant, and that IDn is nameof() of the named one, so both hold the same text. For
    /// example, XAHD_MAX and ID0 both equal "XAHD_MAX". This lets code refer to a parameter either
    /// by its number or by its name.
    /// </summary>
    public static class P
    {
        /// <summary>
        /// Values are whole numbers in hundredths of a degree, so 4500 means 45.00 degrees. The
        /// same scale applies down to SREV_AST_MAX.
        /// </summary>
        public const string XAHD_MAX = ID0; // XAHD_MaxAngle in degrees times 100
        public const string XAST_MAX = ID1; // XAST_MaxAngle in degrees times 100
        public const string YAHD_MAX = ID2; // YAHD_MaxAngle in degrees times 100
        public const string YAST_MAX = ID3; // YAST_MaxAngle in degrees times 100
        public const string SFWD_AHD_MAX = ID4; // SFWD_AHD_MaxAngle in degrees times 100
        public const string SFWD_AST_MAX = ID5; // SFWD_AST_MaxAngle in degrees times 100
        public const string SREV_AHD_MAX = ID6; // SREV_AHD_MaxAngle in degrees times 100
        public const string SREV_AST_MAX = ID7; // SREV_AST_MaxAngle in degrees times 100
        /// <summary>
        /// Stored times 100, so 150 stands for 1.50.
        /// </summary>
        public const string RRA = ID8; // Rand times 100
        public const string XAHD_MIN = ID9; // Minimum angle of XAHD actuator
        public const string XAST_MIN = ID10; // Minimum angle of XAST actuator
        /// <summary>
        /// Keeps slot 11 occupied so the following numbers stay in step.
        /// </summary>
        public const string NOT_USED = ID11; // Not Used
        public const string GEAR_DEL = ID12; // Gear Backlash Delay
        public const string THRUST_DEL = ID13; // Thruster Delay
        public const string THRUST_CONFIG = ID14; // Thrust Configuration
        public const string ROT_MAX = ID15; // Rotation Max
        public const string THRUST_ENGAGE_DEL = ID16; // Thruster Engage Delay
        public const string THRUST_ALERT_LIMIT = ID17; // Thruster Alert Time Limit
        public const string THRUST_DISABLE_LIMIT = ID18; // Thruster Disable Time Limit
        public const string SW_REV = ID19; // Software Revision
        public const string HW_REV = ID20; // Hardware Revision
        public const string JS_TYPE = ID21; // Joystick Type
        public const string JS_ASSOC_ID = ID22; // Joystick ID
        public const string PARAM_FILE_ID_1 = ID23; // Param File ID-1
        public const string PARAM_FILE_ID_2 = ID24; // Param File ID-2
        public const string BOW_THRUST_MIN = ID25; // Minimum bow thrust
        public const string BOW_THRUST_MAX = ID26; // Maximum bow thrust
        public const string STERN_THRUST_MIN = ID27; // Minimum stern thrust
        public const string STERN_THRUST_MAX = ID28; // Maximum stern thrust
        public const string ALLOW_TROLL_WHEN_ACTIVE_FLAG = ID29; // Allow Troll mode to be activated when Express mode is active
        public const string ENTER_TROLL_WHEN_ACTIVE_FLAG = ID30; // Automatically enter Troll mode when Express mode is active
        public const string ALLOW_EXPRESS_WHEN_ACTIVE_FLAG = ID31; // Allow Express mode to be activated when Troll mode is active
        public const string ENTER_EXPRESS_WHEN_ACTIVE_FLAG = ID32; // Automatically enter Express mode when Troll mode is active
        public const string PSLD_AHD_SEL = ID33; // Select how to calculate %Power
        public const string PSLD_AST_SEL = ID34; // Select how to calculate %Power
        public const string SSLD_AHD_SEL = ID35; // Select how to calculate %Shift
        public const string SSLD_AST_SEL = ID36; // Select how to calculate %Shift
        public const string SLD_AHD_MAX = ID37; // Ahead Maximum degrees
        public const string SLD_AST_MAX = ID38; // Astern Maximum degrees
        public const string JS_LT_THR_WARN_DUTY = ID39; // Light Thruster Warning Duty
        public const string JS_LT_THR_WARN_LU_TIME = ID40; // Light Thruster Warning LU Time
        public const string JS_LT_THR_WARN_MU_TIME = ID41; // Light Thruster Warning MU Time
        public const string JS_MT_THR_WARN_DUTY = ID42; // Medium Thruster Warning Duty
        public const string JS_MT_THR_WARN_LU_TIME = ID43; // Medium Thruster Warning LU Time
        public const string JS_MT_THR_WARN_MU_TIME = ID44; // Medium Thruster Warning MU Time
        public const string JS_ST_THR_WARN_DUTY = ID45; // Severe Thruster Warning Duty
        public const string JS_ST_THR_WARN_LU_TIME = ID46; // Severe Thruster Warning LU Time
        public const string JS_ST_THR_WARN_MU_TIME = ID47; // Severe Thruster Warning MU Time
        public const string JS_IDENTIFY_JS = ID48; // Identify Joystick Over the Can Bus
        public const string JS_WRITE_KEY_PARAM_ID = ID49; // Joystick Write Key
        public const string JS_DOCKING_TIME = ID50; // Joystick Docking Time in Minutes
        public const string JS_DOCKING_EVENTS = ID51; // Joystick Docking Events
        public const string JS_BOW_ON_TIME = ID52; // Joystick Bow Thruster On Cumulative Seconds
        public const string JS_STERN_ON_TIME = ID53; // Joystick Stern Thruster Cumulative Seconds
        public const string JS_BOW_ACTIVATIONS = ID54; // Joystick Bow Thruster Activations
        public const string JS_STERN_ACTIVATIONS = ID55; // Joystick Stern Thruster Activations
        public const string JS_THR_WARN_ENTRY = ID56; // Joystick Thruster Warning Log Entries
        public const string JS_DATA_LOGGER_ENABLE = ID57;
        public const string JS_RETRACT_CONFIG = ID58;
        public const string JS_PROP_THRUST_CONFIG = ID59;
        public const string JS_THRUSTER_ACTIVATION_CONFIG = ID60;
        public const string JS_CLOSURE_TIME_CONFIG = ID61;
        /// <summary>
        /// Interface-module parameters are numbered from 1000 so they stay apart from the joystick
        /// range 0 to 61.
        /// </summary>
        public const string EOCM_HW_REV = ID1000;
        public const string EOCM_SW_REV = ID1001;
        public const string EOCM_BOW_THR_DIR = ID1002;
        public const string EOCM_STERN_THR_DIR = ID1003;
        public const string EOCM_BOW_THR_CENTER = ID1004;
        public const string EOCM_BOW_THR_MIN = ID1005;
        public const string EOCM_BOW_THR_MAX = ID1006;
        public const string EOCM_STERN_THR_CENTER = ID1007;
        public const string EOCM_STERN_THR_MIN = ID1008;
        public const string EOCM_STERN_THR_MAX = ID1009;
        /// <summary>
        /// Numbered 1099, outside the 1000 to 1009 block.
        /// </summary>
        public const string EOCM_WRITE_KEY_PARAM_ID = ID1099;

        /// <summary>
        /// Reverse side of the mapping. Renaming a named constant changes the text these hold, so
        /// the same name must be used wherever the string is matched, such as the switch cases in
        /// SystemTIMInfo.
        /// </summary>
        public const string ID0 = nameof(XAHD_MAX);
        public const string ID1 = nameof(XAST_MAX);
        public const string ID2 = nameof(YAHD_MAX);
        public const string ID3 = nameof(YAST_MAX);
        public const string ID4 = nameof(SFWD_AHD_MAX);
        public const string ID5 = nameof(SFWD_AST_MAX);
        public const string ID6 = nameof(SREV_AHD_MAX);
        public const string ID7 = nameof(SREV_AST_MAX);
        public const string ID8 = nameof(RRA);
        public const string ID9 = nameof(XAHD_MIN);
        public const string ID10 = nameof(XAST_MIN);
        public const string ID11 = nameof(NOT_USED);
        public const string ID12 = nameof(GEAR_DEL);
        public const string ID13 = nameof(THRUST_DEL);
        public const string ID14 = nameof(THRUST_CONFIG);
        public const string ID15 = nameof(ROT_MAX);
        public const string ID16 = nameof(THRUST_ENGAGE_DEL);
        public const string ID17 = nameof(THRUST_ALERT_LIMIT);
        public const string ID18 = nameof(THRUST_DISABLE_LIMIT);
        public const string ID19 = nameof(SW_REV);
        public const string ID20 = nameof(HW_REV);
        public const string ID21 = nameof(JS_TYPE);
        public const string ID22 = nameof(JS_ASSOC_ID);
        public const string ID23 = nameof(PARAM_FILE_ID_1);
        public const string ID24 = nameof(PARAM_FILE_ID_2);
        public const string ID25 = nameof(BOW_THRUST_MIN);
        public const string ID26 = nameof(BOW_THRUST_MAX);
        public const string ID27 = nameof(STERN_THRUST_MIN);
        public const string ID28 = nameof(STERN_THRUST_MAX);
        public const string ID29 = nameof(ALLOW_TROLL_WHEN_ACTIVE_FLAG);
        public const string ID30 = nameof(ENTER_TROLL_WHEN_ACTIVE_FLAG);
        public const string ID31 = nameof(ALLOW_EXPRESS_WHEN_ACTIVE_FLAG);
        public const string ID32 = nameof(ENTER_EXPRESS_WHEN_ACTIVE_FLAG);
        public const string ID33 = nameof(PSLD_AHD_SEL);
        public const string ID34 = nameof(PSLD_AST_SEL);
        public const string ID35 = nameof(SSLD_AHD_SEL);
        public const string ID36 = nameof(SSLD_AST_SEL);
        public const string ID37 = nameof(SLD_AHD_MAX);
        public const string ID38 = nameof(SLD_AST_MAX);
        public const string ID39 = nameof(JS_LT_THR_WARN_DUTY);
        public const string ID40 = nameof(JS_LT_THR_WARN_LU_TIME);
        public const string ID41 = nameof(JS_LT_THR_WARN_MU_TIME);
        public const string ID42 = nameof(JS_MT_THR_WARN_DUTY);
        public const string ID43 = nameof(JS_MT_THR_WARN_LU_TIME);
        public const string ID44 = nameof(JS_MT_THR_WARN_MU_TIME);
        public const string ID45 = nameof(JS_ST_THR_WARN_DUTY);
        public const string ID46 = nameof(JS_ST_THR_WARN_LU_TIME);
        public const string ID47 = nameof(JS_ST_THR_WARN_MU_TIME);
        public const string ID48 = nameof(JS_IDENTIFY_JS);
        public const string ID49 = nameof(JS_WRITE_KEY_PARAM_ID);
        public const string ID50 = nameof(JS_DOCKING_TIME);
        public const string ID51 = nameof(JS_DOCKING_EVENTS);
        public const string ID52 = nameof(JS_BOW_ON_TIME);
        public const string ID53 = nameof(JS_STERN_ON_TIME);
        public const string ID54 = nameof(JS_BOW_ACTIVATIONS);
        public const string ID55 = nameof(JS_STERN_ACTIVATIONS);
        public const string ID56 = nameof(JS_THR_WARN_ENTRY);
        public const string ID57 = nameof(JS_DATA_LOGGER_ENABLE);
        public const string ID58 = nameof(JS_RETRACT_CONFIG);
        public const string ID59 = nameof(JS_PROP_THRUST_CONFIG);
        public const string ID60 = nameof(JS_THRUSTER_ACTIVATION_CONFIG);
        public const string ID61 = nameof(JS_CLOSURE_TIME_CONFIG);
        public const string ID1000 = nameof(EOCM_HW_REV);
        public const string ID1001 = nameof(EOCM_SW_REV);
        public const string ID1002 = nameof(EOCM_BOW_THR_DIR);
        public const string ID1003 = nameof(EOCM_STERN_THR_DIR);
        public const string ID1004 = nameof(EOCM_BOW_THR_CENTER);
        public const string ID1005 = nameof(EOCM_BOW_THR_MIN);
        public const string ID1006 = nameof(EOCM_BOW_THR_MAX);
        public const string ID1007 = nameof(EOCM_STERN_THR_CENTER);
        public const string ID1008 = nameof(EOCM_STERN_THR_MIN);
        public const string ID1009 = nameof(EOCM_STERN_THR_MAX);
        public const string ID1099 = nameof(EOCM_WRITE_KEY_PARAM_ID);

        /// <summary>
        /// These have no IDn number. The value is simply the constant's own name.
        /// </summary>
        public const string PORT_XAHD_MAX = nameof(PORT_XAHD_MAX); // Max Port Ahead Actuator Angle (0.01 degree increments)
        public const string PORT_XAST_MAX = nameof(PORT_XAST_MAX); // Max Port Astern Actuator Angle (0.01 degree increments)
        public const string PORT_XAHD_MIN = nameof(PORT_XAHD_MIN); // Min Port Ahead Actuator Angle (0.01 degree increments)
        public const string PORT_XAST_MIN = nameof(PORT_XAST_MIN); // Min Port Astern Actuator Angle (0.01 degree increments)

        public const string STARBOARD_XAHD_MAX = nameof(STARBOARD_XAHD_MAX); // Max Starboard Ahead Actuator Angle (0.01 degree increments)
        public const string STARBOARD_XAST_MAX = nameof(STARBOARD_XAST_MAX); // Max Starboard Astern Actuator Angle (0.01 degree increments)
        public const string STARBOARD_XAHD_MIN = nameof(STARBOARD_XAHD_MIN); // Min Starboard Ahead Actuator Angle (0.01 degree increments)
        public const string STARBOARD_XAST_MIN = nameof(STARBOARD_XAST_MIN); // Min Starboard Astern Actuator Angle (0.01 degree increments)

        public const string BOW_PORT_THRUST_MIN = nameof(BOW_PORT_THRUST_MIN);
        public const string BOW_PORT_THRUST_MAX = nameof(BOW_PORT_THRUST_MAX);
        public const string STERN_PORT_THRUST_MIN = nameof(STERN_PORT_THRUST_MIN);
        public const string STERN_PORT_THRUST_MAX = nameof(STERN_PORT_THRUST_MAX);

        public const string BOW_STARBOARD_THRUST_MIN = nameof(BOW_STARBOARD_THRUST_MIN);
        public const string BOW_STARBOARD_THRUST_MAX = nameof(BOW_STARBOARD_THRUST_MAX);
        public const string STERN_STARBOARD_THRUST_MIN = nameof(STERN_STARBOARD_THRUST_MIN);
        public const string STERN_STARBOARD_THRUST_MAX = nameof(STERN_STARBOARD_THRUST_MAX);

        public const string RUDDER_CENTERING = nameof(RUDDER_CENTERING);
        public const string JS_REPEATER_ID = nameof(JS_REPEATER_ID);
        public const string JS_REPEATER_JS_COUNT = nameof(JS_REPEATER_JS_COUNT);

        public const string BRIDGE_WRITE_KEY = nameof(BRIDGE_WRITE_KEY);
        public const string BRIDGE_SW_REV = nameof(BRIDGE_SW_REV);
        public const string BRIDGE_HW_REV = nameof(BRIDGE_HW_REV);
        public const string BRIDGE_CAN_ID = nameof(BRIDGE_CAN_ID);
        /// <summary>
        /// Holds "BRIDGE_TYPE_ID", the same text as BRIDGE_TYPE_ID, so both names match the same
        /// PropertyChanged name.
        /// </summary>
        public const string BRIDGE_TYPE = nameof(BRIDGE_TYPE_ID);
        public const string BRIDGE_TYPE_ID = nameof(BRIDGE_TYPE_ID);
        public const string BRIDGE_RETRACT_TYPE = nameof(BRIDGE_RETRACT_TYPE);
        public const string BRIDGE_INTERFACE = nameof(BRIDGE_INTERFACE);

        public const string BRIDGE_THRUSTER_DIRECTION = nameof(BRIDGE_THRUSTER_DIRECTION);
        public const string BRIDGE_BOW_THRUSTER_DIRECTION = nameof(BRIDGE_BOW_THRUSTER_DIRECTION);
        public const string BRIDGE_STERN_THRUSTER_DIRECTION = nameof(BRIDGE_STERN_THRUSTER_DIRECTION);

        /// <summary>
        /// Returns field names, not field values, and includes every public constant in this class.
        /// The list therefore holds both "XAHD_MAX" and "ID0", and the plain IDn names appear
        /// alongside the named ones. Each field name appears once even where two fields share a
        /// value, as BRIDGE_TYPE and BRIDGE_TYPE_ID do. Adding any public field here adds an entry.
        /// </summary>
        public static List<string> GetAllParameterNames()
        {
            // Collect the names of all parameters
            var parameters = typeof(P).GetFields().Select(f => f.Name).ToList();
            // Sort them alphabetically by name
            parameters.Sort();
            // The list is sorted with the default string comparison, so "ID10" sorts before "ID2".
            return parameters;
        }
    }
}
