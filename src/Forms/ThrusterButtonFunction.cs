/*
 * Lets the user set the joystick type and associated ID in a property grid; both are read when the
 * window is built and written back by Save.
 */
using System.ComponentModel;

namespace JoystickProgrammer.Forms
{
    public class ThrusterButtonFunction : PropertyGridWindow
    {
        private readonly Values _values = new Values();

        public ThrusterButtonFunction()
        {
            Name = "ThrusterButtonFunction";
            Text = "Thruster Button Function";
            grid.SelectedObject = _values;
        }

        protected override void Save()
        {
            // Both values are written on every save, whether changed or not.
            Globals.Joystick.JS_TYPE.Value = _values.JoystickType;
            Globals.Joystick.JS_ASSOC_ID.Value = _values.AssociatedID;
        }

        private class Values
        {
            [DisplayName("Joystick Type")]
            public JoystickType JoystickType { get; set; } = Globals.Joystick.JS_TYPE.Value;

            [DisplayName("Associated ID")]
            public int AssociatedID { get; set; } = Globals.Joystick.JS_ASSOC_ID.Value;
        }
    }
}
