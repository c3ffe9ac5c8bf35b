/*
 * Translates a THRUST_CONFIG code from 1 to 8 to and from four properties: engine count, thruster
 * count, proportional flag and thruster type. The Value getter computes the code from the
 * properties on each read, and the setter writes all four properties for a recognised code. An
 * instance can follow joysticks by subscribing to a PropertyChanged source, and
 * THRUST_CONFIGUtilities decodes an IntParameter's joystick value through a fresh instance.
 */
using System.ComponentModel;
using JoystickProgrammer.Devices;
using NLog;

namespace JoystickProgrammer
{
    /// <summary>
    /// This class is simply a shortened way of setting the THRUST_CONFIG parameter.
    /// </summary>
    public sealed class THRUST_CONFIG
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private int _value;
        private int _engineCount;
        private int _thrusterCount;
        private bool _isProportional;
        private ThrusterConfigType _type;

        /// <summary>
        /// Derived from the properties on every read rather than stored; for example EngineCount 2,
        /// ThrusterCount 2, IsProportional true and Type Type1 gives 5.
        /// </summary>
        public int Value
        {
            get
            {
                int configValue = 0;
                if (EngineCount == 2)
                {
                    if (ThrusterCount == 2)
                    {
                        if (IsProportional)
                            configValue = Type == ThrusterConfigType.Type1 ? 5 : 6;
                        else
                            configValue = Type == ThrusterConfigType.Type1 ? 2 : 3;
                    }
                    else
                    {
                        // Two engines with any thruster count other than 2 give 4 or 1, and Type
                        // is not consulted.
                        configValue = IsProportional ? 4 : 1;
                    }
                }
                else
                {
                    // Any engine count other than 2 gives 8 or 7 whatever the thruster count and
                    // type, so fresh fields, all zero and false, read as 7.
                    configValue = IsProportional ? 8 : 7;
                }
                return configValue;
            }
            set
            {
                // The setter compares against the code the properties give now, so a code set
                // again after the properties were changed one by one still applies.
                if (Value == value) return;
                _value = value;
                // Each case sets all four properties, so the getter then reproduces the same code;
                // codes 1, 4, 7 and 8 reset Type to None.
                switch (value)
                {
                    // A code outside 1 to 8 leaves the four properties as they were, so the getter
                    // keeps returning the previous code.
                    default:
                        return;
                    case 1:
                        EngineCount = 2;
                        ThrusterCount = 1;
                        IsProportional = false;
                        Type = ThrusterConfigType.None;
                        break;
                    case 2:
                        EngineCount = 2;
                        ThrusterCount = 2;
                        IsProportional = false;
                        Type = ThrusterConfigType.Type1;
                        break;
                    case 3:
                        EngineCount = 2;
                        ThrusterCount = 2;
                        IsProportional = false;
                        Type = ThrusterConfigType.Type2;
                        break;
                    case 4:
                        EngineCount = 2;
                        ThrusterCount = 1;
                        IsProportional = true;
                        Type = ThrusterConfigType.None;
                        break;
                    case 5:
                        EngineCount = 2;
                        ThrusterCount = 2;
                        IsProportional = true;
                        Type = ThrusterConfigType.Type1;
                        break;
                    case 6:
                        EngineCount = 2;
                        ThrusterCount = 2;
                        IsProportional = true;
                        Type = ThrusterConfigType.Type2;
                        break;
                    case 7:
                        EngineCount = 1;
                        ThrusterCount = 2;
                        IsProportional = false;
                        Type = ThrusterConfigType.None;
                        break;
                    case 8:
                        EngineCount = 1;
                        ThrusterCount = 2;
                        IsProportional = true;
                        Type = ThrusterConfigType.None;
                        break;
                }
            }
        }

        /// <summary>
        /// The four property setters only store the value; nothing is raised or recomputed, and
        /// Value reflects a change on its next read.
        /// </summary>
        public int EngineCount
        {
            get
            {
                return _engineCount;
            }
            set
            {
                if (_engineCount != value)
                {
                    _engineCount = value;
                }
            }
        }

        public int ThrusterCount
        {
            get
            {
                return _thrusterCount;
            }
            set
            {
                if (_thrusterCount != value)
                {
                    _thrusterCount = value;
                }
            }
        }

        public bool IsProportional
        {
            get
            {
                return _isProportional;
            }
            set
            {
                if (_isProportional != value)
                {
                    _isProportional = value;
                }
            }
        }

        public ThrusterConfigType Type
        {
            get
            {
                return _type;
            }
            set
            {
                if (_type != value)
                {
                    _type = value;
                }
            }
        }

        public THRUST_CONFIG(INotifyPropertyChanged propertyChangedSource = null)
        {
            // Fresh fields make Value read 7, so assigning 2 passes the equality check and sets
            // two engines, two thrusters, not proportional, Type1.
            Value = 2;

            // The source, such as Globals.Joysticks, passes on each joystick's THRUST_CONFIG change.
            if (propertyChangedSource != null)
                propertyChangedSource.PropertyChanged += JoysticksPropertyChanged_Received;
        }

        private void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            // Only THRUST_CONFIG changes whose sender is a Joystick are applied; all other events
            // are ignored.
            if (e.PropertyName != "THRUST_CONFIG") return;

            if (sender is Joystick joystick)
            {
                // The joystick's current code replaces this instance's properties through the
                // Value setter.
                Value = joystick.THRUST_CONFIG.JoystickValue;
                Log.Debug($"Adjusting enabled state of parameter constraints for THRUST_CONFIG={Value}");
            }
        }
    }
}

namespace JoystickProgrammer
{
    /// <summary>
    /// Reads a THRUST_CONFIG parameter through the THRUST_CONFIG class.
    /// </summary>
    public static class THRUST_CONFIGUtilities
    {
        /// <summary>
        /// The constructor first sets code 2 and the initializer then assigns the parameter's
        /// value, so a value outside 1 to 8 decodes as code 2's properties.
        /// </summary>
        private static THRUST_CONFIG Decode(IntParameter parameter) => new THRUST_CONFIG { Value = parameter.JoystickValue };

        public static int GetEngineCount(IntParameter parameter) => Decode(parameter).EngineCount;

        public static int GetThrusterCount(IntParameter parameter) => Decode(parameter).ThrusterCount;

        /// <summary>
        /// Proportional configurations map to ThrusterSpeed.Proportional and all others to
        /// ThrusterSpeed.Single.
        /// </summary>
        public static ThrusterSpeed GetThrusterSpeed(IntParameter parameter) => Decode(parameter).IsProportional ? ThrusterSpeed.Proportional : ThrusterSpeed.Single;

        public static ThrusterConfigType GetThrusterType(IntParameter parameter) => Decode(parameter).Type;
    }
}
