/*
 * Dialog that edits the maximum ahead and astern diagonal thrust and, when allowed, which engine
 * (port, starboard or both) drives each of the four diagonal directions. The constructor decides
 * whether the engine choices are shown, then RefreshFields copies the stored joystick values into
 * the controls; Save copies them back and closes. The NW/NE trackbars (ahead) and SW/SE trackbars
 * (astern) mirror each other through their ValueChanged handlers, so each pair carries one shared
 * value. Visibility must be settled before RefreshFields runs, because RefreshFields and Save both
 * read the flag it sets.
 */
using System;
using System.Windows.Forms;

namespace JoystickProgrammer.Forms
{
    public partial class DiagonalThrust_Type2 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Read by RefreshFields and buttonSave_Click; written only by the IsEngineSelectionVisible
        /// setter.
        /// </summary>
        private bool _isEngineSelectionVisible;

        public DiagonalThrust_Type2()
        {
            InitializeComponent();

            IsEngineSelectionVisible = true;

            int thrusterConfig = Globals.Joystick.THRUST_CONFIG.JoystickValue;
            // With no active joystick the phase is taken as 2, which passes the phase test, so
            // only the thruster config can hide the choices. For example, phase 1 hides them, and
            // so does config 7 at any phase.
            int phase = Globals.Joysticks.HasActiveJoystick ? Globals.Joystick.Phase : 2;
            if (phase < 2 || thrusterConfig > 6)
            {
                IsEngineSelectionVisible = false;
            }

            // Runs after the visibility decision so the radios are filled only when they are
            // shown.
            RefreshFields();
        }

        #region Methods ***************************************************************

        private void RefreshFields()
        {
            // With selection hidden the radio buttons keep their designer defaults, and Save leaves
            // the four selections alone.
            if (_isEngineSelectionVisible)
            {
                // Each switch's default branch takes every value not matched by a case. Here that
                // is Port for the NW group, Starboard for SW and NE, and Port again for SE.
                switch (Globals.Joystick.PSLD_AHD_SEL.Value)
                {
                    case BoatX.Starboard: radioNWStarboard.IsChecked = true; break;
                    case BoatX.Both: radioNWBoth.IsChecked = true; break;
                    default: radioNWPort.IsChecked = true; break;
                }

                switch (Globals.Joystick.PSLD_AST_SEL.Value)
                {
                    case BoatX.Port: radioSWPort.IsChecked = true; break;
                    case BoatX.Both: radioSWBoth.IsChecked = true; break;
                    default: radioSWStarboard.IsChecked = true; break;
                }

                switch (Globals.Joystick.SSLD_AHD_SEL.Value)
                {
                    case BoatX.Port: radioNEPort.IsChecked = true; break;
                    case BoatX.Both: radioNEBoth.IsChecked = true; break;
                    default: radioNEStarboard.IsChecked = true; break;
                }

                switch (Globals.Joystick.SSLD_AST_SEL.Value)
                {
                    case BoatX.Starboard: radioSEStarboard.IsChecked = true; break;
                    case BoatX.Both: radioSEBoth.IsChecked = true; break;
                    default: radioSEPort.IsChecked = true; break;
                }
            }

            // Setting the trackbars raises their ValueChanged handlers, which update the
            // percentage labels and keep the pair equal.
            trackBarNW.Value = trackBarNE.Value = Globals.Joystick.SLD_AHD_MAX.Value;
            trackBarSW.Value = trackBarSE.Value = Globals.Joystick.SLD_AST_MAX.Value;
        }

        #endregion


        #region Properties ************************************************************

