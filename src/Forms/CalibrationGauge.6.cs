using System;
using System.Windows.Forms;
using JoystickProgrammer.Properties;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge : RadForm
    {
        /// <summary>
        /// Applies the gap between the target gauge and the current needle to one or both settings,
        /// then redraws the needle from the values that were actually stored.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The gap is unsigned, so the direction comes only from which branch runs next. For
            // example, a target of 62 with the needle at 50 gives 12.
            var num = Math.Abs(gauge.Value - currentNeedle.Value);
            var num2 = 0f;
            var num3 = 0f;
            if (gauge.Value > currentNeedle.Value)
            {
                // Any action other than PlusEquals subtracts the gap, so a setting can run
                // opposite to the gauge.
                if (_setting1UpAction != ParameterAction.PlusEquals)
                {
                    num2 = _parameter1.Value - num;
                }
                else
                {
                    num2 = _parameter1.Value + num;
                }
                if (!_singleSetting)
                {
                    if (_setting2UpAction != ParameterAction.PlusEquals)
                    {
                        num3 = _parameter2.Value - num;
                    }
                    else
                    {
                        num3 = _parameter2.Value + num;
                    }
                }
            }
            else if (gauge.Value < currentNeedle.Value)
            {
                if (_setting1DownAction != ParameterAction.PlusEquals)
                {
                    num2 = _parameter1.Value - num;
                }
                else
                {
                    num2 = _parameter1.Value + num;
                }
                if (!_singleSetting)
                {
                    if (_setting2DownAction != ParameterAction.PlusEquals)
                    {
                        num3 = _parameter2.Value - num;
                    }
                    else
                    {
                        num3 = _parameter2.Value + num;
                    }
                }
            }
            // Clamping happens before the cast, so out-of-range values are pulled back into 0–100
            // first.
            if (num2 < 0f)
            {
                num2 = 0f;
            }
            else if (num2 > 100f)
            {
                num2 = 100f;
            }
            // The cast truncates, for example 42.7 becomes 42. If the check fails, the old value
            // is kept.
            if (CheckConstraints(_parameter1, (int)num2))
            {
                _parameter1.Value = (int)num2;
            }
            if (!_singleSetting)
            {
                if (num3 < 0f)
                {
                    num3 = 0f;
                }
                else if (num3 > 100f)
                {
                    num3 = 100f;
                }
                if (CheckConstraints(_parameter2, (int)num3))
                {
                    _parameter2.Value = (int)num3;
                }
            }
            // The needle uses the stored value, not the target, so a clamped value shows as stored.
            currentNeedle.Value = _singleSetting ? _parameter1.Value : (_setting1UpAction == ParameterAction.PlusEquals ? _parameter1 : _parameter2).Value;
            gauge.Value = currentNeedle.Value;
            SetCurrentStep(1);
        }
    }
}
