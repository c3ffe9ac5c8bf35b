/*
 * Declares a private enum, nested in the CalibrationGauge form, with the two slide directions left
 * and right.
 */
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge : RadForm
    {
        /// <summary>
        /// Members take default underlying values, so Left is 0 and Right is 1.
        /// </summary>
        private enum SlideDirection
        {
            Left,
            Right
        }
    }
}
