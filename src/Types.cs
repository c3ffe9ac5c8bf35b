using System;
using JoystickProgrammer.Devices;

namespace JoystickProgrammer {
    public class EnumParameter<TE>: Parameter {
        // ENUM PROPERTIES

        // Declare a System.Type property.
        public Type TYPE { get; }
        // Declare our main, default value.
        private TE _value;

        // Provide a public accessor for the main value.
        public TE Value {
            get {
                // Get is called for its effect on the device state; its result is discarded and
                // the cached value is returned.
                Get();
                return _value;
            }
            set {
                // If the value being set is already the current value (and we don't need to update the data),
                // we can return.
                if (_value.Equals(value) && !IsVolatile) return;

                // Convert the value to the joystick representation. We need this variable to verify value checks,
                // since basically half the device interfaces use Joystick index representation, and the other half
                // use raw value representation.
                int valueConverted = Convert.ToInt32(value);

                // Check to see if we can set the value locally.
                if (CanSet(valueConverted)) {
                    // If we can, then we know that the UI will be wrong regardless. Synchronized should be false.
                    Synchronized = false;
                    // Checks to see if the device accepted the value. If it did, we can update other data.
                    if (Set(valueConverted)) {
                        // The cached fields change only after the device accepts the value; a
                        // rejected Set leaves them as they were but still unsynchronised.
                        _joystickValue = valueConverted;
                        _value = value;
                        NotifyPropertyChanged();
                    }
                }
                
            }
        }
        
        // Define the joystick value the same way as the class value.
        public override int JoystickValue {
            get {
                return Get();
            }
            set {
                if (_joystickValue == value && !IsVolatile) return;
                if (CanSet(value)) {
                    Synchronized = false;
                    if (Set(value)) {
						_joystickValue = value;
                        // Enum.Parse accepts any numeric string, so a number with no named member
                        // still yields a TE holding that number rather than failing.
                        _value = (TE)Enum.Parse(typeof(TE), value.ToString());
                        NotifyPropertyChanged();
                    }
                }
            }
        }


        /// <summary>
        /// This changes only the local copy, with no CanSet, no Set and no change to Synchronized.
        /// </summary>
        public override int LocalJoystickValue {
            protected set {
                if (_joystickValue == value && !IsVolatile) return;
                if (IsValidValue(value)) {
                    _joystickValue = value;
                    _value = (TE)Enum.Parse(typeof(TE), value.ToString());
                    NotifyPropertyChanged();
                }
            }
        }

        // ENUM CONSTRUCTORS

        public EnumParameter(Device owner,int id,string name,TE value, Manufacturer manufacturer,int minJSPhase = 0, int minTIMPhase = 0) : 
            base(owner,id,name, manufacturer, minJSPhase, minTIMPhase) {
            // Obtain the TYPE from the value given in the parameter.
            TYPE = value.GetType();
            // Only the simple type name is matched, so the namespace is ignored, and any other
            // enum leaves Format as the base class set it.
            switch (TYPE.Name) {
                case "JoystickType":
                    Format = DisplayFormat.JoystickType;
                    break;
                case "OnOff":
                    Format = DisplayFormat.OnOff;
                    break;
                case "Direction":
                    Format = DisplayFormat.Direction;
                    break;
                case "BoatX":
                    Format = DisplayFormat.BoatX;
                    break;
                case "BoatY":
                    Format = DisplayFormat.BoatY;
                    break;
                case "BridgeInterface":
                    Format = DisplayFormat.BridgeInterface;
                    break;
                case "Retractable":
                    Format = DisplayFormat.Retractable;
                    break;
                case "ABT_TRAC":
                    Format = DisplayFormat.ABT_TRAC;
                    break;
                default:
                    break;
            }
            // Setting up minimum and max values. Abnormal for an enum, but is here
            // so that min and max values can be properly checked.
            int min = Int32.MaxValue;
            int max = Int32.MinValue;
            // This cast works only for enums whose underlying type is int; any other underlying
            // type throws InvalidCastException, and a non-enum TE makes GetValues throw.
            int[] enums = (int[])Enum.GetValues(TYPE);

            // For an enum with values 0, 1 and 3, Min becomes 0 and Max becomes 3. An enum with no
            // members leaves Min above Max.
            foreach (int i in enums) {
                if (i < min) min = i;
                if (i > max) max = i;
            }
            // Set min and max values.
            Min = min;
            Max = max;

            // Prepare for reset to defaults tool.
            DefaultJoystickValue = Convert.ToInt32(value);
            // Set the value of this parameter to the value passed to the constructor, locally.
            LocalJoystickValue = DefaultJoystickValue;
        }
        
