/*
 * Keeps the calibration form's labels and save button in step with the gauge. Each gauge change
 * captures the gauge and current-setting needle values, compares them on a thread-pool task, and
 * marshals the results back to the controls. A needle change rewrites the current-setting label as
 * HTML. Disposal also detaches the form from the global joystick property-change event.
 */
namespace JoystickProgrammer.Forms
{
    using System;
    using System.Threading.Tasks;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Gauges;
    using System.Drawing;
    using Telerik.WinControls;
    using System.Windows.Forms;

    public sealed partial class CalibrationGauge : RadForm
    {
        /// <summary>
        /// The event handler starts this without awaiting it, so several comparisons can run at
        /// once.
        /// </summary>
        private async void GaugeChangedAsync()
        {
            // The values are read here, on the UI thread, in the order the changes came.
            float gaugeValue = gauge.Value, needleValue = currentNeedle.Value;
            await Task.Run(new Action(() =>
            {
                // These defaults are the equal-values state: the label is collapsed and shows
                // "--", and saving is disabled.
                ElementVisibility gaugeLabelVisibility = ElementVisibility.Collapsed;
                string gaugeLabelText = "--";
                Color gaugeLabelColor = Color.Black;
                bool isLabelNewSettingVisible = false;
                bool isSaveButtonEnabled = false;

                if (!gaugeValue.Equals(needleValue))
                {
                    gaugeLabelVisibility = ElementVisibility.Visible;
                    gaugeLabelText = $"{gaugeValue}%";
                    // For example, gauge 60 and needle 50 show "60%" in dark green, while gauge 40
                    // shows "40%" in maroon.
                    if (gaugeValue > needleValue)
                    {
                        gaugeLabelColor = Color.DarkGreen;
                    }
                    else if (gaugeValue < needleValue)
                    {
                        gaugeLabelColor = Color.Maroon;
                    }
                    isLabelNewSettingVisible = true;
                    isSaveButtonEnabled = true;
                }

                // The task runs on a thread-pool thread, so all control updates are marshalled
                // back to the UI thread through this call; a task that a newer change overtook
                // leaves them to that change's task.
                InvokeHandler.InvokeIfRequired(gauge, (o) =>
                {
                    if (!gauge.Value.Equals(gaugeValue)) return;
                    gaugeLabel.Visibility = gaugeLabelVisibility;
                    gaugeLabel.LabelText = gaugeLabelText;
                    gaugeLabel.ForeColor = gaugeLabelColor;
                    labelNewSetting.Visible = isLabelNewSettingVisible;
                    buttonSave.Enabled = isSaveButtonEnabled;
                });
                // This runs on the pool thread even when an overtaken task skipped the control
                // updates.
                SetDebugLabel();
            }));
        }

        private void gauge_ValueChanged(object sender, EventArgs e)
        {
            GaugeChangedAsync();
        }

        private void currentNeedle_ValueChanged(object sender, EventArgs e)
        {
            // The needle value is read when the marshalled action runs, not when the event fired.
            InvokeHandler.InvokeIfRequired(labelCurrentSetting, (o) =>
            {
                o.Text = $"<html>Current {_settingName}: <strong><span style=\"color: #9d0000\">{currentNeedle.Value}%</span></strong></html>";
            });
        }

        protected override void Dispose(bool disposing)
        {
            // This runs whether or not disposing is true, so the shared event no longer points at
            // this form.
            Globals.Joysticks.PropertyChanged -= JoysticksPropertyChanged_Received;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
