/*
 * Switches the calibration form between its two steps: SetCurrentStep slides the rotator toward
 * the chosen step and moves focus and tab stops so only that step's buttons are reachable by
 * keyboard.
 */
using System.Drawing;
using System.Windows.Forms;
using JoystickProgrammer.Controls.Panels;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
	public sealed partial class CalibrationGauge : RadForm
	{
		/// <summary>
		/// Right is the default, so a bare Slide() advances; any other direction value leaves the
		/// rotator unchanged.
		/// </summary>
		void Slide(SlideDirection direction = SlideDirection.Right)
		{
			if(direction == SlideDirection.Left)
			{
				// The negative horizontal offset pairs with Previous.
				rotator.LocationAnimation = new SizeF(-1, 0);
				rotator.Previous();
			}
			else if(direction == SlideDirection.Right)
			{
				rotator.LocationAnimation = new SizeF(1, 0);
				rotator.Next();
			}
		}

		/// <summary>
		/// Step numbers other than 1 and 2 change nothing.
		/// </summary>
		void SetCurrentStep(int step)
		{
			switch(step)
			{
				case 1:
					Slide(SlideDirection.Left);
					ActiveControl = _panel1.buttonYes;
					_panel1.buttonYes.TabStop = true;
					_panel1.buttonNo.TabStop = true;
					buttonMinus.TabStop = false;
					buttonPlus.TabStop = false;
					buttonHelp.TabStop = false;
					buttonCancel.TabStop = false;
					buttonSave.TabStop = false;
					break;
				case 2:
					ActiveControl = buttonMinus;
					_panel1.buttonYes.TabStop = false;
					_panel1.buttonNo.TabStop = false;
					buttonMinus.TabStop = true;
					buttonPlus.TabStop = true;
					buttonHelp.TabStop = true;
					buttonCancel.TabStop = true;
					buttonSave.TabStop = true;
					// Save is disabled again each time step 2 is entered.
					buttonSave.Enabled = false;
					SetDebugLabel();
					// Clears all four change readouts.
					debugVal1Change.Text = debugVal2Change.Text = debugPercent1Change.Text = debugPercent2Change.Text = "";
					Slide();
					break;
			}
		}
	}
}
