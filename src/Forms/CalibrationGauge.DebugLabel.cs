/*
 * Fills the calibration gauge's debug table, shown only in DebugMode, with a preview of how moving
 * the gauge from currentNeedle to its current value would change one or two parameters. The gap
 * between the two values is applied as a percentage to each parameter. The per-parameter up or
 * down action decides whether it is added or removed, and the result is clamped at 100 and 0. That
 * percentage is then scaled by the parameter's Max-Min span into joystick units. The labels show
 * the current joystick value, the signed change, and, in each change label's Tag, the resulting
 * target value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JoystickProgrammer.Controls;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Management;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Microsoft.CSharp.RuntimeBinder;

namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge : RadForm
    {
        /// <summary>
        /// Recomputes every debug label from scratch on each call, so it can be called after any
        /// needle or parameter change without leftover state.
        /// </summary>
        private void SetDebugLabel()
        {
            // Outside debug mode nothing is touched, including the labels' Tag values.
            if (!DebugMode)
                return;
            // Percentage changes stay 0 when no branch below applies, so the joystick change
            // computed later is 0 too.
            float val1Change = 0;
            float val2Change = 0;
            // All label writes happen inside this callback passed to
            // InvokeHandler.InvokeIfRequired for tableDebug.
            InvokeHandler.InvokeIfRequired(tableDebug, o =>
            {
                debugVal1Change.Text = debugVal2Change.Text = debugPercent1Change.Text = debugPercent2Change.Text = "";
                // A Tag of -1 marks "not clamped". The clamping branches replace it with the
                // parameter's Max or Min, and the final step fills it in only if it is still -1.
                debugVal1Change.Tag = debugVal2Change.Tag = -1;
                debugPercent1.Text = _parameter1.ToString();
                if (!_singleSetting)
                    debugPercent2.Text = _parameter2.ToString();
                // When gauge and needle are equal, neither branch below runs and every change
                // label stays blank.
                if (gauge.Value.Equals(currentNeedle.Value))
                {
                    debugVal1Change.Text = "";
                    debugVal2Change.Text = "";
                    debugPercent1Change.Text = "";
                    debugPercent2Change.Text = "";
                }
                // Gauge above the needle uses the "up" actions; gauge below uses the "down"
                // actions.
                if (gauge.Value > currentNeedle.Value)
                {
                    // Difference is always positive here; the action, not the direction, decides
                    // the sign of the change.
                    float difference = gauge.Value - currentNeedle.Value;
                    if (_setting1UpAction != ParameterAction.None)
                    {

                        // Any action other than None and PlusEquals is handled as a subtraction.
                        if (_setting1UpAction == ParameterAction.PlusEquals)
                        {
                            // Clamps so the parameter never passes 100 percent. Example: Value 90,
                            // difference 15 gives 105, so the change becomes 10 and Tag becomes
                            // Max.
                            if (_parameter1.Value + difference >= 100)
                            {
                                val1Change = 100 - _parameter1.Value;
                                debugVal1Change.Tag = _parameter1.Max;
                            }
                            else
                                val1Change = difference;
                            debugVal1Change.Text = "+";
                            debugPercent1Change.Text = "+" + val1Change.ToString() + "%";
                            debugVal1Change.ForeColor = debugPercent1Change.ForeColor = Color.Green;
                        }
                        else
                        {
                            // Clamps at 0 percent. Example: Value 5, difference 8 goes to -3, so
                            // the change becomes the whole 5 and Tag becomes Min.
                            if (_parameter1.Value - difference <= 0)
                            {
                                val1Change = _parameter1.Value;
                                debugVal1Change.Tag = _parameter1.Min;
                            }
                            else
                                val1Change = difference;
                            debugVal1Change.Text = "-";
                            debugPercent1Change.Text = "-" + val1Change.ToString() + "%";
                            debugVal1Change.ForeColor = debugPercent1Change.ForeColor = Color.DarkRed;
                        }
                    }
                    // The second parameter is evaluated with the same difference but its own
                    // action, and only in two-setting mode.
                    if (!_singleSetting && _setting2UpAction != ParameterAction.None)
                    {
                        if (_setting2UpAction == ParameterAction.PlusEquals)
                        {
                            if (_parameter2.Value + difference >= 100)
                            {
                                val2Change = 100 - _parameter2.Value;
                                debugVal2Change.Tag = _parameter2.Max;
                            }
                            else
                                val2Change = difference;
                            debugVal2Change.Text = "+";
                            debugPercent2Change.Text = "+" + val2Change.ToString() + "%";
                            debugVal2Change.ForeColor = debugPercent2Change.ForeColor = Color.Green;

                        }
                        else
                        {
                            if (_parameter2.Value - difference <= 0)
                            {
                                val2Change = _parameter2.Value;
                                debugVal2Change.Tag = _parameter2.Min;
                            }
                            else
                                val2Change = difference;
                            debugVal2Change.Text = "-";
                            debugPercent2Change.Text = "-" + val2Change.ToString() + "%";
                            debugVal2Change.ForeColor = debugPercent2Change.ForeColor = Color.DarkRed;
                        }
                    }
                }
                // Mirrors the branch above with the "down" actions; the clamp rules are identical.
                if (gauge.Value < currentNeedle.Value)
                {
                    // Reversed subtraction keeps the difference positive.
                    float difference = currentNeedle.Value - gauge.Value;
                    if (_setting1DownAction != ParameterAction.None)
                    {

                        if (_setting1DownAction == ParameterAction.PlusEquals)
                        {
                            if (_parameter1.Value + difference >= 100)
                            {
                                val1Change = 100 - _parameter1.Value;
                                debugVal1Change.Tag = _parameter1.Max;
                            }
                            else
                                val1Change = difference;
                            debugVal1Change.Text = "+";
                            debugPercent1Change.Text = "+" + val1Change.ToString() + "%";
                            debugVal1Change.ForeColor = debugPercent1Change.ForeColor = Color.Green;
                        }
                        else
                        {
                            if (_parameter1.Value - difference <= 0)
                            {
                                val1Change = _parameter1.Value;
                                debugVal1Change.Tag = _parameter1.Min;
                            }
                            else
                                val1Change = difference;
                            debugVal1Change.Text = "-";
                            debugPercent1Change.Text = "-" + val1Change.ToString() + "%";
                            debugVal1Change.ForeColor = debugPercent1Change.ForeColor = Color.DarkRed;
                        }
                    }
                    if (!_singleSetting && _setting2DownAction != ParameterAction.None)
                    {
                        if (_setting2DownAction == ParameterAction.PlusEquals)
                        {
                            if (_parameter2.Value + difference >= 100)
                            {
                                val2Change = 100 - _parameter2.Value;
                                debugVal2Change.Tag = _parameter2.Max;
                            }
                            else
                                val2Change = difference;
                            debugVal2Change.Text = "+";
                            debugPercent2Change.Text = "+" + val2Change.ToString() + "%";
                            debugVal2Change.ForeColor = debugPercent2Change.ForeColor = Color.Green;
                        }
                        else
                        {
                            if (_parameter2.Value - difference <= 0)
                            {
                                val2Change = _parameter2.Value;
                                debugVal2Change.Tag = _parameter2.Min;
                            }
                            else
                                val2Change = difference;
                            debugVal2Change.Text = "-";
                            debugPercent2Change.Text = "-" + val2Change.ToString() + "%";
                            debugVal2Change.ForeColor = debugPercent2Change.ForeColor = Color.DarkRed;
                        }
                    }
                }

                // The displayed base value is the parameter's joystick value, not its percentage.
                int setting1Value = _parameter1.JoystickValue;
                // Converts the percentage change into joystick units over the Max-Min span.
                // Example: Min 0, Max 200, change 10 gives 200/100*10 = 20. Convert.ToInt32 rounds
                // the float result.
                int setting1ValueChange = Convert.ToInt32(Math.Abs((float)(_parameter1.Max - _parameter1.Min)) / 100f * val1Change);
                InvokeHandler.InvokeIfRequired(debugVal1, j =>
                {
                    debugVal1.Text = setting1Value.ToString();
                });
                InvokeHandler.InvokeIfRequired(debugVal1Change, j =>
                {
                    // A Tag other than -1 already holds the clamped Max or Min bound, so only an
                    // unclamped change computes value plus or minus the change. An empty Text,
                    // which means no action, falls to the subtraction branch with a change of 0.
                    if ((int)debugVal1Change.Tag == -1)
                        debugVal1Change.Tag = debugVal1Change.Text == "+" ? setting1Value + setting1ValueChange : setting1Value - setting1ValueChange;
                    // Appends the magnitude after the sign written earlier, producing text such as
                    // "+20". With no action, only the number appears.
                    debugVal1Change.Text += setting1ValueChange;
                });
                // The second parameter's joystick labels are only filled when two settings are in
                // use.
                if (!_singleSetting)
                {
                    int setting2Value = _parameter2.JoystickValue;
                    int setting2ValueChange = Convert.ToInt32(Math.Abs((float)(_parameter2.Max - _parameter2.Min)) / 100f * val2Change);
                    InvokeHandler.InvokeIfRequired(debugVal2, j => { debugVal2.Text = setting2Value.ToString(); });

                    // Same target rule as the first parameter; a clamped Tag is left holding its
                    // bound.
                    if ((int)debugVal2Change.Tag == -1)
                        InvokeHandler.InvokeIfRequired(debugVal2Change, j =>
                        {
                            debugVal2Change.Tag = debugVal2Change.Text == "+" ? setting2Value + setting2ValueChange : setting2Value - setting2ValueChange;
                        });
                    InvokeHandler.InvokeIfRequired(debugVal2Change, j =>
                    {
                        // Appends the magnitude after the sign, as for the first parameter.
                        debugVal2Change.Text += setting2ValueChange;
                    });
                }
            });
        }
    }
}
