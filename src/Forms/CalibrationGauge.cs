/*
 * Holds the state of a calibration dialog built around a radial gauge with two needles, plus/minus
 * repeat buttons, a rotator and save, cancel and help buttons. It keeps two dynamic parameters,
 * each paired with an up and a down ParameterAction. The DebugMode property shows or hides a group
 * of debug labels together. HelpText builds message-box help text from the setting name and the
 * step-one panel's heading and question, turning newlines in the heading into spaces.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JoystickProgrammer.Controls.Panels;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Gauges;

namespace JoystickProgrammer.Forms {
	/// <summary>
	/// A specialized dialog form for the Calibration process that employs a gauge for 
	/// fine-tuning the scaling of maximum motion values (motion limits)
	/// </summary>
	public sealed partial class CalibrationGauge : RadForm {
		/// <summary>
		/// Backing field for DebugMode. Assign it through the property so the debug labels'
		/// visibility stays in step with the flag.
		/// </summary>
		private bool _debugMode;
		private readonly string _settingName;
		/// <summary>
		/// Declared dynamic, so any member used on it is bound at run time instead of being checked
		/// at compile time.
		/// </summary>
		private readonly dynamic _parameter1;
		/// <summary>
		/// Each parameter keeps its own pair of up and down actions. The second parameter's pair is
		/// declared below with the same layout.
		/// </summary>
		private readonly ParameterAction _setting1UpAction;
		private readonly ParameterAction _setting1DownAction;
		private readonly dynamic _parameter2;
		private readonly ParameterAction _setting2UpAction;
		private readonly ParameterAction _setting2DownAction;
		/// <summary>
		/// Supplies the Heading and Question text that HelpText quotes as the first step of
		/// positioning the joystick.
		/// </summary>
		private readonly CalibrationStep1Panel _panel1;
		private readonly bool _processConstraints;
		private IContainer components;
		private TableLayoutPanel tableRight;
		private Panel separatorSE;
		private Label labelRightHeading;
		private Label separatorNE;
		private RadRadialGauge gauge;
		private RadialGaugeArc radialGaugeArc1;
		private RadialGaugeTicks radialGaugeTicks1;
		private RadialGaugeTicks radialGaugeTicks2;
		private RadialGaugeNeedle needle;
		/// <summary>
		/// A second needle kept apart from needle, so the gauge can show two separate values at
		/// once.
		/// </summary>
		private RadialGaugeNeedle currentNeedle;
		private RadialGaugeLabels radialGaugeLabels1;
		private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement1;
		private RadRepeatButton buttonPlus;
		private RadRepeatButton buttonMinus;
		private TelerikMetroBlueTheme telerikMetroBlueTheme1;
		private RadialGaugeSingleLabel gaugeLabel;
		private FlowLayoutPanel flowLayoutPanel3;
		private RadButton buttonSave;
		private RadButton buttonCancel;
		private RadLabel labelCurrentSetting;
		private RadLabel labelNewSetting;
		private Windows8Theme windows8Theme1;
		private RadRotator rotator;
		private RadLabelElement placeholder1;
		private RadLabelElement placeholder2;
		private TableLayoutPanel tableDebug;
		private RadLabel debugPercent2Change;
		private RadLabel debugPercent1Change;
		private RadLabel debugPercent2;
		private RadLabel debugPercent1;
		private RadLabel debugVal1Change;
		private RadLabel debugVal1;
		private RadLabel debugName1;
		private RadLabel debugName2;
		private RadLabel debugVal2;
		private RadLabel debugVal2Change;
		private RadButton buttonHelp;
		private RadLabel debugLabel2;
		private RadLabel debugLabel1;

		/// <summary>
		/// Gets the motion.
		/// </summary>
		/// <value>The motion.</value>
		public string Motion { get; }

		/// <summary>
		/// Gets or sets a value indicating whether [debug mode].
		/// </summary>
		/// <value><c>true</c> if [debug mode]; otherwise, <c>false</c>.</value>
		private bool DebugMode {
			get {
				return _debugMode;
			}
			// Besides storing the flag, this shows or hides the debug table and eight value and
			// percent labels. debugName1, debugName2, debugLabel1 and debugLabel2 are not set
			// here.
			set {
				_debugMode = value;
				tableDebug.Visible = value;
				debugVal1.Visible = value;
				debugVal1Change.Visible = value;
				debugPercent1.Visible = value;
				debugPercent1Change.Visible = value;
				debugVal2.Visible = value;
				debugVal2Change.Visible = value;
				debugPercent2.Visible = value;
				debugPercent2Change.Visible = value;
			}
		}

		/// <summary>
		/// Gets the help text.
		/// </summary>
		/// <value>The help text.</value>
		public string HelpText => StringUtilities.ToMessageBoxHeader(_settingName) + 
			StringUtilities.ToMessageBoxDefinition("Position the Joystick", "1. " + _panel1.Heading.Replace('\n', ' ') + Environment.NewLine +
			"2. Hold this position" + Environment.NewLine + "3. " + _panel1.Question + " Click \"Yes\" or \"No\"") +
			StringUtilities.ToMessageBoxDefinition("Adjust the maximum " + _settingName, "- Click \"Slower\" or \"Faster\"") + 
			StringUtilities.ToMessageBoxDefinition("Save and test the new settings", "") +
			StringUtilities.ToMessageBoxDefinition("Repeat the process until the " + _settingName + " is OK", "");
	}
}
