/*
 * A dialog edits the proportional thruster parameters held in Globals.TIM: the constructor copies
 * direction, center, minimum and maximum values into a toggle and three track bars per thruster,
 * and each track bar's ValueChanged handler mirrors its value into a percent label. When
 * Globals.Joystick.THRUST_CONFIG marks a single thruster, the constructor removes and disposes the
 * stern group and shrinks the layout, and SingleThruster then keeps Save from writing stern
 * values. Save writes the controls back unless the TIM is on a network connection without write
 * access, and it closes the form either way. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    public sealed class ProportionalThrusterSettings : RadForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once in the constructor and read again in ButtonSave_Click; when true, the stern
        /// controls have already been removed and disposed, so Save must leave them alone.
        /// </summary>
        private bool SingleThruster { get; }

        public ProportionalThrusterSettings()
        {
            InitializeComponent();

            // Clears the designer placeholder texts "1002" and "1003", so nothing shows beside the
            // direction toggles.
            label1002.Text = string.Empty;
            label1003.Text = string.Empty;
            // These match the track bars' designer Value of 13; the ValueChanged handlers
            // overwrite them once loading from the TIM changes a value.
            label1004.Text = @"13%";
            label1005.Text = @"13%";
            label1006.Text = @"13%";
            label1007.Text = @"13%";
            label1008.Text = @"13%";
            label1009.Text = @"13%";

            var thrustConfig = Globals.Joystick.THRUST_CONFIG.JoystickValue;
            // THRUST_CONFIG values 1 and 4 mean one thruster; any other value keeps both groups,
            // for example 2 gives bow and stern.
            SingleThruster = thrustConfig == 1 || thrustConfig == 4;
            if (SingleThruster)
            {
                // The height is read before Dispose so the form can shrink by exactly the removed
                // group's height.
                var sternThrusterGroupHeight = groupBoxSternThruster.Height;
                tableMain.Controls.Remove(groupBoxSternThruster);
                groupBoxSternThruster.Dispose();
                // Rebuilds the four rows as heading 41 px, bow group 100%, empty stern row 0% and
                // button bar 42 px, so the bow group takes the freed space.
                tableMain.RowStyles.Clear();
                tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 41f));
                tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
                tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 0));
                tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 42f));
                // The minimum is lowered before Height so the smaller height isn't clamped; with
                // the designer sizes, 587 − 256 gives a minimum height of 331.
                MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height - sternThrusterGroupHeight);
                Height -= sternThrusterGroupHeight;
                // Only one group remains, so its header drops "Bow".
                groupBoxBowThruster.Text = @" Thruster";
            }
            else
            {
                // Only Direction.Increasing turns the toggle on; any other stored direction shows
                // as off (Decreasing).
                toggle1003.Value = Globals.TIM.EOCM_STERN_THR_DIR.Value == Direction.Increasing;
                trackBar1007.Value = Globals.TIM.EOCM_STERN_THR_CENTER.Value;
                trackBar1008.Value = Globals.TIM.EOCM_STERN_THR_MIN.Value;
                trackBar1009.Value = Globals.TIM.EOCM_STERN_THR_MAX.Value;
                // Each Tag keeps the value as loaded from the TIM, separate from later edits.
                toggle1003.Tag = toggle1003.Value;
                trackBar1007.Tag = trackBar1007.Value;
                trackBar1008.Tag = trackBar1008.Value;
                trackBar1009.Tag = trackBar1009.Value;
            }

            // The bow group is always present, so its values load in both layouts.
            toggle1002.Value = Globals.TIM.EOCM_BOW_THR_DIR.Value == Direction.Increasing;
            trackBar1004.Value = Globals.TIM.EOCM_BOW_THR_CENTER.Value;
            trackBar1005.Value = Globals.TIM.EOCM_BOW_THR_MIN.Value;
            trackBar1006.Value = Globals.TIM.EOCM_BOW_THR_MAX.Value;
            toggle1002.Tag = toggle1002.Value;
            trackBar1004.Tag = trackBar1004.Value;
            trackBar1005.Tag = trackBar1005.Value;
            trackBar1006.Tag = trackBar1006.Value;
        }

        private void TrackBar1004_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates the float value, e.g. 12.7 displays as "12%"; the designer sets
            // Maximum to 100.
            label1004.Text = $@"{(int)trackBar1004.Value}%";
        }

        private void TrackBar1005_ValueChanged(object sender, EventArgs e)
        {
            label1005.Text = $@"{(int)trackBar1005.Value}%";
        }

        private void TrackBar1006_ValueChanged(object sender, EventArgs e)
        {
            label1006.Text = $@"{(int)trackBar1006.Value}%";
        }

        private void TrackBar1007_ValueChanged(object sender, EventArgs e)
        {
            label1007.Text = $@"{(int)trackBar1007.Value}%";
        }

        private void TrackBar1008_ValueChanged(object sender, EventArgs e)
        {
            label1008.Text = $@"{(int)trackBar1008.Value}%";
        }

        private void TrackBar1009_ValueChanged(object sender, EventArgs e)
        {
            label1009.Text = $@"{(int)trackBar1009.Value}%";
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // The control values are dropped, so the TIM keeps its current parameters.
            Close();
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Only network connections are checked for write access; a connection of any other
            // kind always writes.
            if (Globals.TIM.Connection == DeviceConnection.Network && Globals.TIM.WriteEnabledState != WriteEnabledState.WriteEnabled)
            {
                Log.Warn("Skipped saving TIM Parameters to a read-only TIM");
            }
            else
            {
                // This reverses the constructor's mapping: on becomes Increasing, off becomes
                // Decreasing.
                Globals.TIM.EOCM_BOW_THR_DIR.Value = toggle1002.Value ? Direction.Increasing : Direction.Decreasing;
                // Track bar values are truncated to int, the same way the labels show them.
                Globals.TIM.EOCM_BOW_THR_CENTER.Value = (int)trackBar1004.Value;
                Globals.TIM.EOCM_BOW_THR_MIN.Value = (int)trackBar1005.Value;
                Globals.TIM.EOCM_BOW_THR_MAX.Value = (int)trackBar1006.Value;

                // In the single-thruster layout the stern controls are disposed, so only bow
                // values are written.
                if (!SingleThruster)
                {
                    Globals.TIM.EOCM_STERN_THR_DIR.Value = toggle1003.Value ? Direction.Increasing : Direction.Decreasing;
                    Globals.TIM.EOCM_STERN_THR_CENTER.Value = (int)trackBar1007.Value;
                    Globals.TIM.EOCM_STERN_THR_MIN.Value = (int)trackBar1008.Value;
                    Globals.TIM.EOCM_STERN_THR_MAX.Value = (int)trackBar1009.Value;
                }
            }

            // The form closes after a skipped save as well, so a read-only save looks like Cancel
            // apart from the log entry.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only during explicit disposal, then lets the base
            // form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            tableLayoutPanel2 = new TableLayoutPanel();
            radSeparator6 = new RadSeparator();
            radSeparator5 = new RadSeparator();
            trackBar1009 = new RadTrackBar();
            trackBar1007 = new RadTrackBar();
            label12 = new Label();
            label11 = new Label();
            label9 = new Label();
            label1008 = new Label();
            label1007 = new Label();
            label1009 = new Label();
            label2 = new Label();
            label1003 = new Label();
            trackBar1008 = new RadTrackBar();
            tableLayoutPanel6 = new TableLayoutPanel();
            toggle1003 = new Telerik.WinControls.UI.RadToggleSwitch();
            radSeparator4 = new RadSeparator();
            tableLayoutPanel3 = new TableLayoutPanel();
            radSeparator3 = new RadSeparator();
            radSeparator2 = new RadSeparator();
            trackBar1006 = new RadTrackBar();
            trackBar1004 = new RadTrackBar();
            trackBar1005 = new RadTrackBar();
            label10 = new Label();
            label3 = new Label();
            label1005 = new Label();
            label1004 = new Label();
            label1006 = new Label();
            label8 = new Label();
            label1 = new Label();
            label1002 = new Label();
            radSeparator1 = new RadSeparator();
            tableLayoutPanel5 = new TableLayoutPanel();
            toggle1002 = new Telerik.WinControls.UI.RadToggleSwitch();
            groupBoxBowThruster = new RadGroupBox();
            groupBoxSternThruster = new RadGroupBox();
            labelHeading = new Label();
            buttonSave = new RadButton();
            buttonCancel = new RadButton();
            tableMain = new TableLayoutPanel();
            tableBottom = new TableLayoutPanel();
            picWarning = new PictureBox();
            labelWarning = new RadLabel();
            buttonBar = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            buttonHelp = new RadButton();
            object_16ffc736_3895_4cb1_a8a0_3a1c77880d14 = new Telerik.WinControls.RootRadElement();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1009)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1008)).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toggle1003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator4)).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1006)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1004)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1005)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator1)).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toggle1002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupBoxBowThruster)).BeginInit();
            groupBoxBowThruster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupBoxSternThruster)).BeginInit();
            groupBoxSternThruster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonCancel)).BeginInit();
            tableMain.SuspendLayout();
            tableBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(labelWarning)).BeginInit();
            buttonBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(radSeparator6, 0, 5);
            tableLayoutPanel2.Controls.Add(radSeparator5, 0, 3);
            tableLayoutPanel2.Controls.Add(trackBar1009, 2, 6);
            tableLayoutPanel2.Controls.Add(trackBar1007, 2, 4);
            tableLayoutPanel2.Controls.Add(label12, 0, 6);
            tableLayoutPanel2.Controls.Add(label11, 0, 2);
            tableLayoutPanel2.Controls.Add(label9, 0, 4);
            tableLayoutPanel2.Controls.Add(label1008, 1, 2);
            tableLayoutPanel2.Controls.Add(label1007, 1, 4);
            tableLayoutPanel2.Controls.Add(label1009, 1, 6);
            tableLayoutPanel2.Controls.Add(label2, 0, 0);
            tableLayoutPanel2.Controls.Add(label1003, 1, 0);
            tableLayoutPanel2.Controls.Add(trackBar1008, 2, 2);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel6, 2, 0);
            tableLayoutPanel2.Controls.Add(radSeparator4, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 18);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 24.99813F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
            tableLayoutPanel2.Size = new System.Drawing.Size(703, 236);
            tableLayoutPanel2.TabIndex = 90;
            // 
            // radSeparator6
            // 
            tableLayoutPanel2.SetColumnSpan(radSeparator6, 3);
            radSeparator6.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator6.Location = new System.Drawing.Point(3, 177);
            radSeparator6.Name = "radSeparator6";
            radSeparator6.Size = new System.Drawing.Size(697, 1);
            radSeparator6.TabIndex = 234;
            radSeparator6.ThemeName = "Windows8";
            // 
            // radSeparator5
            // 
            tableLayoutPanel2.SetColumnSpan(radSeparator5, 3);
            radSeparator5.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator5.Location = new System.Drawing.Point(3, 118);
            radSeparator5.Name = "radSeparator5";
            radSeparator5.Size = new System.Drawing.Size(697, 1);
            radSeparator5.TabIndex = 233;
            radSeparator5.ThemeName = "Windows8";
            // 
            // trackBar1009
            // 
            trackBar1009.AllowKeyNavigation = true;
            trackBar1009.AutoSize = false;
            trackBar1009.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1009.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1009.LargeChange = 5;
            trackBar1009.LargeTickFrequency = 25;
            trackBar1009.Location = new System.Drawing.Point(363, 180);
            trackBar1009.Maximum = 100F;
            trackBar1009.Name = "trackBar1009";
            trackBar1009.ShowButtons = true;
            trackBar1009.Size = new System.Drawing.Size(337, 53);
            trackBar1009.SmallTickFrequency = 5;
            trackBar1009.TabIndex = 230;
            trackBar1009.ThemeName = "Windows8";
            trackBar1009.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1009.Value = 13F;
            trackBar1009.ValueChanged += TrackBar1009_ValueChanged;
            ((RadTrackBarElement)trackBar1009.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1009.GetChildAt(0)).MinSize = new Size(100, 0);
            // 
            // trackBar1007
            // 
            trackBar1007.AllowKeyNavigation = true;
            trackBar1007.AutoSize = false;
            trackBar1007.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1007.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1007.LargeChange = 5;
            trackBar1007.LargeTickFrequency = 25;
            trackBar1007.Location = new System.Drawing.Point(363, 121);
            trackBar1007.Maximum = 100F;
            trackBar1007.Name = "trackBar1007";
            trackBar1007.ShowButtons = true;
            trackBar1007.Size = new System.Drawing.Size(337, 50);
            trackBar1007.SmallTickFrequency = 5;
            trackBar1007.TabIndex = 220;
            trackBar1007.ThemeName = "Windows8";
            trackBar1007.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1007.Value = 13F;
            trackBar1007.ValueChanged += TrackBar1007_ValueChanged;
            ((RadTrackBarElement)trackBar1007.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1007.GetChildAt(0)).MinSize = new Size(100, 0);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = System.Windows.Forms.DockStyle.Fill;
            label12.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(3, 180);
            label12.Margin = new System.Windows.Forms.Padding(3);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(274, 53);
            label12.TabIndex = 95;
            label12.Text = "Maximum command";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = System.Windows.Forms.DockStyle.Fill;
            label11.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(3, 62);
            label11.Margin = new System.Windows.Forms.Padding(3);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(274, 50);
            label11.TabIndex = 94;
            label11.Text = "Minimum command";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(3, 121);
            label9.Margin = new System.Windows.Forms.Padding(3);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(274, 50);
            label9.TabIndex = 92;
            label9.Text = "Center output (no thrust)";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1008
            // 
            label1008.AutoSize = true;
            label1008.Dock = System.Windows.Forms.DockStyle.Fill;
            label1008.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1008.ForeColor = System.Drawing.Color.Maroon;
            label1008.Location = new System.Drawing.Point(283, 62);
            label1008.Margin = new System.Windows.Forms.Padding(3);
            label1008.Name = "label1008";
            label1008.Size = new System.Drawing.Size(74, 50);
            label1008.TabIndex = 88;
            label1008.Text = "13%";
            label1008.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1007
            // 
            label1007.AutoSize = true;
            label1007.Dock = System.Windows.Forms.DockStyle.Fill;
            label1007.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1007.ForeColor = System.Drawing.Color.Maroon;
            label1007.Location = new System.Drawing.Point(283, 121);
            label1007.Margin = new System.Windows.Forms.Padding(3);
            label1007.Name = "label1007";
            label1007.Size = new System.Drawing.Size(74, 50);
            label1007.TabIndex = 89;
            label1007.Text = "13%";
            label1007.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1009
            // 
            label1009.AutoSize = true;
            label1009.Dock = System.Windows.Forms.DockStyle.Fill;
            label1009.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1009.ForeColor = System.Drawing.Color.Maroon;
            label1009.Location = new System.Drawing.Point(283, 180);
            label1009.Margin = new System.Windows.Forms.Padding(3);
            label1009.Name = "label1009";
            label1009.Size = new System.Drawing.Size(74, 53);
            label1009.TabIndex = 90;
            label1009.Text = "13%";
            label1009.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(3, 3);
            label2.Margin = new System.Windows.Forms.Padding(3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(274, 50);
            label2.TabIndex = 96;
            label2.Text = "Thruster Output Signal Direction";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1003
            // 
            label1003.AutoSize = true;
            label1003.Dock = System.Windows.Forms.DockStyle.Fill;
            label1003.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1003.ForeColor = System.Drawing.Color.Maroon;
            label1003.Location = new System.Drawing.Point(283, 3);
            label1003.Margin = new System.Windows.Forms.Padding(3);
            label1003.Name = "label1003";
            label1003.Size = new System.Drawing.Size(74, 50);
            label1003.TabIndex = 97;
            label1003.Text = "1003";
            label1003.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBar1008
            // 
            trackBar1008.AllowKeyNavigation = true;
            trackBar1008.AutoSize = false;
            trackBar1008.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1008.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1008.LargeChange = 5;
            trackBar1008.LargeTickFrequency = 25;
            trackBar1008.Location = new System.Drawing.Point(363, 62);
            trackBar1008.Maximum = 100F;
            trackBar1008.Name = "trackBar1008";
            trackBar1008.ShowButtons = true;
            trackBar1008.Size = new System.Drawing.Size(337, 50);
            trackBar1008.SmallTickFrequency = 5;
            trackBar1008.TabIndex = 210;
            trackBar1008.ThemeName = "Windows8";
            trackBar1008.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1008.Value = 13F;
            trackBar1008.ValueChanged += TrackBar1008_ValueChanged;
            ((RadTrackBarElement)trackBar1008.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1008.GetChildAt(0)).MinSize = new Size(100, 0);
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(toggle1003, 0, 1);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(363, 3);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 3;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(337, 50);
            tableLayoutPanel6.TabIndex = 231;
            // 
            // toggle1003
            // 
            toggle1003.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            toggle1003.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toggle1003.Location = new System.Drawing.Point(5, 10);
            toggle1003.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            toggle1003.Name = "toggle1003";
            toggle1003.RootElement.MaxSize = new Size(0, 0);
            toggle1003.RootElement.MinSize = new Size(0, 0);
            toggle1003.Size = new System.Drawing.Size(130, 30);
            toggle1003.TabIndex = 200;
            toggle1003.ThemeName = "Windows8";
            toggle1003.ThumbTickness = 13;
            toggle1003.ToggleStateMode = ToggleStateMode.Click;
            toggle1003.OnText = @"Increasing";
            toggle1003.OffText = @"Decreasing";
            // 
            // radSeparator4
            // 
            tableLayoutPanel2.SetColumnSpan(radSeparator4, 3);
            radSeparator4.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator4.Location = new System.Drawing.Point(3, 59);
            radSeparator4.Name = "radSeparator4";
            radSeparator4.Size = new System.Drawing.Size(697, 1);
            radSeparator4.TabIndex = 232;
            radSeparator4.ThemeName = "Windows8";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(radSeparator3, 0, 5);
            tableLayoutPanel3.Controls.Add(radSeparator2, 0, 3);
            tableLayoutPanel3.Controls.Add(trackBar1006, 2, 6);
            tableLayoutPanel3.Controls.Add(trackBar1004, 2, 4);
            tableLayoutPanel3.Controls.Add(trackBar1005, 2, 2);
            tableLayoutPanel3.Controls.Add(label10, 0, 6);
            tableLayoutPanel3.Controls.Add(label3, 0, 2);
            tableLayoutPanel3.Controls.Add(label1005, 1, 2);
            tableLayoutPanel3.Controls.Add(label1004, 1, 4);
            tableLayoutPanel3.Controls.Add(label1006, 1, 6);
            tableLayoutPanel3.Controls.Add(label8, 0, 4);
            tableLayoutPanel3.Controls.Add(label1, 0, 0);
            tableLayoutPanel3.Controls.Add(label1002, 1, 0);
            tableLayoutPanel3.Controls.Add(radSeparator1, 0, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel5, 2, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(2, 18);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.Size = new System.Drawing.Size(703, 236);
            tableLayoutPanel3.TabIndex = 91;
            // 
            // radSeparator3
            // 
            tableLayoutPanel3.SetColumnSpan(radSeparator3, 3);
            radSeparator3.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator3.Location = new System.Drawing.Point(3, 177);
            radSeparator3.Name = "radSeparator3";
            radSeparator3.Size = new System.Drawing.Size(697, 1);
            radSeparator3.TabIndex = 106;
            radSeparator3.ThemeName = "Windows8";
            // 
            // radSeparator2
            // 
            tableLayoutPanel3.SetColumnSpan(radSeparator2, 3);
            radSeparator2.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator2.Location = new System.Drawing.Point(3, 118);
            radSeparator2.Name = "radSeparator2";
            radSeparator2.Size = new System.Drawing.Size(697, 1);
            radSeparator2.TabIndex = 105;
            radSeparator2.ThemeName = "Windows8";
            // 
            // trackBar1006
            // 
            trackBar1006.AllowKeyNavigation = true;
            trackBar1006.AutoSize = false;
            trackBar1006.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1006.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1006.LargeChange = 5;
            trackBar1006.LargeTickFrequency = 25;
            trackBar1006.Location = new System.Drawing.Point(363, 180);
            trackBar1006.Maximum = 100F;
            trackBar1006.Name = "trackBar1006";
            trackBar1006.ShowButtons = true;
            trackBar1006.Size = new System.Drawing.Size(337, 53);
            trackBar1006.SmallTickFrequency = 5;
            trackBar1006.TabIndex = 130;
            trackBar1006.ThemeName = "Windows8";
            trackBar1006.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1006.Value = 13F;
            trackBar1006.ValueChanged += TrackBar1006_ValueChanged;
            ((RadTrackBarElement)trackBar1006.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1006.GetChildAt(0)).MinSize = new Size(100, 0);
            // 
            // trackBar1004
            // 
            trackBar1004.AllowKeyNavigation = true;
            trackBar1004.AutoSize = false;
            trackBar1004.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1004.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1004.LargeChange = 5;
            trackBar1004.LargeTickFrequency = 25;
            trackBar1004.Location = new System.Drawing.Point(363, 121);
            trackBar1004.Maximum = 100F;
            trackBar1004.Name = "trackBar1004";
            trackBar1004.ShowButtons = true;
            trackBar1004.Size = new System.Drawing.Size(337, 50);
            trackBar1004.SmallTickFrequency = 5;
            trackBar1004.TabIndex = 120;
            trackBar1004.ThemeName = "Windows8";
            trackBar1004.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1004.Value = 13F;
            trackBar1004.ValueChanged += TrackBar1004_ValueChanged;
            ((RadTrackBarElement)trackBar1004.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1004.GetChildAt(0)).MinSize = new Size(100, 0);
            // 
            // trackBar1005
            // 
            trackBar1005.AllowKeyNavigation = true;
            trackBar1005.AutoSize = false;
            trackBar1005.Dock = System.Windows.Forms.DockStyle.Fill;
            trackBar1005.LabelStyle = TrackBarLabelStyle.TopLeft;
            trackBar1005.LargeChange = 5;
            trackBar1005.LargeTickFrequency = 25;
            trackBar1005.Location = new System.Drawing.Point(363, 62);
            trackBar1005.Maximum = 100F;
            trackBar1005.Name = "trackBar1005";
            trackBar1005.ShowButtons = true;
            trackBar1005.Size = new System.Drawing.Size(337, 50);
            trackBar1005.SmallTickFrequency = 5;
            trackBar1005.TabIndex = 110;
            trackBar1005.ThemeName = "Windows8";
            trackBar1005.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            trackBar1005.Value = 13F;
            trackBar1005.ValueChanged += TrackBar1005_ValueChanged;
            ((RadTrackBarElement)trackBar1005.GetChildAt(0)).BackColor = System.Drawing.Color.White;
            ((RadTrackBarElement)trackBar1005.GetChildAt(0)).MinSize = new Size(100, 0);
            ((TrackBarBodyElement)trackBar1005.GetChildAt(0).GetChildAt(1)).BackColor = System.Drawing.Color.White;
            ((TrackBarBodyElement)trackBar1005.GetChildAt(0).GetChildAt(1)).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(3, 180);
            label10.Margin = new System.Windows.Forms.Padding(3);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(274, 53);
            label10.TabIndex = 93;
            label10.Text = "Maximum command";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(3, 62);
            label3.Margin = new System.Windows.Forms.Padding(3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(274, 50);
            label3.TabIndex = 92;
            label3.Text = "Minimum command";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1005
            // 
            label1005.AutoSize = true;
            label1005.Dock = System.Windows.Forms.DockStyle.Fill;
            label1005.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1005.ForeColor = System.Drawing.Color.Maroon;
            label1005.Location = new System.Drawing.Point(283, 62);
            label1005.Margin = new System.Windows.Forms.Padding(3);
            label1005.Name = "label1005";
            label1005.Size = new System.Drawing.Size(74, 50);
            label1005.TabIndex = 85;
            label1005.Text = "13%";
            label1005.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1004
            // 
            label1004.AutoSize = true;
            label1004.Dock = System.Windows.Forms.DockStyle.Fill;
            label1004.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1004.ForeColor = System.Drawing.Color.Maroon;
            label1004.Location = new System.Drawing.Point(283, 121);
            label1004.Margin = new System.Windows.Forms.Padding(3);
            label1004.Name = "label1004";
            label1004.Size = new System.Drawing.Size(74, 50);
            label1004.TabIndex = 86;
            label1004.Text = "13%";
            label1004.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1006
            // 
            label1006.AutoSize = true;
            label1006.Dock = System.Windows.Forms.DockStyle.Fill;
            label1006.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1006.ForeColor = System.Drawing.Color.Maroon;
            label1006.Location = new System.Drawing.Point(283, 180);
            label1006.Margin = new System.Windows.Forms.Padding(3);
            label1006.Name = "label1006";
            label1006.Size = new System.Drawing.Size(74, 53);
            label1006.TabIndex = 87;
            label1006.Text = "13%";
            label1006.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(3, 121);
            label8.Margin = new System.Windows.Forms.Padding(3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(274, 50);
            label8.TabIndex = 91;
            label8.Text = "Center output (no thrust)";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Margin = new System.Windows.Forms.Padding(3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(274, 50);
            label1.TabIndex = 94;
            label1.Text = "Thruster Output Signal Direction";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1002
            // 
            label1002.AutoSize = true;
            label1002.Dock = System.Windows.Forms.DockStyle.Fill;
            label1002.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1002.ForeColor = System.Drawing.Color.Maroon;
            label1002.Location = new System.Drawing.Point(283, 3);
            label1002.Margin = new System.Windows.Forms.Padding(3);
            label1002.Name = "label1002";
            label1002.Size = new System.Drawing.Size(74, 50);
            label1002.TabIndex = 95;
            label1002.Text = "1002";
            label1002.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radSeparator1
            // 
            tableLayoutPanel3.SetColumnSpan(radSeparator1, 3);
            radSeparator1.Dock = System.Windows.Forms.DockStyle.Fill;
            radSeparator1.Location = new System.Drawing.Point(3, 59);
            radSeparator1.Name = "radSeparator1";
            radSeparator1.Size = new System.Drawing.Size(697, 1);
            radSeparator1.TabIndex = 104;
            radSeparator1.ThemeName = "Windows8";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(toggle1002, 0, 1);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(360, 0);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new System.Drawing.Size(343, 56);
            tableLayoutPanel5.TabIndex = 131;
            // 
            // toggle1002
            // 
            toggle1002.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toggle1002.Location = new System.Drawing.Point(5, 13);
            toggle1002.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            toggle1002.Name = "toggle1002";
            toggle1002.Size = new System.Drawing.Size(130, 30);
            toggle1002.TabIndex = 100;
            toggle1002.ThemeName = "Windows8";
            toggle1002.ThumbTickness = 13;
            toggle1002.ToggleStateMode = ToggleStateMode.Click;
            toggle1002.OnText = @"Increasing";
            toggle1002.OffText = @"Decreasing";
            // 
            // groupBoxBowThruster
            // 
            groupBoxBowThruster.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            groupBoxBowThruster.AutoSize = true;
            groupBoxBowThruster.Controls.Add(tableLayoutPanel3);
            groupBoxBowThruster.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxBowThruster.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxBowThruster.HeaderText = " Bow Thruster";
            groupBoxBowThruster.Location = new System.Drawing.Point(6, 47);
            groupBoxBowThruster.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            groupBoxBowThruster.MinimumSize = new System.Drawing.Size(530, 225);
            groupBoxBowThruster.Name = "groupBoxBowThruster";
            groupBoxBowThruster.RootElement.MinSize = new System.Drawing.Size(530, 225);
            groupBoxBowThruster.Size = new System.Drawing.Size(707, 256);
            groupBoxBowThruster.TabIndex = 127;
            groupBoxBowThruster.Text = " Bow Thruster";
            groupBoxBowThruster.ThemeName = "Windows7";
            // 
            // groupBoxSternThruster
            // 
            groupBoxSternThruster.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            groupBoxSternThruster.Controls.Add(tableLayoutPanel2);
            groupBoxSternThruster.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxSternThruster.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxSternThruster.HeaderText = " Stern Thruster";
            groupBoxSternThruster.Location = new System.Drawing.Point(6, 315);
            groupBoxSternThruster.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            groupBoxSternThruster.MinimumSize = new System.Drawing.Size(530, 225);
            groupBoxSternThruster.Name = "groupBoxSternThruster";
            groupBoxSternThruster.RootElement.MinSize = new System.Drawing.Size(530, 225);
            groupBoxSternThruster.Size = new System.Drawing.Size(707, 256);
            groupBoxSternThruster.TabIndex = 128;
            groupBoxSternThruster.Text = " Stern Thruster";
            groupBoxSternThruster.ThemeName = "Windows7";
            // 
            // labelHeading
            // 
            labelHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            labelHeading.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelHeading.ForeColor = System.Drawing.SystemColors.ControlText;
            labelHeading.Location = new System.Drawing.Point(3, 3);
            labelHeading.Margin = new System.Windows.Forms.Padding(0);
            labelHeading.MinimumSize = new System.Drawing.Size(537, 41);
            labelHeading.Name = "labelHeading";
            labelHeading.Size = new System.Drawing.Size(713, 41);
            labelHeading.TabIndex = 129;
            labelHeading.Text = "Set Proportional Thruster Parameters";
            labelHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSave
            // 
            buttonSave.Font = new System.Drawing.Font("Arial", 11F);
            buttonSave.Location = new System.Drawing.Point(174, 6);
            buttonSave.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(70, 27);
            buttonSave.TabIndex = 902;
            buttonSave.Text = "&Save";
            buttonSave.ThemeName = "Windows8";
            buttonSave.Click += ButtonSave_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Font = new System.Drawing.Font("Arial", 11F);
            buttonCancel.Location = new System.Drawing.Point(95, 6);
            buttonCancel.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(70, 27);
            buttonCancel.TabIndex = 901;
            buttonCancel.Text = "&Cancel";
            buttonCancel.ThemeName = "Windows8";
            buttonCancel.Click += ButtonCancel_Click;
            // 
            // tableMain
            // 
            tableMain.ColumnCount = 1;
            tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableMain.Controls.Add(tableBottom, 0, 3);
            tableMain.Controls.Add(labelHeading, 0, 0);
            tableMain.Controls.Add(groupBoxBowThruster, 0, 1);
            tableMain.Controls.Add(groupBoxSternThruster, 0, 2);
            tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tableMain.Location = new System.Drawing.Point(0, 0);
            tableMain.Name = "tableMain";
            tableMain.Padding = new System.Windows.Forms.Padding(3);
            tableMain.RowCount = 4;
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableMain.Size = new System.Drawing.Size(719, 619);
            tableMain.TabIndex = 130;
            // 
            // tableBottom
            // 
            tableBottom.ColumnCount = 3;
            tableBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            tableBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableBottom.ColumnStyles.Add(new ColumnStyle());
            tableBottom.Controls.Add(picWarning, 0, 0);
            tableBottom.Controls.Add(labelWarning, 1, 0);
            tableBottom.Controls.Add(buttonBar, 2, 0);
            tableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            tableBottom.Location = new System.Drawing.Point(6, 574);
            tableBottom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            tableBottom.Name = "tableBottom";
            tableBottom.RowCount = 1;
            tableBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableBottom.Size = new System.Drawing.Size(707, 42);
            tableBottom.TabIndex = 131;
            // 
            // picWarning
            // 
            picWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            picWarning.Enabled = false;
            picWarning.Image = JoystickProgrammer.Properties.Resources.warning;
            picWarning.Location = new System.Drawing.Point(0, 0);
            picWarning.Margin = new System.Windows.Forms.Padding(0);
            picWarning.Name = "picWarning";
            picWarning.Size = new System.Drawing.Size(32, 42);
            picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picWarning.TabIndex = 0;
            picWarning.TabStop = false;
            picWarning.Visible = false;
            // 
            // labelWarning
            // 
            labelWarning.AutoSize = false;
            labelWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            labelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            labelWarning.Enabled = false;
            labelWarning.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelWarning.Location = new System.Drawing.Point(32, 0);
            labelWarning.Margin = new System.Windows.Forms.Padding(0);
            labelWarning.Name = "labelWarning";
            labelWarning.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            labelWarning.Size = new System.Drawing.Size(422, 42);
            labelWarning.TabIndex = 911;
            labelWarning.Text = "<html>Saving Disabled.<br>Joystick is Read-Only.</html>";
            labelWarning.Visible = false;
            ((RadLabelElement)labelWarning.GetChildAt(0)).Image = null;
            ((RadLabelElement)labelWarning.GetChildAt(0)).TextImageRelation = TextImageRelation.Overlay;
            ((RadLabelElement)labelWarning.GetChildAt(0)).Text = "<html>Saving Disabled.<br>Joystick is Read-Only.</html>";
            ((RadLabelElement)labelWarning.GetChildAt(0)).Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            ((ImagePrimitive)labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((ImagePrimitive)labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(0)).Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((TextPrimitive)labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(1)).LineLimit = true;
            // 
            // buttonBar
            // 
            buttonBar.Controls.Add(flowLayoutPanel2);
            buttonBar.Controls.Add(buttonSave);
            buttonBar.Controls.Add(buttonCancel);
            buttonBar.Controls.Add(buttonHelp);
            buttonBar.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            buttonBar.Location = new System.Drawing.Point(454, 0);
            buttonBar.Margin = new System.Windows.Forms.Padding(0);
            buttonBar.Name = "buttonBar";
            buttonBar.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            buttonBar.Size = new System.Drawing.Size(253, 42);
            buttonBar.TabIndex = 132;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.Location = new System.Drawing.Point(250, 36);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            flowLayoutPanel2.TabIndex = 912;
            // 
            // buttonHelp
            // 
            buttonHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonHelp.Font = new System.Drawing.Font("Arial", 11F);
            buttonHelp.Location = new System.Drawing.Point(16, 6);
            buttonHelp.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new System.Drawing.Size(70, 27);
            buttonHelp.TabIndex = 900;
            buttonHelp.Text = "&Help";
            buttonHelp.ThemeName = "Windows8";
            // 
            // object_16ffc736_3895_4cb1_a8a0_3a1c77880d14
            // 
            object_16ffc736_3895_4cb1_a8a0_3a1c77880d14.Name = "object_16ffc736_3895_4cb1_a8a0_3a1c77880d14";
            object_16ffc736_3895_4cb1_a8a0_3a1c77880d14.StretchHorizontally = true;
            object_16ffc736_3895_4cb1_a8a0_3a1c77880d14.StretchVertically = true;
            // 
            // ProportionalThrusterSettings
            // 
            AcceptButton = buttonSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(719, 619);
            Controls.Add(tableMain);
            Location = new System.Drawing.Point(50, 50);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(554, 587);
            Name = "ProportionalThrusterSettings";
            RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Proportional Thruster Parameters";
            ThemeName = "Windows8";
            TopMost = true;
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1009)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1008)).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toggle1003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator4)).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1006)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1004)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBar1005)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radSeparator1)).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toggle1002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupBoxBowThruster)).EndInit();
            groupBoxBowThruster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupBoxSternThruster)).EndInit();
            groupBoxSternThruster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(buttonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonCancel)).EndInit();
            tableMain.ResumeLayout(false);
            tableMain.PerformLayout();
            tableBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(labelWarning)).EndInit();
            buttonBar.ResumeLayout(false);
            buttonBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1008;
        private System.Windows.Forms.Label label1007;
        private System.Windows.Forms.Label label1009;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1003;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1005;
        private System.Windows.Forms.Label label1004;
        private System.Windows.Forms.Label label1006;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label1002;
        private RadGroupBox groupBoxBowThruster;
        private RadGroupBox groupBoxSternThruster;
        private System.Windows.Forms.Label labelHeading;
        /// <summary>
        /// toggle1003 and trackBar1007–1009 belong to the stern group, while toggle1002 and
        /// trackBar1004–1006 belong to the bow group, each with a label of the same number.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch toggle1003;
        private Telerik.WinControls.UI.RadToggleSwitch toggle1002;
        private RadTrackBar trackBar1009;
        private RadTrackBar trackBar1007;
        private RadTrackBar trackBar1008;
        private RadSeparator radSeparator3;
        private RadSeparator radSeparator2;
        private RadTrackBar trackBar1006;
        private RadTrackBar trackBar1004;
        private RadTrackBar trackBar1005;
        private RadSeparator radSeparator1;
        private RadButton buttonSave;
        private RadButton buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Telerik.WinControls.RootRadElement object_16ffc736_3895_4cb1_a8a0_3a1c77880d14;
        private RadSeparator radSeparator6;
        private RadSeparator radSeparator5;
        private RadSeparator radSeparator4;
        private RadButton buttonHelp;
        private System.Windows.Forms.TableLayoutPanel tableBottom;
        private System.Windows.Forms.PictureBox picWarning;
        private RadLabel labelWarning;
        private System.Windows.Forms.FlowLayoutPanel buttonBar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
