using System;

namespace JoystickProgrammer
{
    /// <summary>
    /// Special parameter used to store the firmware or file structure
    /// version information returned from the joystick device.  The version
    /// is stored in the joystick as an integer equal to one hundred times
    /// the decimal version number.
    /// </summary>
    public sealed class VersionParameter : Parameter
    {
        #region Fields

        /// <summary>
        /// Version as a decimal, equal to the stored integer divided by 100; for example 123 is
        /// held as 1.23.
        /// </summary>
        private double _value; /* Version value cache */

        #endregion

        #region Properties

        /// <summary>User-friendly version of the parameter joystick value;
        /// only updated locally, never written to the joystick.
        /// </summary>
        public double Value
        {
            get
            {
                Get();
                return _value;
            }
            set
            {
                if (_value.Equals(value)) return;
                // The cast truncates rather than rounds, so 1.239 becomes 123 and reads back as
                // 1.23. Going through decimal keeps 1.15 at 115 where the double gives 114.99...
                var joyVal = (int)((decimal)value * 100);
                // Out-of-range or disabled values are dropped silently with no notification.
                if (!Enabled || !IsWithinRange(joyVal))
                    return;
                _value = value;
                _joystickValue = joyVal;
                // Versions are never written to the device, so any local change counts as
                // synchronised.
                Synchronized = true;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Joystick version value - only updated locally, never written to the joystick
        /// </summary>
        public override int JoystickValue
        {
            get
            {
                return Get();
            }
            set
            {
                // Routed through the local setter so that assigning a version never calls Set on
                // the device.
                LocalJoystickValue = value;
            }
        }

        /// <summary>Set the local version value</summary>
        public override int LocalJoystickValue
        {
            protected set
            {
                if (_joystickValue == value)
                    return; // Value same, skip!

                if (IsValidValue(value))
                {
                    _joystickValue = value;
                    // Divides by 100.0 so the result stays fractional; 205 gives 2.05.
                    _value = _joystickValue / 100.0;
                    Synchronized = true;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the VersionParameter class
        /// </summary>
        /// <param name="owner">Device that owns this parameter</param>
        /// <param name="id">Unique ID number for this parameter</param>
        /// <param name="name">Name of this parameter</param>
        /// <param name="joystickValue">Default joystick value of this parameter</param>
        /// <param name="manufacturer">The manufacturer that the parameter applies to</param>
        /// <param name="minJSPhase">The device phase the device must be in at least
        /// to read the parameter value</param>
        /// <param name="minTIMPhase">The minimum phase this device needs to be in to 
        /// modify and set this parameter</param>
        public VersionParameter(Devices.Device owner, int id, string name, int joystickValue,
            Manufacturer manufacturer, int minJSPhase, int minTIMPhase)
            : base(owner, id, name, manufacturer, minJSPhase, minTIMPhase)
        {
            Format = DisplayFormat.Version; // Default formatter
            IsWritable = false; // Version is not writable
            // Uses JoystickValue rather than Value so the default is taken in the stored form and
            // converted to the decimal once.
            JoystickValue = DefaultJoystickValue = joystickValue; // set the data value and default version
        }

        #endregion

        #region Methods

        /// <summary>
        /// Return a string representation of the parameter value in a user-friendly format.
        /// </summary>
        /// <returns>A string containing the value of the parameter in a user-friendly format</returns>
        public override string ToString() => _value >= 0 ? $"{_value:0.00}" : "n/a";

        #endregion
    }
}
