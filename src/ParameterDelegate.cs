/*
 * Groups several parameters so they can be read, written, checked and reset as one. Writes,
 * enabling, constraints, resets and notifications go to every member in list order. CanSet,
 * IsValidValue and IsWithinRange pass only when every member passes. Reading JoystickValue returns
 * the integer average of the members, and formatting a value uses the first member alone.
 */
#region Namespace Imports

using System.Collections.Generic;
using JoystickProgrammer.COM;
using JoystickProgrammer.Devices;
using NLog;

#endregion

namespace JoystickProgrammer
{
    /// <summary>
    /// Delegates a single parameter to one or more other parameters.
    /// </summary>
    public class ParameterDelegate
    {
        private readonly List<Parameter> _parameters;

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public int Count => _parameters.Count;
        public bool HasDelegates => _parameters.Count > 0;

        public string Name
        {
            get
            {
                string ret = string.Empty;

                // Joins names with commas and " and " before the last: members A, B and C give "A,
                // B and C", a single member gives just its name, and an empty group gives an empty
                // string.
                for (int i = 1; i <= Count; i++)
                {
                    if (i > 1)
                    {
                        ret += (i == Count) ? " and " : ", ";
                    }

                    ret += _parameters[i - 1].Name;
                }

                return ret;
            }
        }

        public List<string> Names
        {
            get
            {
                var namesList = new List<string>();

                foreach (Parameter parameter in _parameters)
                {
                    namesList.Add(parameter.Name);
                }

                return namesList;
            }
        }

        public bool Enabled
        {
            get
            {
                // True only if all members are enabled, which makes an empty group count as
                // enabled.
                foreach (Parameter parameter in _parameters)
                {
                    if (!parameter.Enabled) return false;
                }

                return true;
            }
            set
            {
                foreach (Parameter parameter in _parameters)
                {
                    parameter.Enabled = value;
                }
            }
        }

        public int JoystickValue        { get {
                // Without members the getter returns -1 and the setter does nothing.
                if (!HasDelegates) return -1;

                var total = 0;

                foreach (Parameter parameter in _parameters)
                {
                    total += parameter.JoystickValue;
                }

                // Integer division truncates, so members at 10 and 15 read as 12.
                return total / Count;
                                        } set
                {
                    if (!HasDelegates) return;

                    foreach (Parameter parameter in _parameters)
                    {
                        Log.Debug($"{parameter.ToLogString()} Setting Delegate Recipient from {parameter.JoystickValue} to {value}");
                        // Members are written one after another with no rollback, so a refusal by
                        // one member does not undo the writes to the others.
                        parameter.JoystickValue = value;
                    }
                                        } }

        /// <summary>
        /// Reads the same average and writes each member through the same public setter as
        /// JoystickValue.
        /// </summary>
        public int LocalJoystickValue   { get { return JoystickValue; } set { JoystickValue = value; } }

        /// <summary>
        /// Gets/sets the parameter at the specified index, index starts at 0
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Parameter this[int index]
        {
            get { return _parameters[index]; }
            set { _parameters[index] = value; }
        }

        public ParameterDelegate()
        {
            _parameters = new List<Parameter>();
        }

        public void Add(Parameter parameter)
        {
            _parameters.Add(parameter);
        }

        public void AddConstraint(ConstraintOperator comparison, Parameter associatedParameter, ConstraintAction action = ConstraintAction.Warn)
        {
            foreach (Parameter parameter in _parameters)
            {
                parameter.AddConstraint(comparison, associatedParameter, action);
            }
        }

        /// <summary>
        /// Fails on the first member that is read-only or disabled. With an active COM port, an
        /// owned TIM member whose ID is below 1000 depends on the TIM bridge write state, and any
        /// other owned member depends on its own device's write state. The value must then be valid
        /// for every member.
        /// </summary>
        public bool CanSet(int newValue)
        {
            foreach (Parameter parameter in _parameters)
            {
                if (!parameter.IsWritable || !parameter.Enabled) { return false; }

                if (COMPorts.HasActiveCOMPort && parameter.Owner != null)
                {
                    if (parameter.Owner.Type == DeviceType.TIM && parameter.ID < 1000)
                    {
                        // continue skips the owner's own write state for this member.
                        if (Globals.TIM.BridgeWriteEnabledState == WriteEnabledState.WriteEnabled){continue;}
                        
                        return false;
                    }

                    if (parameter.Owner.WriteEnabledState != WriteEnabledState.WriteEnabled) { return false; }
                }
            }

            if (!IsValidValue(newValue)) return false;

            return true;
        }

        /// <summary>
        /// Returns true if newValue is within valid range
        /// </summary>
        /// <param name="newValue"></param>
        /// <returns></returns>
        public bool IsValidValue(int newValue)
        {
            foreach (Parameter parameter in _parameters)
            {
                if (!parameter.IsValidValue(newValue)) return false;
            }

            return true;
        }

        public bool IsWithinRange(int value)
        {
            foreach (Parameter parameter in _parameters)
            {
                if (!parameter.IsWithinRange(value)) return false;
            }

            return true;
        }

        public string ToDisplayFormat(int value)
        {
            foreach (Parameter parameter in _parameters)
            {
                // Only the first member formats the value; an empty group gives an empty string.
                return parameter.ToDisplayFormat(value);
            }
            return string.Empty;
        }

        public string ToParameterIdNameString()
        {
            string str = string.Empty;
            foreach (Parameter p in _parameters)
            {
                str += $", #{p.ID} {p.Name}";
            }

            // Each entry adds a leading ", ", and Remove(0, 2) strips it from the first entry, so
            // two members give "#5 A, #7 B".
            return str.Length <= 3 ? string.Empty : str.Remove(0, 2);
        }

        public void Reset()
        {
            foreach (Parameter parameter in _parameters)
            {
                parameter.Reset();
            }
        }

        public string ToString()
        {
            string ret = string.Empty;

            foreach (Parameter parameter in _parameters)
            {
                ret += parameter.ToString() + "\r\n";
            }

            return ret;
        }

        public void RaisePropertyChanged()
        {
            foreach (Parameter parameter in _parameters)
            {
                parameter.RaisePropertyChanged();
            }
        }
    }
}