        // Override the ToString() method.
        public override string ToString() {
            // An enum with no matching name prints as its number.
            return _value.ToString();
        }
    }
    /// <summary>
    /// Defines a new type that handles parameters that use class objects.
    /// </summary>
    /// <typeparam name="TE">The class that the parameter requires to function.</typeparam>
    public class ClassParameter<TE> : Parameter {
        // VALUE PROPERTY
        public Type TYPE { get; }
        private TE _value;

        public TE Value {
            get {
                Get();
                return _value;
            }
            set {
                // If the value given is already set and we don't need to update from the unit,
                // return from the method.
                if (value.Equals(_value) && !IsVolatile) return;
                // Thruster types use their key in the joystick.
                int valueConverted = -1;
                if (typeof(BridgeThrusterType) == TYPE) {
                    valueConverted = (value as BridgeThrusterType).ID;
                }
                // Check to see if the connected unit can accept the value.
                if (CanSet(valueConverted)) {
                    Synchronized = false;
                    if (Set(valueConverted)) {
                        _joystickValue = valueConverted;
                        _value = value;
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        // Define the joystick value the same way as the class value.
        public override int JoystickValue {
            get {
                return Get();
            }
            set {
                if (_joystickValue == value && !IsVolatile) return;
                // Check to see if device accepts the value.
                if (CanSet(value)) {
                    Synchronized = false;
                    //Update if successful.
                    if (Set(value)) {
                        _joystickValue = value;
                        //Type Parameter conversion
                        if (typeof(BridgeThrusterType) == TYPE) {
                            Value = (TE)Convert.ChangeType(BridgeThrusterTypes.GetThrusterType(value), typeof(TE));
                        }
                        NotifyPropertyChanged();
                    }
                }
            }
        }
        // Provides a local accessor for a device with joystick index representation.
        public override int LocalJoystickValue {
            protected set {
                if (_joystickValue == value && !IsVolatile) return;
                if (IsValidValue(value)) {
                    _joystickValue = value;
                    if (typeof(BridgeThrusterType) == TYPE) {
                        // Convert.ChangeType passes the object through unchanged when it is
                        // already exactly TE; otherwise it needs IConvertible or it throws.
                        _value = (TE)Convert.ChangeType(BridgeThrusterTypes.GetThrusterType(value), typeof(TE));
                    }
                    NotifyPropertyChanged();
                }
            }
        }
        // PARAMETER CONSTRUCTOR - Contains some unique variables.
        public ClassParameter(Device owner, int id, string name, TE value,Manufacturer manufacturer,int minJSPhase = 0, int minTIMPhase = 0): 
            base(owner,id,name, manufacturer,minJSPhase,minTIMPhase) {
            // Get the generic type of this parameter.
            TYPE = value.GetType();

            // Set the initial value to the value specified.
            Value = value;
            // If this is a bridge thruster type, we need to do some extra setup.
            // This is how the "Reset to Defaults" tool does it's thing.
            if (value is BridgeThrusterType thrusterType) {
                // A default is recorded only for thruster types, as their ID.
                DefaultJoystickValue = thrusterType.ID;
            }
        }
        // Override the ToString() method.
        public override string ToString() {
            return _value.ToString();
        }
    }

}
