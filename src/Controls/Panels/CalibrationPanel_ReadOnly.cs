/*
 * Shows the joystick's calibration values as read-only labels. The constructor copies each value
 * from Globals.Joystick into its label, then subscribes to the joystick's PropertyChanged event.
 * Each notification refreshes only the label whose property name matches, and the update is handed
 * to InvokeHandler.InvokeIfRequired. A resize handler changes the width of the table's middle
 * column so labels and values stay grouped as the panel widens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace  JoystickProgrammer.Controls.Panels
{
    public sealed partial class CalibrationPanel_ReadOnly : UserControl
    {
        /// <summary>
        /// Initializes all components on this panel
        /// </summary>
        public CalibrationPanel_ReadOnly()
        {
            // InitializeComponent must run first because it creates the labels written below, and
            // they are null until it does.
            InitializeComponent();

            // Adjust the anchoring
            Dock = DockStyle.Fill;
            // Replaces the White background set in the designer, so the parent shows through.
            BackColor = System.Drawing.Color.Transparent;

            // Fill in initial values
            labelYAHD_MAX.Text = Globals.Joystick.YAHD_MAX.ToString();
            // Each label's designer placeholder text is overwritten here with the live value's
            // ToString output.
            labelYAST_MAX.Text = Globals.Joystick.YAST_MAX.ToString();

            labelXAHD_MIN.Text = Globals.Joystick.XAHD_MIN.ToString();
            labelXAHD_MAX.Text = Globals.Joystick.XAHD_MAX.ToString();
            labelXAST_MIN.Text = Globals.Joystick.XAST_MIN.ToString();
            labelXAST_MAX.Text = Globals.Joystick.XAST_MAX.ToString();

            labelSFWD_AHD_MAX.Text = Globals.Joystick.SFWD_AHD_MAX.ToString();
            labelSFWD_AST_MAX.Text = Globals.Joystick.SFWD_AST_MAX.ToString();
            labelSREV_AHD_MAX.Text = Globals.Joystick.SREV_AHD_MAX.ToString();
            labelSREV_AST_MAX.Text = Globals.Joystick.SREV_AST_MAX.ToString();

            labelROT_MAX.Text = Globals.Joystick.ROT_MAX.ToString();

            labelRRA.Text = Globals.Joystick.RRA.ToString();

            // Register to receive joystick property changed notifications for the values contained within this panel
            Globals.Joystick.PropertyChanged += JSPropertyChanged_Received;
        }

        /// <summary>
        /// Callback method to handle joystick parameter change notifications received
        /// </summary>
        /// <param name="sender">Sender of the property changed notification</param>
        /// <param name="e">Event arguments associated with the property changed notification</param>
        private void JSPropertyChanged_Received(object sender, PropertyChangedEventArgs e)
        {
            // The whole switch runs inside InvokeIfRequired, with tableLayoutPanel7 passed as the
            // control; the lambda's parameter j is not used.
            InvokeHandler.InvokeIfRequired(tableLayoutPanel7, j =>
            {
                // Matching is by exact property name string. Any other name falls through with no
                // change, and a renamed joystick property would stop refreshing its label.
                switch (e.PropertyName)
                {
                    case "YAHD_MAX":
                        labelYAHD_MAX.Text = Globals.Joystick.YAHD_MAX.ToString();
                        break;

                    case "YAST_MAX":
                        labelYAST_MAX.Text = Globals.Joystick.YAST_MAX.ToString();
                        break;

                    case "XAHD_MIN":
                        labelXAHD_MIN.Text = Globals.Joystick.XAHD_MIN.ToString();
                        break;

                    case "XAHD_MAX":
                        labelXAHD_MAX.Text = Globals.Joystick.XAHD_MAX.ToString();
                        break;

                    case "XAST_MIN":
                        labelXAST_MIN.Text = Globals.Joystick.XAST_MIN.ToString();
                        break;

                    case "XAST_MAX":
                        labelXAST_MAX.Text = Globals.Joystick.XAST_MAX.ToString();
                        break;

                    case "SFWD_AHD_MAX":
                        labelSFWD_AHD_MAX.Text = Globals.Joystick.SFWD_AHD_MAX.ToString();
                        break;

                    case "SFWD_AST_MAX":
                        labelSFWD_AST_MAX.Text = Globals.Joystick.SFWD_AST_MAX.ToString();
                        break;

                    case "SREV_AHD_MAX":
                        labelSREV_AHD_MAX.Text = Globals.Joystick.SREV_AHD_MAX.ToString();
                        break;

                    case "SREV_AST_MAX":
                        labelSREV_AST_MAX.Text = Globals.Joystick.SREV_AST_MAX.ToString();
                        break;

                    case "ROT_MAX":
                        labelROT_MAX.Text = Globals.Joystick.ROT_MAX.ToString();
                        break;

                    case "RRA":
                        labelRRA.Text = Globals.Joystick.RRA.ToString();
                        break;
                }
            });
        }

        /// <summary>
        /// Callback method to handle control resize events
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Associated event arguments</param>
        private void CalibrationPanel_ReadOnly_Resize(object sender, EventArgs e)
        {
            // Fixed columns 1 and 3 take 230 px, and percent columns 0, 2 and 4 share the rest in
            // a 25/50/25 split. At Width 430 the rest is roughly 200, so column 2 gets about 100
            // px under either style. Above that width it is held at 100 px and the extra space
            // goes to the outer columns, keeping names and values close together.
            tableLayoutPanel7.ColumnStyles[2] = Width > 430 ? new ColumnStyle(SizeType.Absolute, 100) : new ColumnStyle(SizeType.Percent, 50);
        }
    }
}
