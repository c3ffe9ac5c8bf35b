/*
 * Holds one integer setting in two forms side by side: the raw joystick value, and the value shown
 * to the user. The shown value is a percentage of the Min–Max range when Format is Percent, and
 * the same number otherwise. Both public setters check CanSet, clear Synchronized and call Set.
 * Only when Set succeeds are both cached fields updated and a change notification raised.
 * LocalJoystickValue updates the cached fields after only an IsValidValue check, without calling
 * CanSet or Set.
 */
#region Namespace Imports

using System;
using JoystickProgrammer.Forms;

#endregion

namespace JoystickProgrammer
{
    /// <summary>
    /// Int32 parameter class. This class is used in most places where a parameter is stored.
    /// </summary>
    public class IntParameter : Parameter
    {
        public bool IsPercent => Format == DisplayFormat.Percent;

        private int _value;
        public int Value
        {
            get
            {
                Get();
                return _value;
            }

            set
            {
                // An equal value is skipped unless the parameter is volatile, so the write and the
                // notification are not repeated for no change.
                if (_value == value && !IsVolatile) { return; }

                // A percent display value is converted to raw units over Min..Max before it is
                // checked and written, while _value keeps the percent the caller gave.
                var targetValue = IsPercent ? NumberUtilities.FromPercent(value, Min, Max) : value;

                if (CanSet(targetValue))
                {
                    Synchronized = false;
                    if (Set(targetValue))
                    {
                        _joystickValue = targetValue;
                        _value = value;
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        public sealed override int JoystickValue
        {
            get { return Get(); }
            set
            {
                if (_joystickValue == value && !IsVolatile) { return; }

                if (CanSet(value))
                {
                    Synchronized = false;
                    if (Set(value))
                    {
                        _joystickValue = value;
                        _value = IsPercent ? NumberUtilities.ToPercent(value, Min, Max) : value;
                        NotifyPropertyChanged();
                    }
                }
                else if (Name == "JS_IDENTIFY_JS")
                {
                    // Only this parameter tells the user that a write was refused; a refusal for
                    // any other parameter returns silently.
                    MainWindow.DisplayMessageBoxError(@"Error", @"Unable to put joystick into identify mode");
                }
            }
        }

        public IntParameter(Devices.Device owner, int id, string name, int joystickValue,
                      int min, int max, Manufacturer manufacturer, int minJSPhase, int minTIMPhase, DisplayFormat displayFormat)
            : base(owner, id, name, min, max, manufacturer, minJSPhase, minTIMPhase)
        {
            // Format is assigned before LocalJoystickValue so that IsPercent is already correct
            // when the initial display value is derived.
            Format = displayFormat;

            LocalJoystickValue = joystickValue;
            DefaultJoystickValue = joystickValue;
        }

        public override string ToString()
        {
            return IsPercent ? $"{_value}%" : _value.ToString("N0");
        }

        public sealed override int LocalJoystickValue
        {
            get
            {
                return base.LocalJoystickValue;
            }
            protected set
            {
                if (_joystickValue == value && !IsVolatile) { return; }

                if (IsValidValue(value))
                {
                    _joystickValue = value;
                    _value = IsPercent ? NumberUtilities.ToPercent(value, Min, Max) : value;
                    NotifyPropertyChanged();
                }
            }
        }
    }
}
