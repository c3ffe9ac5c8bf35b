/*
 * Checks a proposed new value of one parameter against the current value of an associated
 * parameter and, when the relation is broken, resolves it according to Action. Validate is the
 * entry point: it fills NewJoystickValue, P1Value and P2Value. BreaksConstraint then compares them
 * and logs a warning, NotifyUser shows the block error or asks the user to confirm, and
 * SatisfyCondition may write the associated parameter. The comparison uses percent values when
 * this parameter is a percent IntParameter, but the values pushed to the associated parameter are
 * computed from the raw NewJoystickValue. Some constraints are switched off by the owning
 * joystick's engine count, thruster speed and thruster type.
 */
using System;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using NLog;

namespace JoystickProgrammer
{
    public class ParameterConstraint
    {
        public Parameter ThisParameter { get; }
        public Parameter AssociatedParameter { get; }
        /// <summary>
        /// Raw value proposed for ThisParameter; Validate sets it, and the log texts, the pushed
        /// value and SatisfyCondition read it.
        /// </summary>
        private int NewJoystickValue { get; set; }
        /// <summary>
        /// Proposed value in the units used for comparison: percent when IsPercent, raw otherwise.
        /// </summary>
        private int P1Value { get; set; }
        /// <summary>
        /// Current value of the associated parameter in the same units as P1Value; Validate
        /// refreshes it on every call.
        /// </summary>
        private int P2Value { get; set; }
        private string P1String => IsPercent ? $"{P1Value}%" : P1Value.ToString();
        private string P2String => IsPercent ? $"{P2Value}%" : P2Value.ToString();

        /// <summary>
        /// Percent mode depends on ThisParameter alone, but in that mode AssociatedParameter is
        /// cast to IntParameter, so it must be one or the cast throws.
        /// </summary>
        private bool IsPercent => ThisParameter is IntParameter && ThisParameter.Format == DisplayFormat.Percent;

        public ConstraintOperator Operator { get; }
        public ConstraintAction Action { get; }

        private string ActionString
        {
            get
            {
                // An action without a case, such as None, keeps this fallback text.
                var result = "Error - Action not found";

                switch (Action)
                {
                    case ConstraintAction.Block:
                        result = $"Parameter {ThisParameter.Name} will not be modified";
                        break;
                    case ConstraintAction.Push:
                        result = $"Set {AssociatedParameter.Name} to a value that meets constraint";
                        break;
                    case ConstraintAction.Warn:
                        result = "Warn user but allow broken constraint";
                        break;
                    case ConstraintAction.Log:
                        result = "Allow modification, just log that it occured";
                        break;
                }

                return result;
            }
        }

        private string ActionLogString
        {
            get
            {
                var result = "Error - Action not found";

                switch (Action)
                {
                    case ConstraintAction.Block:
                        result = $"Parameter {ThisParameter.Name} will not be modified";
                        break;
                    case ConstraintAction.Push:
                        result = $"Set [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String}) to a value that meets constraint ({NewJoystickValue})";
                        break;
                    case ConstraintAction.Warn:
                        result = "Warn user but allow broken constraint";
                        break;
                    case ConstraintAction.Log:
                        result = "Allow modification, just log that it occured";
                        break;
                }

                return result;
            }
        }

        private string ConstraintString
        {
            get
            {
                switch (Operator)
                {
                    case ConstraintOperator.Equal:
                        return $"{ThisParameter.Name} should be equal to {AssociatedParameter.Name}";
                    case ConstraintOperator.NotEqual:
                        return $"{ThisParameter.Name} should not be equal to {AssociatedParameter.Name}";
                    case ConstraintOperator.LessThan:
                        return $"{ThisParameter.Name} should be less than {AssociatedParameter.Name}";
                    case ConstraintOperator.LessThanOrEqual:
                        return $"{ThisParameter.Name} should be less than or equal to than {AssociatedParameter.Name}";
                    case ConstraintOperator.GreaterThan:
                        return $"{ThisParameter.Name} should be greater than {AssociatedParameter.Name}";
                    case ConstraintOperator.GreaterThanOrEqual:
                        return $"{ThisParameter.Name} should be greater than or equal to {AssociatedParameter.Name}";
                    default:
                        return string.Empty;
                }
            }
        }

