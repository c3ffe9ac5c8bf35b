namespace JoystickProgrammer
{
    /// <summary>
    /// Wraps a device value held as a whole percentage; the base range is fixed at 0 to 100 by the
    /// constructor.
    /// </summary>
    public class PercentParameter : Parameter
    {
        #region Fields

        private int _value; /* Cache of the current value */

        #endregion

        #region Properties

        /// <summary>The current value of this parameter as a percentage</summary>
        public int Value
        {
            get
            {
                Get();
                return _value;
            }
            set
            {
                // A volatile parameter is written even when the value is unchanged, so the device
                // can be refreshed with the same number.
                if (_value == value && !IsVolatile)
                    return; // Value same, skip!

                if (CanSet(value))
                {
                    // Marked unsynchronised before the write so a failed Set leaves the parameter
                    // flagged as differing from the device.
                    Synchronized = false;

                    // Both caches change only after the device write succeeds; on failure the old
                    // value stays. This setter raises no change notification, unlike
                    // JoystickValue.
                    if (Set(value))
                        _joystickValue = _value = value;
                }
            }
        }

        /// <summary>The current value of this parameter as a percentage</summary>
        public override int JoystickValue
        {
            get
            {
                return Get();
            }
            set
            {
                if (_joystickValue == value && !IsVolatile)
                    return; // Value same, skip!

                if (CanSet(value))
                {
                    Synchronized = false;

                    if (Set(value))
                    {
                        _joystickValue = _value = value;
                        NotifyPropertyChanged();
                    }
                }                    
            }
        }

        /// <summary>Set the local percentage value</summary>
        public override int LocalJoystickValue
        {
            protected set
            {
                if (_joystickValue == value && !IsVolatile)
                    return; // Value same, skip!

                // Updates the caches from a value already known to the device, so nothing is
                // written back and Synchronized is left untouched.
                if (IsValidValue(value))
                {
                    _joystickValue = _value = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a PercentParameter object
        /// </summary>
        /// <param name="owner">The Device that owns this parameter</param>
        /// <param name="id">The ID of the parameter</param>
        /// <param name="name">The name of the parameter</param>
        /// <param name="value">The initial value for this parameter</param>
        /// <param name="manufacturer">The manufacturer that the parameter applies to</param>
        /// <param name="minJSPhase">The device phase the device must be in at least
        /// to read the parameter value</param>
        /// <param name="minTIMPhase">The minimum phase this device needs to be in to 
        /// modify and set this parameter</param>
        public PercentParameter(Devices.Device owner, int id, string name, int value,
            Manufacturer manufacturer, int minJSPhase, int minTIMPhase)
            : base(owner, id, name, 0, 100, manufacturer, minJSPhase, minTIMPhase)
        {
            Format = DisplayFormat.Percent; // Default formatter
            LocalJoystickValue = DefaultJoystickValue = value; // set the default data value
        }

        #endregion

        #region Methods

        /// <summary>
        /// Return a string representation of the parameter value in a user-friendly format.
        /// </summary>
        /// <returns>A string containing the value of the parameter in a user-friendly format</returns>
        public override string ToString() => $"{_value}%";

        #endregion
    }
}
