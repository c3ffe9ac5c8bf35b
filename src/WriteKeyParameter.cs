namespace JoystickProgrammer
{
    /// <summary>
    /// This is a special parameter class used to hold the unlock key
    /// required to enable writing to the device.  The key is a decimal
    /// number from 10,000 to 99,999.  It is only ever written to the
    /// device, never read back.
    /// </summary>
    public sealed class WriteKeyParameter : Parameter
    {
        #region Fields

        /// <summary>
        /// Current key cache; Value and JoystickValue both read it without calling Get, because the
        /// key is never read from the device.
        /// </summary>
        private int _value;
        /// <summary>
        /// Counts failed unlock writes; WriteEnable stops trying once it reaches 3 and nothing
        /// shown resets it.
        /// </summary>
        public int FailCount;

        #endregion

        #region Properties

        /// <summary>Read and write actual write key value as a decimal
        /// from 10,000 to 99,999.</summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value == value)
                    return; // If same, no change, skip it
                if (!Enabled || !IsWithinRange(value))
                    return;
                // Stored locally only; the device sees the key only when WriteEnable sends it.
                _value = _joystickValue = value;
                Synchronized = true;
                NotifyPropertyChanged();
            }
        }

        /// <summary>Read and write actual write key value as a decimal
        /// from 10,000 to 99,999.</summary>
        public override int JoystickValue
        {
            get
            {
                return _value;
            }
            set
            {
                LocalJoystickValue = value;
            }
        }

        /// <summary>Set the write key value</summary>
        public override int LocalJoystickValue
        {
            protected set
            {
                // The key is volatile, so the same value is still accepted and re-notified.
                if (_joystickValue == value && !IsVolatile)
                    return; // Value same, skip!

                if (IsValidValue(value))
                {
                    _value = _joystickValue = value;
                    Synchronized = true;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the WriteKeyParameter class
        /// </summary>
        /// <param name="owner">Device that own this parameter</param>
        /// <param name="id">ID of this parameter</param>
        /// <param name="name">Name of this parameter</param>
        /// <param name="joystickValue">Default joystick value for this parameter</param>
        /// <param name="minJSPhase">The device phase the device must be in at least
        /// to read the parameter value</param>
        /// <param name="minTIMPhase">The minimum phase this device needs to be in to 
        /// modify and set this parameter</param>
        public WriteKeyParameter(Devices.Device owner, int id, string name, int joystickValue, int minJSPhase, int minTIMPhase)
            : base(owner, id, name, Manufacturer.Universal, minJSPhase, minTIMPhase)
        {
            FailCount = 0;
            // Volatile so that repeated assignments of the same key are not skipped.
            IsVolatile = true;
            Format = DisplayFormat.None;
            IsReadable = false; // This parameter is never read (just written)
            // Sets the caches directly rather than through a setter, so Min and Max, assigned
            // below, play no part in the default.
            _value = _joystickValue = DefaultJoystickValue = joystickValue;
            Min = 10000; // Default
            Max = 99999; // Default
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the stored key to the device. Returns false without trying after three failures,
        /// and counts a failure each time Set fails.
        /// </summary>
        public bool WriteEnable()
        {
            if (FailCount >= 3) // Give up after three failed attempts
                return false;
            if (!Set(_joystickValue))
            {
                FailCount++;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a user-friendly string representation of the WriteKey value
        /// </summary>
        /// <returns>An empty string, the key is never shown</returns>
        public override string ToString() => string.Empty;

        #endregion
    }
}