        private string ConstraintLogString
        {
            get
            {
                switch (Operator)
                {
                    case ConstraintOperator.Equal:
                        // Each message shows both parameters as ID, name and (raw/display) values,
                        // so the log can be matched against either unit.
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should be equal to [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    case ConstraintOperator.NotEqual:
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should not be equal to [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    case ConstraintOperator.LessThan:
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should be less than [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    case ConstraintOperator.LessThanOrEqual:
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should be less than or equal to than [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    case ConstraintOperator.GreaterThan:
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should be greater than [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    case ConstraintOperator.GreaterThanOrEqual:
                        return $"Cannot set [{ThisParameter.ID}]{ThisParameter.Name} to ({NewJoystickValue}/{P1String}). It should be greater than or equal to [{AssociatedParameter.ID}]{AssociatedParameter.Name} ({AssociatedParameter.JoystickValue}/{P2String})";
                    default:
                        return string.Empty;
                }
            }
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Derives Operator from the parameter name (_MIN, _MAX or equal)
        /// </summary>
        /// <param name="thisParameter"></param>
        /// <param name="associatedParameter"></param>
        /// <param name="constraintAction"></param>
        public ParameterConstraint(Parameter thisParameter, Parameter associatedParameter,
            ConstraintAction constraintAction)
        {
            // P1Value and P2Value are not filled here; they stay 0 until Validate runs, so
            // ToString before that shows 0 for both.
            ThisParameter = thisParameter;
            AssociatedParameter = associatedParameter;
            Action = constraintAction;

            // The name suffix decides the operator. A name ending in _MIN must stay below the
            // associated value, a name ending in _MAX must stay above it, and any other name must
            // equal it. For example, SLD_AST_MAX gets GreaterThan.
            if (ThisParameter.Name.EndsWith("_MIN"))
            {
                Operator = ConstraintOperator.LessThan;
            }
            else if (ThisParameter.Name.EndsWith("_MAX"))
            {
                Operator = ConstraintOperator.GreaterThan;
            }
            else
            {
                Operator = ConstraintOperator.Equal;
            }
        }

        public ParameterConstraint(Parameter thisParameter, Parameter associatedParameter,
            ConstraintOperator constraintOperator, ConstraintAction constraintAction)
        {
            ThisParameter       = thisParameter;
            AssociatedParameter = associatedParameter;
            // Unlike the other constructor, this one captures the associated value at once, so
            // ToString has it before the first Validate.
            P2Value             = IsPercent ? ((IntParameter) AssociatedParameter).Value : AssociatedParameter.JoystickValue;
            Operator            = constraintOperator;
            Action              = constraintAction;
        }

        /// <summary>
        /// Skips constraints for specific configurations that are never possible
        /// in those configurations. For example the bow and stern thrusters can only
        /// be one directional (forwards) in single speed thruster configurations.
        /// </summary>
        /// <returns></returns>
        private bool IsEnabled()
        {
            // Both names are checked, but the configuration is always read from ThisParameter's
            // owner.
            return IsConstraintParameterEnabled(ThisParameter.Name) &&
                   IsConstraintParameterEnabled(AssociatedParameter.Name);
        }

        /// <summary>
        /// Returns false, with a debug log line, for a listed name whose constraint does not apply
        /// to the owner's current configuration; any name without a case returns true.
        /// </summary>
        private bool IsConstraintParameterEnabled(string name)
        {
            switch (name)
            {
                case "RRA":
                case "ROT_MAX":
                    // The owner is cast to Devices.Joystick only inside a matching case, so
                    // parameters with other names need not be owned by a joystick.
                    if (((Devices.Joystick) ThisParameter.Owner).EngineCount == 1)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a single engine configuration.");
                        return false;
                    }
                    break;
                case "XAST_MIN":
                case "XAHD_MIN":
                case "PORT_XAST_MIN":
                case "PORT_XAHD_MIN":
                case "STARBOARD_XAST_MIN":
                case "STARBOARD_XAHD_MIN":
                case "XAST_MAX":
                case "XAHD_MAX":
                case "PORT_XAST_MAX":
                case "PORT_XAHD_MAX":
                case "STARBOARD_XAST_MAX":
                case "STARBOARD_XAHD_MAX":
                    // These limits are checked only with more than one engine and a thruster type
                    // other than Type2.
                    if (((Devices.Joystick) ThisParameter.Owner).EngineCount == 1)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a single engine configuration.");
                        return false;
                    }
                    if (((Devices.Joystick) ThisParameter.Owner).ThrusterType == ThrusterConfigType.Type2)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a Type 2 configuration.");
                        return false;
                    }
                    break;
                case "BOW_THRUST_MIN":
                case "BOW_PORT_THRUST_MIN":
                case "STERN_THRUST_MIN":
                case "STERN_PORT_THRUST_MIN":
                case "BOW_THRUST_MAX":
                case "BOW_PORT_THRUST_MAX":
                case "STERN_THRUST_MAX":
                case "STERN_PORT_THRUST_MAX":
                case "BOW_STARBOARD_THRUST_MIN":
                case "STERN_STARBOARD_THRUST_MIN":
                case "BOW_STARBOARD_THRUST_MAX":
                case "STERN_STARBOARD_THRUST_MAX":
                    // Thrust limits are checked only when the thruster speed is not Single.
                    if (((Devices.Joystick) ThisParameter.Owner).ThrusterSpeed == ThrusterSpeed.Single)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a single speed thruster configuration.");
                        return false;
                    }
                    break;
                case "SFWD_AST_MAX":
                case "SFWD_AHD_MAX":
                case "SREV_AST_MAX":
                case "SREV_AHD_MAX":
                    if (((Devices.Joystick) ThisParameter.Owner).EngineCount == 1)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a single engine configuration.");
                        return false;
                    }

                    if (((Devices.Joystick) ThisParameter.Owner).ThrusterType == ThrusterConfigType.Type2)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a Type 2 configuration.");
                        return false;
                    }
                    break;
                case "PSLD_AST_SEL":
                case "PSLD_AHD_SEL":
                case "SSLD_AST_SEL":
                case "SSLD_AHD_SEL":
                case "SLD_AST_MAX":
                case "SLD_AHD_MAX":
                    // These names are checked only when the thruster speed is not Single and the
                    // type is not Type1.
                    if (((Devices.Joystick) ThisParameter.Owner).ThrusterSpeed == ThrusterSpeed.Single)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a single speed thruster configuration.");
                        return false;
                    }

                    if (((Devices.Joystick) ThisParameter.Owner).ThrusterType == ThrusterConfigType.Type1)
                    {
                        Log.Debug($@"Skipping {name} constraint check. Not valid in a Type 1 configuration.");
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Returns true if the new value meets the constraint or the constraint was resolved
        /// </summary>
        /// <returns></returns>
        public bool Validate(int parameter1Value)
        {
            // Before the state is Ready, only Block constraints are enforced and every other
            // action accepts the value without comparing. A constraint switched off by
            // configuration also accepts it.
            if (!Globals.State.Ready && Action != ConstraintAction.Block) return true;
            if (!IsEnabled())                                             return true;

            NewJoystickValue = parameter1Value;
            P1Value          = IsPercent ? NumberUtilities.ToPercent(parameter1Value, ThisParameter.Min, ThisParameter.Max) : parameter1Value;
            // The associated value is read again on every call because it may have changed since
            // construction or the previous check.
            P2Value          = IsPercent ? ((IntParameter) AssociatedParameter).Value : AssociatedParameter.JoystickValue;

            if (BreaksConstraint())
            {
                // Log accepts the broken value once BreaksConstraint has logged it. Otherwise
                // NotifyUser must return true before SatisfyCondition runs: Block shows its error
                // and returns false, and Push and Warn return the user's OK. SatisfyCondition then
                // writes the associated value for Push, or returns true for Warn.
                return Action == ConstraintAction.Log || (NotifyUser() && SatisfyCondition());
            }

            return true;
        }

        private bool BreaksConstraint()
        {
            var breaks = false;

            // Example with LessThan: P1Value 60 against P2Value 60 gives 60 >= 60, so the
            // constraint is broken, while P1Value 59 passes. An operator without a case leaves
            // breaks false.
            switch (Operator)
            {
                case ConstraintOperator.Equal:
                    breaks = (P1Value != P2Value);
                    break;
                case ConstraintOperator.NotEqual:
                    breaks = (P1Value == P2Value);
                    break;
                case ConstraintOperator.LessThan:
                    breaks = (P1Value >= P2Value);
                    break;
                case ConstraintOperator.LessThanOrEqual:
                    breaks = (P1Value > P2Value);
                    break;
                case ConstraintOperator.GreaterThan:
                    breaks = (P1Value <= P2Value);
                    break;
                case ConstraintOperator.GreaterThanOrEqual:
                    breaks = (P1Value < P2Value);
                    break;
            }

            if (breaks)
            {
                // The warning is built only for a broken constraint; its continuation lines are
                // indented with tabs.
                var str = $"{ThisParameter.Owner.ID}  Parameter Constraint Triggered:";
                str += $"\n\t\t\t\t\t\t\t\t\t\tConstraint: {ConstraintLogString}";
                str += $"\n\t\t\t\t\t\t\t\t\t\tResolution: {ActionLogString}";
                Log.Warn(str);
            }

            return breaks;
        }

        /// <summary>
        /// Notify user of intent to push a value to associated parameter or block value setting
        /// Return true to apply SatisfyCondition, false to abort set
        /// </summary>
        private bool NotifyUser()
        {
            switch (Action)
            {
                case ConstraintAction.Log: // Not used
                    return false;
                case ConstraintAction.Block:
                    var message = $"Cannot set {ThisParameter.Name} to {NewJoystickValue}.";
                    // ToString supplies the constraint text, using P1Value and P2Value as Validate
                    // has just set them.
                    message += "Constraint: " + ToString() + Environment.NewLine + Environment.NewLine;
                    message += "No changes have been made.";

                    MainWindow.DisplayMessageBoxError("Error: " + ThisParameter.Name + " Value", message);
                    return false;
                case ConstraintAction.Push:
                    // Outside the Ready state the push is accepted without a dialog.
                    if (!Globals.State.Ready) return true;
                    // The offered value is shown as a percent of the associated parameter's range
                    // in percent mode. For every operator except NotEqual it is the value
                    // SatisfyCondition writes; for example, LessThan with NewJoystickValue 40
                    // offers 41.
                    var pushedValue = IsPercent ? (NumberUtilities.ToPercent(GetPushedParameter2Value(), AssociatedParameter.Min, AssociatedParameter.Max) + "%") : GetPushedParameter2Value().ToString();
                    message =  Environment.NewLine + "In order to set " + ThisParameter.Name + " to " + P1String + " " + AssociatedParameter.Name + " must also be adjusted" + Environment.NewLine;
                    message += Environment.NewLine + "If you choose \"OK\":";
                    message += Environment.NewLine + "    " + ThisParameter.Name + " will be set to " + P1String;
                    message += Environment.NewLine + "    " + AssociatedParameter.Name + " will be set to " + pushedValue + Environment.NewLine;
                    message += Environment.NewLine + "If you choose \"Cancel\" no changes will be made";

                    return ShowDialog(message);
                case ConstraintAction.Warn:
                    if (!Globals.State.Ready) return true;
                    // Warn shows the associated parameter's current value in its display format
                    // and lets the user accept the broken constraint.
                    message = ConstraintString + " (" + AssociatedParameter.ToDisplayFormat(AssociatedParameter.JoystickValue) + ")." + Environment.NewLine + Environment.NewLine +
                              "Are you sure you want to set" + Environment.NewLine +
                              "    " + ThisParameter.Name + " to " + P1String + "?";

                    return ShowDialog(message);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Displays message box on activeform if there is one
        /// </summary>
        /// <param name="message"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        private static bool ShowDialog(string message, string caption = "Warning")
        {
            // The box is owned by an open TopMost form when there is one. If several forms are
            // TopMost, the last one in OpenForms wins, and with none the box has no owner.
            System.Windows.Forms.Form activeForm = null;

            foreach (System.Windows.Forms.Form myForm in Application.OpenForms)
            {
                InvokeHandler.InvokeIfRequired(myForm, o => { if (myForm.TopMost) activeForm = myForm; });
            }

            var result = activeForm == null ? MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) :
                                              MessageBox.Show(activeForm,   message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            // Only OK counts as consent; Cancel, or closing the box, returns false.
            return result == DialogResult.OK;
        }

        /// <summary>
        /// Computes the value Push would give the associated parameter from the raw
        /// NewJoystickValue: the same value for the inclusive operators, one above it for LessThan,
        /// and one below it for GreaterThan.
        /// </summary>
        private int GetPushedParameter2Value()
        {
            switch (Operator)
            {
                case ConstraintOperator.Equal:
                    return NewJoystickValue;
                case ConstraintOperator.LessThan:
                    return NewJoystickValue + 1;
                case ConstraintOperator.LessThanOrEqual:
                    return NewJoystickValue;
                case ConstraintOperator.GreaterThan:
                    return NewJoystickValue - 1;
                case ConstraintOperator.GreaterThanOrEqual:
                    return NewJoystickValue;
                default:
                    // NotEqual has no case and lands here. It offers the first of the associated
                    // default, default minus 1, default plus 1, Min and Max that differs from the
                    // new value. Example: a default of 50 with a new value of 50 gives 49.
                    if (NewJoystickValue != AssociatedParameter.DefaultJoystickValue)     { return AssociatedParameter.DefaultJoystickValue; }
                    if (NewJoystickValue != AssociatedParameter.DefaultJoystickValue - 1) { return AssociatedParameter.DefaultJoystickValue - 1; }
                    if (NewJoystickValue != AssociatedParameter.DefaultJoystickValue + 1) { return AssociatedParameter.DefaultJoystickValue + 1; }
                    if (NewJoystickValue != AssociatedParameter.Min)                      { return AssociatedParameter.Min; }
                    return AssociatedParameter.Max;
            }
        }

        /// <summary>
        /// Sets as required to meet SatisfyConstraint
        /// </summary>
        private bool SatisfyCondition()
        {
            // Warn allows the broken constraint once the user said OK, so it writes nothing here.
            if (Action == ConstraintAction.Log || Action == ConstraintAction.None || Action == ConstraintAction.Warn) { return true;}
            if (Action == ConstraintAction.Block)                                  { return false; }

            // successful stays false for an operator without a case, which makes Validate reject
            // the value.
            var successful = false;
            switch (Operator)
            {
                case ConstraintOperator.Equal:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {NewJoystickValue}");
                    // Each case writes through the associated JoystickValue setter, which can
                    // leave the value unchanged, so the relation is read back afterwards rather
                    // than assumed.
                    AssociatedParameter.JoystickValue = NewJoystickValue;
                    successful = AssociatedParameter.JoystickValue == NewJoystickValue;
                    break;
                case ConstraintOperator.NotEqual:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {AssociatedParameter.DefaultJoystickValue}");
                    // NotEqual restores the associated parameter with Reset and succeeds only if
                    // its value then differs from the new one.
                    AssociatedParameter.Reset();
                    successful = AssociatedParameter.JoystickValue != NewJoystickValue;
                    break;
                case ConstraintOperator.LessThan:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {NewJoystickValue + 1}");
                    // Example: a new value of 40 writes 41 and succeeds if the value read back is
                    // above 40.
                    AssociatedParameter.JoystickValue = NewJoystickValue + 1;
                    successful = NewJoystickValue < AssociatedParameter.JoystickValue;
                    break;
                case ConstraintOperator.LessThanOrEqual:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {NewJoystickValue}");
                    AssociatedParameter.JoystickValue = NewJoystickValue;
                    successful = NewJoystickValue <= AssociatedParameter.JoystickValue;
                    break;
                case ConstraintOperator.GreaterThan:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {NewJoystickValue - 1}");
                    AssociatedParameter.JoystickValue = NewJoystickValue - 1;
                    successful = NewJoystickValue > AssociatedParameter.JoystickValue;
                    break;
                case ConstraintOperator.GreaterThanOrEqual:
                    Log.Debug($"Setting [{AssociatedParameter.ID}]{AssociatedParameter.Name} to {NewJoystickValue}");
                    AssociatedParameter.JoystickValue = NewJoystickValue;
                    successful = NewJoystickValue >= AssociatedParameter.JoystickValue;
                    break;
            }
            Log.Debug($"Successful: {successful}");
            return successful;
        }

        /// <summary>
        /// Shows the display values last set by Validate or the four-argument constructor; an
        /// operator without a case reads as "???".
        /// </summary>
        public override string ToString()
        {
            string txt = "???";
            switch (Operator)
            {
                case ConstraintOperator.Equal:
                    txt = "needs to be equal to";
                    break;
                case ConstraintOperator.NotEqual:
                    txt = "cannot be equal to";
                    break;
                case ConstraintOperator.LessThan:
                    txt = "should be less than";
                    break;
                case ConstraintOperator.LessThanOrEqual:
                    txt = "should be less than or equal to";
                    break;
                case ConstraintOperator.GreaterThan:
                    txt = "should be greater than";
                    break;
                case ConstraintOperator.GreaterThanOrEqual:
                    txt = "should be greater than or equal to";
                    break;
            }

            return ThisParameter.Name + "(" + P1String + ")" + " " + txt + " " + AssociatedParameter.Name + "(" + P2String + ")";
        }
    }
}