        /// <summary>
        /// Write-only. Setting it to true only records the flag and leaves the designer layout
        /// alone. Setting it to false collapses the radio, Both and separator rows of each
        /// direction table to zero height, and splits the remaining height 40/60 between the label
        /// row and the trackbar.
        /// </summary>
        private bool IsEngineSelectionVisible
        {
            set
            {
                if (value)
                {
                    _isEngineSelectionVisible = true;
                }
                else
                {
                    _isEngineSelectionVisible = false;

                    // The table is cleared and then given exactly five styles, so it still matches
                    // its RowCount of 5.
                    tableNW.RowStyles.Clear();
                    tableNW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNW.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                    tableNW.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));

                    tableNE.RowStyles.Clear();
                    tableNE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableNE.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                    tableNE.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));

                    tableSW.RowStyles.Clear();
                    tableSW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSW.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSW.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                    tableSW.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));

                    tableSE.RowStyles.Clear();
                    tableSE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSE.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
                    tableSE.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                    tableSE.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
                }
            }
        }

        #endregion


        #region Event Handlers ********************************************************

        /// <summary>
        /// The form's CancelButton is also this button, so Esc ends up here as well.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The final else maps to Both, so whichever radio is checked, one of three values is
            // stored; hidden selections show no stored value and are not written.
            if (_isEngineSelectionVisible)
            {
                if (radioNWPort.IsChecked)
                    Globals.Joystick.PSLD_AHD_SEL.Value = BoatX.Port;
                else if (radioNWStarboard.IsChecked)
                    Globals.Joystick.PSLD_AHD_SEL.Value = BoatX.Starboard;
                else
                    Globals.Joystick.PSLD_AHD_SEL.Value = BoatX.Both;

                if (radioSWPort.IsChecked)
                    Globals.Joystick.PSLD_AST_SEL.Value = BoatX.Port;
                else if (radioSWStarboard.IsChecked)
                    Globals.Joystick.PSLD_AST_SEL.Value = BoatX.Starboard;
                else
                    Globals.Joystick.PSLD_AST_SEL.Value = BoatX.Both;

                if (radioNEPort.IsChecked)
                    Globals.Joystick.SSLD_AHD_SEL.Value = BoatX.Port;
                else if (radioNEStarboard.IsChecked)
                    Globals.Joystick.SSLD_AHD_SEL.Value = BoatX.Starboard;
                else
                    Globals.Joystick.SSLD_AHD_SEL.Value = BoatX.Both;

                if (radioSEPort.IsChecked)
                    Globals.Joystick.SSLD_AST_SEL.Value = BoatX.Port;
                else if (radioSEStarboard.IsChecked)
                    Globals.Joystick.SSLD_AST_SEL.Value = BoatX.Starboard;
                else
                    Globals.Joystick.SSLD_AST_SEL.Value = BoatX.Both;
            }

            // Only NE and SE are read, since the mirror handlers keep NW and SW equal to them. The
            // int cast truncates a fractional trackbar value, so 37.6 is stored as 37.
            Globals.Joystick.SLD_AHD_MAX.Value = (int)trackBarNE.Value;
            Globals.Joystick.SLD_AST_MAX.Value = (int)trackBarSE.Value;

            // Writes happen straight into Globals.Joystick before closing, and no range check is
            // made beyond the trackbar's 0 to 100 limits.
            Close();
        }

        /// <summary>
        /// The values are compared as ints so the mirroring stops after one hop. For example,
        /// moving NW to 40 sets NE to 40; NE's handler then finds them equal and does not write NW
        /// back.
        /// </summary>
        private void trackBarNW_ValueChanged(object sender, EventArgs e)
        {
            if ((int)trackBarNE.Value != (int)trackBarNW.Value)
                trackBarNE.Value = (int)trackBarNW.Value;

            labelPropulsionNW.Text = ((int)trackBarNW.Value) + "%";
        }

        /// <summary>
        /// Same as the NW handler, with the roles of the two ahead trackbars swapped.
        /// </summary>
        private void trackBarNE_ValueChanged(object sender, EventArgs e)
        {
            if ((int)trackBarNW.Value != (int)trackBarNE.Value)
                trackBarNW.Value = (int)trackBarNE.Value;

            labelPropulsionNE.Text = ((int)trackBarNE.Value) + "%";
        }

        /// <summary>
        /// Astern counterpart of the NW handler: SW drives SE and labels its own value.
        /// </summary>
        private void trackBarSW_ValueChanged(object sender, EventArgs e)
        {
            if ((int)trackBarSE.Value != (int)trackBarSW.Value)
                trackBarSE.Value = (int)trackBarSW.Value;

            labelPropulsionSW.Text = ((int)trackBarSW.Value) + "%";
        }

        /// <summary>
        /// Astern counterpart of the NE handler; buttonSave_Click reads SE's value.
        /// </summary>
        private void trackBarSE_ValueChanged(object sender, EventArgs e)
        {
            if ((int)trackBarSW.Value != (int)trackBarSE.Value)
                trackBarSW.Value = (int)trackBarSE.Value;

            labelPropulsionSE.Text = ((int)trackBarSE.Value) + "%";
        }

        #endregion
    }
}
