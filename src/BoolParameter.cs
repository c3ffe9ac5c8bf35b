/*
 * Holds a two-state joystick parameter as a bool that mirrors a device integer of 1 or 0. Value
 * and JoystickValue both write to the device through CanSet and Set, and update the two caches
 * only when Set succeeds. LocalJoystickValue updates the caches without writing to the device.
 */
namespace JoystickProgrammer
{
    public class BoolParameter : Parameter
    {
        #region Fields

        bool _value;

        #endregion

        #region Properties

        public bool Value {
            get {
                // Get's result is discarded, and the cached bool is returned.
                Get();
                return _value;
            }
            set {
                // An unchanged value is skipped unless IsVolatile is set, so a volatile parameter
                // is written every time.
                if (_value == value && !IsVolatile)
                    return; // Value equals joystick; skip

                int jsVal = value ? 1 : 0;
                if (CanSet(jsVal))
                {
                    // Synchronized is cleared before the write, so a failed Set leaves the caches
                    // unchanged and Synchronized false.
                    Synchronized = false;

                    if (Set(jsVal))
                    {
                        _joystickValue = jsVal;
                        _value = value;
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        public string ValueIfTrue { get; }

        public string ValueIfFalse { get; }

        public override int JoystickValue
        {
            get
            {
                return Get();
            }

            set
            {
                if (_joystickValue == value && !IsVolatile)
                    return;

                if (CanSet(value))
                {
                    Synchronized = false;

                    if (Set(value))
                    {
                        _joystickValue = value;
                        // Only 1 maps to true; any other accepted value reads as false.
                        _value = _joystickValue == 1;
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        public override int LocalJoystickValue {
            protected set {
                if (_joystickValue == value && !IsVolatile)
                    return;

                // Checks only IsValidValue and does not clear Synchronized, since nothing is sent
                // to the device.
                if (IsValidValue(value))
                {
                    _joystickValue = value;
                    _value = _joystickValue == 1;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion

        #region Constructor

        public BoolParameter(Devices.Device owner, int id, string name, bool value,
            Manufacturer manufacturer, int minJSPhase, int minTIMPhase,
            string valueIfTrue = "Yes", string valueIfFalse = "No")
            : base(owner, id, name, manufacturer, minJSPhase, minTIMPhase)
        {
            Format = DisplayFormat.Boolean; // Default format
            // With value false, the new field is already false, so a non-volatile setter returns
            // before CanSet or Set.
            Value = value;
            ValueIfTrue = valueIfTrue;
            ValueIfFalse = valueIfFalse;
            DefaultJoystickValue = value ? 1 : 0;
            Min = 0;
            Max = 1;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Return a string representation of the data value of a Bool Type joystick value
        /// </summary>
        /// <returns>The text for true or for false</returns>
        public override string ToString() => _value ? ValueIfTrue : ValueIfFalse;

        #endregion Methods
    }
}
