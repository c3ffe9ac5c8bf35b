/*
 * Edits the three thruster warning thresholds and the data logger switch, and shows the logger's
 * counters read-only. Values takes a snapshot of the joystick parameters when the window is built.
 * The property grid edits only that snapshot, and Save copies the editable parts back through the
 * parameters' setters. Each Warning keeps the three parameters it was read from, so a save writes
 * to exactly those parameters.
 */
using System.ComponentModel;

namespace JoystickProgrammer.Forms
{
    public class SpecialOptions : PropertyGridWindow
    {
        /// <summary>
        /// This field is built before the constructor body runs, so Globals.Joystick must already
        /// be set when the window is created.
        /// </summary>
        private readonly Values _values = new Values();

        public SpecialOptions()
        {
            Name = "SpecialOptions";
            Text = "Special Options";
            grid.SelectedObject = _values;
        }

        protected override void Save()
        {
            // All three warnings are written even when unchanged, and the logger flag is written
            // after them.
            _values.ShortTerm.Save();
            _values.MediumTerm.Save();
            _values.LongTerm.Save();
            Globals.Joystick.JS_DATA_LOGGER_ENABLE.Value = _values.DataLogger;
        }

        /// <summary>
        /// The counters the data logger keeps can only be read, so they are shown as the
        /// parameters display them.
        /// </summary>
        private class Values
        {
            /// <summary>
            /// Globals.Joystick is read on every use, so each initializer below sees the joystick
            /// current when the window is constructed.
            /// </summary>
            private static Devices.Joystick Joystick => Globals.Joystick;

            [Category("Warning Parameters"), DisplayName("Short Term Warning")]
            public Warning ShortTerm { get; } = new Warning(Joystick.JS_ST_THR_WARN_DUTY, Joystick.JS_ST_THR_WARN_LU_TIME, Joystick.JS_ST_THR_WARN_MU_TIME);

            [Category("Warning Parameters"), DisplayName("Medium Term Warning")]
            public Warning MediumTerm { get; } = new Warning(Joystick.JS_MT_THR_WARN_DUTY, Joystick.JS_MT_THR_WARN_LU_TIME, Joystick.JS_MT_THR_WARN_MU_TIME);

            [Category("Warning Parameters"), DisplayName("Long Term Warning")]
            public Warning LongTerm { get; } = new Warning(Joystick.JS_LT_THR_WARN_DUTY, Joystick.JS_LT_THR_WARN_LU_TIME, Joystick.JS_LT_THR_WARN_MU_TIME);

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Data Logger")]
            public bool DataLogger { get; set; } = Joystick.JS_DATA_LOGGER_ENABLE.Value;

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Docking Events")]
            public string DockingEvents { get; } = Joystick.JS_DOCKING_EVENTS.ToString();

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Docking Time")]
            public string DockingTime { get; } = Joystick.JS_DOCKING_TIME.ToString();

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Thruster On Time (Bow & Stern)")]
            public string OnTime { get; } = Joystick.JS_BOW_ON_TIME + " & " + Joystick.JS_STERN_ON_TIME;

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Thruster Activations (Bow & Stern)")]
            public string Activations { get; } = Joystick.JS_BOW_ACTIVATIONS + " & " + Joystick.JS_STERN_ACTIVATIONS;

            [Category("Thruster Duty Cycle Monitor / Data Logger"), DisplayName("Least Urgent Thruster Warning Light Activations")]
            public string WarningActivations { get; } = Joystick.JS_THR_WARN_ENTRY.ToString();
        }

        /// <summary>
        /// One of the three thruster warnings. The time periods are stored in seconds, so the raw
        /// values are shown.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        private class Warning
        {
            private readonly PercentParameter _duty;
            private readonly TimeParameter _leastUrgent;
            private readonly TimeParameter _mostUrgent;

            public Warning(PercentParameter duty, TimeParameter leastUrgent, TimeParameter mostUrgent)
            {
                _duty = duty;
                _leastUrgent = leastUrgent;
                _mostUrgent = mostUrgent;
                // Duty is taken from Value, while the two times are taken from JoystickValue. Save
                // writes each back through the same property, so saving without edits rewrites the
                // values that were read.
                Duty = duty.Value;
                LeastUrgent = leastUrgent.JoystickValue;
                MostUrgent = mostUrgent.JoystickValue;
            }

            [DisplayName("% Thruster Utilization")]
            public int Duty { get; set; }

            [DisplayName("Least Urgent Time Period (s)")]
            public int LeastUrgent { get; set; }

            [DisplayName("Most Urgent Time Period (s)")]
            public int MostUrgent { get; set; }

            /// <summary>
            /// ExpandableObjectConverter shows this as the collapsed row text; for example, 30, 60
            /// and 10 give "30%, 60 s, 10 s".
            /// </summary>
            public override string ToString() => $"{Duty}%, {LeastUrgent} s, {MostUrgent} s";

            public void Save()
            {
                _duty.Value = Duty;
                _leastUrgent.JoystickValue = LeastUrgent;
                _mostUrgent.JoystickValue = MostUrgent;
            }
        }
    }
}
