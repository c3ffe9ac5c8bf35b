/*
 * Holds the calibration form's check on diagonal maxima and its button and property-change
 * handlers. CheckConstraints accepts a new SFWD_AST_MAX or SREV_AHD_MAX value unless it reaches a
 * sideways maximum. In that case the user must confirm a warning box. The property-change handler
 * keeps the needle and gauge in step with the joystick's parameters and turns off saving. The plus
 * and minus buttons step the gauge within its range.
 */
namespace JoystickProgrammer.Forms {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices; 
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Gauges;

    public sealed partial class CalibrationGauge : Telerik.WinControls.UI.RadForm {
        /// <summary>
        /// Returns true to accept pValue. A value conflicts when the sideways maximum minus pValue
        /// is zero or less. With PORT_XAST_MAX at 100, a pValue of 100 gives 0 and raises the
        /// warning, while 99 passes. The user's answer is returned at once, so after the port check
        /// fails, starboard is not checked.
        /// </summary>
        private bool CheckConstraints(Parameter p, int pValue) {
            if(!_processConstraints) {
                return true;
            }

            if(!Globals.IsTorlalor) {
                return true;
            }

            // Version 3 joysticks are compared against both port and starboard maxima; others have
            // a single maximum per direction.
            if(Globals.Joystick.IsVersion3) {
                switch(p.Name) {
                    case "SFWD_AST_MAX":
                        if(Globals.Joystick.PORT_XAST_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.PORT_XAST_MAX.Value, pValue);
                        }

                        if(Globals.Joystick.STARBOARD_XAST_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.STARBOARD_XAST_MAX.Value, pValue);
                        }

                        break;

                    case "SREV_AHD_MAX":
                        if(Globals.Joystick.PORT_XAHD_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.PORT_XAHD_MAX.Value, pValue);
                        }

                        if(Globals.Joystick.STARBOARD_XAHD_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.STARBOARD_XAHD_MAX.Value, pValue);
                        }

                        break;
                }
            }
            else {
                switch(p.Name) {
                    case "SFWD_AST_MAX":
                        if(Globals.Joystick.XAST_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.XAST_MAX.Value, pValue);
                        }

                        break;

                    case "SREV_AHD_MAX":
                        if(Globals.Joystick.XAHD_MAX.Value - pValue <= 0) {
                            return this.WarnUser(Globals.Joystick.XAHD_MAX.Value, pValue);
                        }

                        break;
                }
            }

            // Parameters other than the two diagonal maxima are never constrained.
            return true;
        }
 
        private bool WarnUser(int sidewaysValue, int diagonalValue) {
            return ConfirmWarning("If the diagonal value is set above the sideways values, the diagonal’s performance will be affected.\n\nRecommend increasing the sideways value or decreasing the diagonal value.\n\nSet the diagonal value anyway?");
        }

        /// <summary>
        /// Yields true only for OK; Cancel or closing the box yields false.
        /// </summary>
        private bool ConfirmWarning(string message, string caption = "Warning") {
            return MessageBox.Show(this, message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK;
        }

        private void JoysticksPropertyChanged_Received(object sender, PropertyChangedEventArgs e) {
            // In single-setting mode only _parameter1 changes are watched.
            if(e.PropertyName.Equals(_parameter1.Name) || (!_singleSetting && e.PropertyName.Equals(_parameter2.Name))) {
                // Marshals the update onto the gauge's thread when the event is raised elsewhere.
                InvokeHandler.InvokeIfRequired(gauge, _ => {
                    // In pair mode the needle shows the setting that rises with the speed.
                    currentNeedle.Value = this._singleSetting ? _parameter1.Value : (_setting1UpAction == ParameterAction.PlusEquals ? _parameter1 : _parameter2).Value;
                    this.gauge.Value = this.currentNeedle.Value;
                    // Any change to a watched parameter disables Save.
                    this.buttonSave.Enabled = false;
                });
            }
        }

        private void buttonYes_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void buttonNo_Click(object sender, EventArgs e) {
            // Answering no sends the user back to step 2.
            this.SetCurrentStep(2);
        }

        private void repeatButtonPlus_Click(object sender, EventArgs e) {
            // Steps up only while the value differs from RangeEnd, so the needle stops at the top.
            if(Math.Abs(gauge.Value - gauge.RangeEnd) > 0) {
                this.gauge.Value++;
            }
        }

        private void repeatButtonMinus_Click(object sender, EventArgs e) {
            // Mirrors the plus button, stopping at RangeStart.
            if(Math.Abs(this.gauge.Value - this.gauge.RangeStart) > 0) {
                this.gauge.Value--;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
