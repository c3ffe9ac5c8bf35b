/*
 * Applies a calibration adjustment on save by moving one or two parameters by the gap between the
 * gauge target and the current needle, adding or subtracting per parameter according to the
 * direction of the gap and each setting's up or down action. New values are clamped to 0–100 and
 * stored only if CheckConstraints accepts them. The needle and gauge are then reset to a stored
 * value and the step returns to 1.
 */
using System;
using System.Windows.Forms;
using JoystickProgrammer.Properties;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge : RadForm
    {
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Always non-negative; the comparisons below supply the direction. Example: gauge 60,
            // needle 45 gives 15.
            var difference = Math.Abs(gauge.Value - currentNeedle.Value);
            var newValue1 = 0f;
            var newValue2 = 0f;
            if (gauge.Value > currentNeedle.Value)
            {
                // Any action other than PlusEquals subtracts; with parameter 50 and difference 15,
                // PlusEquals gives 65, otherwise 35.
                if (_setting1UpAction != ParameterAction.PlusEquals)
                {
                    newValue1 = _parameter1.Value - difference;
                }
                else
                {
                    newValue1 = _parameter1.Value + difference;
                }
                if (!_singleSetting)
                {
                    if (_setting2UpAction != ParameterAction.PlusEquals)
                    {
                        newValue2 = _parameter2.Value - difference;
                    }
                    else
                    {
                        newValue2 = _parameter2.Value + difference;
                    }
                }
            }
            else if (gauge.Value < currentNeedle.Value)
            {
                if (_setting1DownAction != ParameterAction.PlusEquals)
                {
                    newValue1 = _parameter1.Value - difference;
                }
                else
                {
                    newValue1 = _parameter1.Value + difference;
                }
                if (!_singleSetting)
                {
                    if (_setting2DownAction != ParameterAction.PlusEquals)
                    {
                        newValue2 = _parameter2.Value - difference;
                    }
                    else
                    {
                        newValue2 = _parameter2.Value + difference;
                    }
                }
            }
            // Clamping before the int cast keeps the stored value in 0–100; for example, 107
            // becomes 100, and the cast then drops any fraction.
            if (newValue1 < 0f)
            {
                newValue1 = 0f;
            }
            else if (newValue1 > 100f)
            {
                newValue1 = 100f;
            }
            if (CheckConstraints(_parameter1, (int)newValue1))
            {
                // A value rejected by CheckConstraints leaves the parameter as it was.
                _parameter1.Value = (int)newValue1;
            }
            if (!_singleSetting)
            {
                if (newValue2 < 0f)
                {
                    newValue2 = 0f;
                }
                else if (newValue2 > 100f)
                {
                    newValue2 = 100f;
                }
                if (CheckConstraints(_parameter2, (int)newValue2))
                {
                    _parameter2.Value = (int)newValue2;
                }
            }
            // The needle uses the stored value, not the target, so a clamped value shows as stored.
            currentNeedle.Value = _singleSetting ? _parameter1.Value : (_setting1UpAction == ParameterAction.PlusEquals ? _parameter1 : _parameter2).Value;
            // With gauge and needle equal, the next save sees a difference of zero until the gauge
            // is moved again.
            gauge.Value = currentNeedle.Value;
            SetCurrentStep(1);
        }
    }
}
