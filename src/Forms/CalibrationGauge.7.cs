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
        private async void GaugeChangedAsync()
        {
            await Task.Run(new Action(() =>
            {
                // These defaults are the "no change" state: the label is hidden, the label text is
                // "--", the new-setting label is hidden and saving is disabled.
                ElementVisibility gaugeLabelVisibility = ElementVisibility.Collapsed;
                string gaugeLabelText = "--";
                Color gaugeLabelColor = Color.Black;
                bool isLabelNewSettingVisible = false;
                bool isSaveButtonEnabled = false;

                // The defaults are overwritten only when the proposed value differs from the
                // current needle.
                if (!gauge.Value.Equals(currentNeedle.Value))
                {
                    gaugeLabelVisibility = ElementVisibility.Visible;
                    gaugeLabelText = $"{gauge.Value}%";
                    // Equal values never reach this point, so one of the two colours is always
                    // chosen. For example, 60 against 50 shows "60%" in green.
                    if (gauge.Value > currentNeedle.Value)
                    {
                        gaugeLabelColor = Color.DarkGreen;
                    }
                    else if (gauge.Value < currentNeedle.Value)
                    {
                        gaugeLabelColor = Color.Maroon;
                    }
                    isLabelNewSettingVisible = true;
                    isSaveButtonEnabled = true;
                }

                // The task runs on a thread-pool thread, so all control updates are marshalled
                // back to the UI thread through this call.
                InvokeHandler.InvokeIfRequired(gauge, (o) =>
                {
                    gaugeLabel.Visibility = gaugeLabelVisibility;
                    gaugeLabel.LabelText = gaugeLabelText;
                    gaugeLabel.ForeColor = gaugeLabelColor;
                    labelNewSetting.Visible = isLabelNewSettingVisible;
                    buttonSave.Enabled = isSaveButtonEnabled;
                });
                SetDebugLabel();
            }));
        }

        private void gauge_ValueChanged(object sender, EventArgs e)
        {
            // This call is fire-and-forget. The handler returns before the labels are updated.
            GaugeChangedAsync();
        }

        private void currentNeedle_ValueChanged(object sender, EventArgs e)
        {
            InvokeHandler.InvokeIfRequired(labelCurrentSetting, (o) =>
            {
                o.Text = $"<html>Current {_settingName}: <strong><span style=\"color: #9d0000\">{currentNeedle.Value}%</span></strong></html>";
            });
        }

        protected override void Dispose(bool disposing)
        {
            Globals.Joysticks.PropertyChanged -= JoysticksPropertyChanged_Received;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
