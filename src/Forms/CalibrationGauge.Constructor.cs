/*
 * Builds a calibration form for one joystick motion: the motion string picks which one or two
 * Joystick parameters are tuned, which way each moves when the user asks for more or less speed,
 * and the title, prompt, image and question shown. The needle and gauge start at the stored value.
 * In service-tech or read-only mode the form only lists current values, disposes the step panel
 * and rotator, and returns early. Otherwise the rotator hosts the question panel and then the
 * adjustment table, the Yes/No buttons are wired, and developer mode fills the debug labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using JoystickProgrammer.Controls.Panels;
using JoystickProgrammer.Properties;
using static JoystickProgrammer.Globals;
using Timer = System.Timers.Timer;

namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge : RadForm
    {
        /// <summary>
        /// Readonly, so it can only be set here or in the constructor; each switch case that needs
        /// it assigns it there.
        /// </summary>
        private readonly string _setting1Description = "";
        /// <summary>
        /// Stays true for the three single-axis motions and is set false by the four slide motions,
        /// which selects the one-line or two-line displays below.
        /// </summary>
        private readonly bool _singleSetting = true;
        private readonly string _setting2Description = "";

        /// <summary>
        /// Initialize a calibration gauge form. Parameters are as follows:
        /// </summary>
        /// <param name="motion">A valid <see cref="Joystick"/> motion e.g YAheadSpeed</param>
        public CalibrationGauge(string motion)
        {
            Motion = motion;

            // Must run before any designer control such as tableRight, rotator or the debug labels
            // is touched below.
            InitializeComponent();

            // Assigning both fixes the starting size at 400×478 and stops the user shrinking the
            // form below it.
            MinimumSize = Size = new Size(400, 478);

            // Created before the switch because every case writes its heading, image and question.
            _panel1 = new CalibrationStep1Panel { Dock = DockStyle.Fill };

            tableRight.Dock = DockStyle.Fill;

            // Seven motion strings are recognized; each case fills the parameters, labels and
            // up/down actions that the code after the switch reads.
            switch (motion)
            {
                case "YAheadSpeed":
                    _singleSetting = true;
                    _parameter1 = Joystick.YAHD_MAX;
                    _setting1Description = _settingName = "Ahead Speed";
                    Text = "Calibrate the Ahead Speed";
                    _panel1.Heading = "Move the Joystick Forward\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_N;
                    _panel1.Question = "Is the Boat Speed OK?";
                    _setting1UpAction = ParameterAction.PlusEquals;
                    _setting1DownAction = ParameterAction.MinusEquals;
                    break;

                case "YAsternSpeed":
                    _singleSetting = true;
                    _parameter1 = Joystick.YAST_MAX;
                    _setting1Description = _settingName = "Astern Speed";
                    Text = "Calibrate the Astern Speed";
                    _panel1.Heading = $"Move the Joystick Astern\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_S;
                    _panel1.Question = $"Is the Boat Speed OK?";
                    _setting1UpAction = ParameterAction.PlusEquals;
                    _setting1DownAction = ParameterAction.MinusEquals;
                    break;

                case "ZSpeed":
                    _singleSetting = true;
                    _parameter1 = Joystick.ROT_MAX;
                    _setting1Description = _settingName = "Rotation Speed";
                    Text = "Calibrate the Rotation Speed";
                    _panel1.Heading = "Twist the Joystick as Far as Possible\nin Either Direction";
                    _panel1.Image = Resources.joystick_twist;
                    _panel1.Question = "Is the Boat Rotation Speed OK?";
                    _setting1UpAction = ParameterAction.PlusEquals;
                    _setting1DownAction = ParameterAction.MinusEquals;
                    break;

                // Both forward slide cases share the SFWD parameters: "up" raises ahead thrust and
                // lowers astern thrust. They differ only in title, heading, image and which engine
                // each debug label names.
                case "FwdPortSpeed":
                    _singleSetting = false;
                    _parameter1 = Joystick.SFWD_AHD_MAX;
                    _parameter2 = Joystick.SFWD_AST_MAX;
                    _setting1Description = $"Forward Slide Ahead Thrust";
                    _setting2Description = $"Forward Slide Astern Thrust";
                    _settingName = $"Forward Speed";
                    Text = $"Calibrate Forward/Port Speed";
                    _panel1.Heading = $"Move the Joystick to Fwd/Port\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_NW;
                    _panel1.Question = $"Is the Forward Speed OK?";
                    _setting1UpAction = ParameterAction.PlusEquals;
                    _setting2UpAction = ParameterAction.MinusEquals;
                    _setting1DownAction = ParameterAction.MinusEquals;
                    _setting2DownAction = ParameterAction.PlusEquals;
                    // Set only by the four slide motions.
                    _processConstraints = true;
                    debugLabel1.Text = "Port Engine";
                    debugLabel2.Text = "Stbd Engine";
                    break;

                case "FwdStbdSpeed":
                    _singleSetting = false;
                    _parameter1 = Joystick.SFWD_AHD_MAX;
                    _parameter2 = Joystick.SFWD_AST_MAX;
                    _setting1Description = $"Forward Slide Ahead Thrust";
                    _setting2Description = $"Forward Slide Astern Thrust";
                    _settingName = $"Forward Speed";
                    Text = $"Calibrate Fwd/Stbd Speed";
                    _panel1.Heading = $"Move the Joystick to Fwd/Stbd\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_NE;
                    _panel1.Question = $"Is the Forward Speed OK?";
                    _setting1UpAction = ParameterAction.PlusEquals;
                    _setting2UpAction = ParameterAction.MinusEquals;
                    _setting1DownAction = ParameterAction.MinusEquals;
                    _setting2DownAction = ParameterAction.PlusEquals;
                    _processConstraints = true;
                    debugLabel1.Text = "Stbd Engine";
                    debugLabel2.Text = "Port Engine";
                    break;

                // The reverse slide cases invert the actions: "up" lowers ahead thrust and raises
                // astern thrust, so the needle below shows _parameter2.
                case "RevPortSpeed":
                    _singleSetting = false;
                    _parameter1 = Joystick.SREV_AHD_MAX;
                    _parameter2 = Joystick.SREV_AST_MAX;
                    _setting1Description = $"Reverse Slide Ahead Thrust";
                    _setting2Description = $"Reverse Slide Astern Thrust";
                    _settingName = $"Reverse Speed";
                    Text = $"Calibrate Rev/Port Speed";
                    _panel1.Heading = $"Move the Joystick to Rev/Port\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_SW;
                    _panel1.Question = $"Is the Reverse Speed OK?";
                    _setting1UpAction = ParameterAction.MinusEquals;
                    _setting2UpAction = ParameterAction.PlusEquals;
                    _setting1DownAction = ParameterAction.PlusEquals;
                    _setting2DownAction = ParameterAction.MinusEquals;
                    _processConstraints = true;
                    debugLabel1.Text = "Port Engine";
                    debugLabel2.Text = "Stbd Engine";
                    break;

                case "RevStbdSpeed":
                    _singleSetting = false;
                    _parameter1 = Joystick.SREV_AHD_MAX;
                    _parameter2 = Joystick.SREV_AST_MAX;
                    _setting1Description = $"Reverse Slide Ahead Thrust";
                    _setting2Description = $"Reverse Slide Astern Thrust";
                    _settingName = $"Reverse Speed";
                    Text = $"Calibrate Reverse/Starboard Speed";
                    _panel1.Heading = $"Move the Joystick to Rev/Stbd\nAs Far as Possible";
                    _panel1.Image = Resources.joystick_SE;
                    _panel1.Question = $"Is the Reverse Speed OK?";
                    _setting1UpAction = ParameterAction.MinusEquals;
                    _setting2UpAction = ParameterAction.PlusEquals;
                    _setting1DownAction = ParameterAction.PlusEquals;
                    _setting2DownAction = ParameterAction.MinusEquals;
                    _processConstraints = true;
                    debugLabel1.Text = "Stbd Engine";
                    debugLabel2.Text = "Port Engine";
                    break;
            }

            // Subscribed before the mode check, so the handler is attached on the display-only
            // path as well.
            Joysticks.PropertyChanged += JoysticksPropertyChanged_Received;

            // Two-parameter motions show the setting that rises with the speed on the needle, since
            // Save moves the other one the opposite way; display-only mode lists both exactly.
            currentNeedle.Value = _singleSetting ? _parameter1.Value : (_setting1UpAction == ParameterAction.PlusEquals ? _parameter1 : _parameter2).Value;
            // The gauge mirrors the needle, so both start at the same percentage.
            gauge.Value = currentNeedle.Value;

            // Needs an active joystick whose write state is ReadOnly; with no joystick connected
            // this is false.
            var readOnly = Joysticks.HasActiveJoystick && Joystick.WriteEnabledState == WriteEnabledState.ReadOnly;

            // The non-short-circuit | evaluates both flags; either one gives the display-only
            // layout.
            if (IsTorlalorServiceTech | readOnly)
            {
                // Example: FwdPortSpeed with _parameter2.Value 40 appends a line break and
                // "Forward Slide Astern Thrust: 40%" in bold dark red under the first setting.
                string post = _singleSetting ? string.Empty : string.Format("<br>{0}: <strong><span style=\"color: #9d0000\">{1}%</span></strong>", _setting2Description, _parameter2.Value);

                labelCurrentSetting.Text = string.Format("<html>{0}: <strong><span style=\"color: #9d0000\">{1}%</span></strong>{2}</html>", _setting1Description, _parameter1.Value, post);

                // The question panel and rotator are never shown in this mode, so they are
                // disposed; their Yes/No handlers were never attached.
                _panel1.Dispose();

                rotator.Dispose();

                // Row 2 of the table gets a fixed 40-pixel height.
                tableRight.RowStyles[2] = new RowStyle(SizeType.Absolute, 40);

                DebugMode = false;

                if (readOnly)
                {
                    // The chained assignment sets Enabled, Visible and TextWrap to true together.
                    labelNewSetting.Enabled = labelNewSetting.Visible = labelNewSetting.TextWrap = true;
                    labelNewSetting.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                    labelNewSetting.ForeColor = Color.Black;
                    labelNewSetting.TextAlignment = ContentAlignment.MiddleCenter;
                    labelNewSetting.Text = $"Saving Disabled.\nJoystick is Read-Only.";
                }

                // Skips button wiring, rotator setup, heading text and debug setup below.
                return;
            }

            // Yes/No handlers are attached only on the adjustable path.
            _panel1.buttonYes.Click += buttonYes_Click;
            _panel1.buttonNo.Click += buttonNo_Click;

            // Stopping the rotator keeps it from advancing by itself. Slot 0 holds the question
            // panel and slot 1 the adjustment table, and Goto(0) opens on the question.
            rotator.Running = false;
            rotator.Dock = DockStyle.Fill;
            rotator.Items[0] = new RadHostItem(_panel1);
            rotator.Items[1] = new RadHostItem(tableRight);
            rotator.Goto(0);

            labelRightHeading.Text = "Adjust the Maximum " + _settingName + " Speed";
            // Example: _settingName "Ahead Speed" gives "Adjust the Maximum Ahead Speed Speed",
            // and the Replace trims it to "Adjust the Maximum Ahead Speed". "Forward Speed" and
            // "Reverse Speed" are trimmed the same way.
            labelRightHeading.Text = labelRightHeading.Text.Replace("Speed Speed", "Speed");
            // For example "New Ahead Speed". The label starts hidden on the next lines.
            labelNewSetting.Text = "New " + _settingName;
            gaugeLabel.Visibility = ElementVisibility.Hidden;
            labelNewSetting.Visible = false;

            // Shows the needle value, which for two-parameter motions is the setting that rises
            // with the speed.
            labelCurrentSetting.Text =
                $"<html>Current {_settingName}: <strong><span style=\"color: #9d0000\">{currentNeedle.Value}%</span></strong></html>";

            // Developer mode shows each parameter's name, raw JoystickValue and string form, with
            // both change columns blanked until an adjustment is made.
            if (InDeveloperMode)
            {
                DebugMode = true;

                debugName1.Text = _parameter1.Name;
                debugVal1.Text = _parameter1.JoystickValue.ToString();
                debugVal1Change.Text = string.Empty;
                debugPercent1.Text = _parameter1.ToString();
                debugPercent1Change.Text = string.Empty;

                if (_singleSetting)
                {
                    // Single-setting motions have no second parameter, so all five second-row
                    // labels are blanked in one chained assignment.
                    debugName2.Text = debugVal2.Text = debugVal2Change.Text = debugPercent2.Text = debugPercent2Change.Text = string.Empty;
                }
                else
                {
                    debugName2.Text = _parameter2.Name;
                    debugVal2.Text = _parameter2.JoystickValue.ToString();
                    debugVal2Change.Text = string.Empty;
                    debugPercent2.Text = _parameter2.ToString();
                    debugPercent2Change.Text = string.Empty;
                }
            }
            else
            {
                DebugMode = false;
            }

            // Without an active joystick, users outside Torlalor see a notice in place of the
            // new-setting label.
            if(!IsTorlalor && !Joysticks.HasActiveJoystick)
            {
                // Uses the same bold, centered, wrapped styling as the read-only notice above.
                labelNewSetting.Enabled = labelNewSetting.Visible = labelNewSetting.TextWrap = true;
                labelNewSetting.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                labelNewSetting.ForeColor = Color.Black;
                labelNewSetting.TextAlignment = ContentAlignment.MiddleCenter;
                labelNewSetting.Text = $"Not connected to a joystick.";
            }
        }
    }
}
