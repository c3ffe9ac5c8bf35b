/*
 * Edits the joystick's gear and thruster delays and its thruster limits in a property grid. Values
 * copies the settings from Globals.Joystick when the window opens, and Save writes them back. The
 * two limit settings may be absent on a joystick; they are then hidden from the grid and skipped
 * on save, while Values fills them with 0 and Off so that it can still be built.
 */
using System.ComponentModel;

namespace JoystickProgrammer.Forms
{
    public class DelayAlertSettings : PropertyGridWindow
    {
        private readonly Values _values = new Values();

        public DelayAlertSettings()
        {
            Name = "DelayAlertSettings";
            Text = "Delay / Alert Settings";
            grid.SelectedObject = _values;
            // The alert limits exist only on joysticks built for Universal or Torlalor tools.
            if (Globals.Joystick.THRUST_ALERT_LIMIT == null) grid.Items["ThrustAlertLimit"].Visible = false;
            if (Globals.Joystick.THRUST_DISABLE_LIMIT == null) grid.Items["ThrustDisableLimit"].Visible = false;
        }

        protected override void Save()
        {
            var joystick = Globals.Joystick;
            joystick.GEAR_DEL.JoystickValue = _values.GearDelay;
            joystick.THRUST_DEL.JoystickValue = _values.ThrustDelay;
            joystick.THRUST_ENGAGE_DEL.JoystickValue = _values.ThrustEngageDelay;
            // The null checks match the hidden rows, so a value the user could not see is never
            // written.
            if (joystick.THRUST_ALERT_LIMIT != null) joystick.THRUST_ALERT_LIMIT.JoystickValue = _values.ThrustAlertLimit;
            if (joystick.THRUST_DISABLE_LIMIT != null) joystick.THRUST_DISABLE_LIMIT.Value = _values.ThrustDisableLimit;
        }

        /// <summary>
        /// The delays are stored in milliseconds and the alert limit in seconds, so the raw values
        /// are shown.
        /// </summary>
        private class Values
        {
            [DisplayName("Gear Reversal Delay (ms)")]
            public int GearDelay { get; set; } = Globals.Joystick.GEAR_DEL.JoystickValue;

            [DisplayName("Thruster Reversal Delay (ms)")]
            public int ThrustDelay { get; set; } = Globals.Joystick.THRUST_DEL.JoystickValue;

            [DisplayName("Thruster Engagement Delay (ms)")]
            public int ThrustEngageDelay { get; set; } = Globals.Joystick.THRUST_ENGAGE_DEL.JoystickValue;

            /// <summary>
            /// 0 is only a filler for a joystick without this limit, and it is never saved.
            /// </summary>
            [DisplayName("Thruster Alert Limit (s)")]
            public int ThrustAlertLimit { get; set; } = Globals.Joystick.THRUST_ALERT_LIMIT?.JoystickValue ?? 0;

            [DisplayName("Thruster Disable Limit")]
            public OnOff ThrustDisableLimit { get; set; } = Globals.Joystick.THRUST_DISABLE_LIMIT?.Value ?? OnOff.Off;
        }
    }
}
