using System;

namespace JoystickProgrammer
{
    /// <summary>
    /// Stores joystick values that represent a time span.  Acts as a simple
    /// wrapper for a system TimeSpan class and performs a standard action
    /// when it is updated.
    /// </summary>
    public sealed class TimeParameter : Parameter
    {
        #region Fields

        /// <summary>
        /// Cached time span, always derived from the stored tick count through
        /// GetTimeSpanFromValue.
        /// </summary>
        private TimeSpan _value;

        /// <summary>
        /// Unit of one stored tick on the device.
        /// </summary>
        public readonly TimeType TimeType;
        /// <summary>
        /// Unit in which the time is shown to the user; it may differ from TimeType.
        /// </summary>
        public readonly TimeType DisplayType;

        #endregion

        #region Properties

        /// <summary>The current value of this parameter</summary>
        public TimeSpan Value
        {
            get
            {
                Get();
                return _value;
            }
            set
            {
                if (_value.Equals(value) && !IsVolatile)
                    return; // Parameter value unchanged

                int ticks; // Convert value to joystick time
                switch (TimeType)
                {
                    case TimeType.Millisecond:
                        // Millisecond and Second units truncate, while the other units round to
                        // the nearest tick; for example 1.7 s gives 1 tick as seconds but 3 ticks
                        // as half seconds.
                        ticks = (int)value.TotalMilliseconds;
                        break;
                    case TimeType.TenthOfSecond:
                        ticks = (int)Math.Round(value.TotalMilliseconds / 100);
                        break;
                    case TimeType.HalfSecond:
                        ticks = (int)Math.Round(value.TotalMilliseconds / 500);
                        break;
                    case TimeType.ThirtySeconds:
                        // Rounds to the nearest 30 s; 45 s gives 1.5, which Math.Round's default
                        // banker's rounding turns into 2 ticks, while 15 s gives 0.
                        ticks = (int)Math.Round(value.TotalSeconds / 30);
                        break;
                    default: // TimeTypes.Second:
                        ticks = (int)value.TotalSeconds;
                        break;
                }
                /* Value will be checked in the JoystickValue set */
                JoystickValue = ticks;
            }
        } // end Value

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
                        _joystickValue = value;
                        // Rebuilt from the ticks rather than taken from the caller, so the cached
                        // span always matches what the device holds.
                        _value = GetTimeSpanFromValue(value);
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        public override int LocalJoystickValue
        {
            protected set
            {
                if (_joystickValue == value && !IsVolatile)
                    return; // Value same, skip!

                if (IsValidValue(value))
                {
                    _joystickValue = value;
                    _value = GetTimeSpanFromValue(value);
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Bounds are stored as ticks and converted through the same path as values, so they
        /// display in the same unit.
        /// </summary>
        public string MinimumString => GetTimeStringFromTimeSpan(GetTimeSpanFromValue(Min));

        public string MaximumString => GetTimeStringFromTimeSpan(GetTimeSpanFromValue(Max));

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a TimeParameter that stores both minimum and maximum values as
        /// well as a default value.  Stores time in several different
        /// representations based on different joystick storage formats.
        /// </summary>
        /// <param name="owner">The Device that owns this parameter</param>
        /// <param name="id">The ID number of the parameter</param>
        /// <param name="name">The name of the parameter</param>
        /// <param name="joystickValue">The default time data value</param>
        /// <param name="min">Minimum value allowed</param>
        /// <param name="max">Maximum value allowed</param>
        /// <param name="manufacturer">The manufacturer that the parameter applies to</param>
        /// <param name="minJSPhase">The device phase the device must be in at least
        /// to read the parameter value</param>
        /// <param name="minTIMPhase">The minimum phase this device needs to be in to 
        /// modify and set this parameter</param>
        /// <param name="timeType">The value type of the parameter's data</param>
        /// <param name="displayType">Show time in milliseconds, seconds or hours:minutes:seconds</param>
        public TimeParameter(Devices.Device owner, int id, string name, int joystickValue, int min,
            int max, Manufacturer manufacturer, int minJSPhase, int minTIMPhase,
            TimeType timeType, TimeType displayType)
            : base(owner, id, name, min, max, manufacturer, minJSPhase, minTIMPhase)
        {
            Format = DisplayFormat.Time; // Default formatter
            TimeType = timeType; // Assign the stored time unit
            DisplayType = displayType; // Assign the display mode
            // The default is set locally, not written to the device; TimeType must be assigned
            // first because the conversion depends on it.
            LocalJoystickValue = DefaultJoystickValue = joystickValue; // Set the new joystick time value
        }

        #endregion

        #region Methods

        /// <summary>
        /// Return a string representation of the host parameter data value
        /// </summary>
        /// <returns>String holding the user-friendly value of the parameter</returns>
        public override string ToString() => GetTimeStringFromTimeSpan(_value);

        /// <summary>
        /// Convert a joystick stored value to a timespan based on the time type
        /// </summary>
        /// <param name="value">The joystick stored value</param>
        /// <returns>The time span the value represents</returns>
        private TimeSpan GetTimeSpanFromValue(int value)
        {
            switch (TimeType)
            {
                case TimeType.Millisecond:
                    return new TimeSpan(0, 0, 0, 0, value);
                case TimeType.TenthOfSecond:
                    // The multiplication is in int, so very large tick counts overflow before the
                    // TimeSpan is built.
                    return new TimeSpan(0, 0, 0, 0, value * 100);
                case TimeType.HalfSecond:
                    return new TimeSpan(0, 0, 0, 0, value * 500);
                case TimeType.Second:
                    return new TimeSpan(0, 0, 0, value);
                case TimeType.ThirtySeconds:
                    return new TimeSpan(0, 0, 0, value * 30);
                default:
                    // An unknown unit yields a zero span.
                    return new TimeSpan();
            }
        }

        private string GetTimeStringFromTimeSpan(TimeSpan time)
        {
            // Convert timespan to a string in the display unit (ms, s or h:mm:ss)
            switch (DisplayType)
            {
                case TimeType.Millisecond:
                    return $"{time.TotalMilliseconds:N0} ms";
                case TimeType.Second:
                    return $"{time.TotalSeconds:#,0.#} s";
                default:
                    // Hours are taken from TotalHours, so spans over a day show as 25:00:00 rather
                    // than wrapping.
                    return $"{(int)time.TotalHours}:{time.Minutes:00}:{time.Seconds:00}";
            }
        }

        #endregion
    }
}
