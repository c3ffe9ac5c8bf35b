namespace JoystickProgrammer.Forms
{
    public sealed partial class CalibrationGauge
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls declared in CalibrationGauge.cs. The rotator holds two placeholders
        /// that the constructor replaces with the step-1 panel and tableRight; tableRight also sits
        /// on the form, where it stays in display-only mode once the rotator is disposed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableRight = new System.Windows.Forms.TableLayoutPanel();
            this.labelRightHeading = new System.Windows.Forms.Label();
            this.separatorNE = new System.Windows.Forms.Label();
            this.gauge = new Telerik.WinControls.UI.Gauges.RadRadialGauge();
            this.radialGaugeArc1 = new Telerik.WinControls.UI.Gauges.RadialGaugeArc();
            this.radialGaugeTicks1 = new Telerik.WinControls.UI.Gauges.RadialGaugeTicks();
            this.radialGaugeTicks2 = new Telerik.WinControls.UI.Gauges.RadialGaugeTicks();
            this.radialGaugeLabels1 = new Telerik.WinControls.UI.Gauges.RadialGaugeLabels();
            this.needle = new Telerik.WinControls.UI.Gauges.RadialGaugeNeedle();
            this.currentNeedle = new Telerik.WinControls.UI.Gauges.RadialGaugeNeedle();
            this.gaugeLabel = new Telerik.WinControls.UI.Gauges.RadialGaugeSingleLabel();
            this.labelCurrentSetting = new Telerik.WinControls.UI.RadLabel();
            this.labelNewSetting = new Telerik.WinControls.UI.RadLabel();
            this.separatorSE = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonMinus = new Telerik.WinControls.UI.RadRepeatButton();
            this.buttonPlus = new Telerik.WinControls.UI.RadRepeatButton();
            this.buttonSave = new Telerik.WinControls.UI.RadButton();
            this.buttonCancel = new Telerik.WinControls.UI.RadButton();
            this.buttonHelp = new Telerik.WinControls.UI.RadButton();
            this.tableDebug = new System.Windows.Forms.TableLayoutPanel();
            this.debugLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.debugName1 = new Telerik.WinControls.UI.RadLabel();
            this.debugVal1 = new Telerik.WinControls.UI.RadLabel();
            this.debugVal1Change = new Telerik.WinControls.UI.RadLabel();
            this.debugPercent1 = new Telerik.WinControls.UI.RadLabel();
            this.debugPercent1Change = new Telerik.WinControls.UI.RadLabel();
            this.debugLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.debugName2 = new Telerik.WinControls.UI.RadLabel();
            this.debugVal2 = new Telerik.WinControls.UI.RadLabel();
            this.debugVal2Change = new Telerik.WinControls.UI.RadLabel();
            this.debugPercent2 = new Telerik.WinControls.UI.RadLabel();
            this.debugPercent2Change = new Telerik.WinControls.UI.RadLabel();
            this.rotator = new Telerik.WinControls.UI.RadRotator();
            this.placeholder1 = new Telerik.WinControls.UI.RadLabelElement();
            this.placeholder2 = new Telerik.WinControls.UI.RadLabelElement();
            this.radOffice2007ScreenTipElement1 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            this.telerikMetroBlueTheme1 = new Telerik.WinControls.Themes.TelerikMetroBlueTheme();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.tableRight.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tableDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableRight
            // 
            this.tableRight.ColumnCount = 1;
            this.tableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight.Controls.Add(this.labelRightHeading, 0, 0);
            this.tableRight.Controls.Add(this.separatorNE, 0, 1);
            this.tableRight.Controls.Add(this.gauge, 0, 2);
            this.tableRight.Controls.Add(this.labelCurrentSetting, 0, 3);
            this.tableRight.Controls.Add(this.labelNewSetting, 0, 4);
            this.tableRight.Controls.Add(this.separatorSE, 0, 5);
            this.tableRight.Controls.Add(this.flowLayoutPanel3, 0, 6);
            this.tableRight.Controls.Add(this.tableDebug, 0, 7);
            this.tableRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight.Name = "tableRight";
            this.tableRight.RowCount = 8;
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableRight.TabIndex = 0;
            // 
            // labelRightHeading
            // 
            this.labelRightHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRightHeading.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRightHeading.Name = "labelRightHeading";
            this.labelRightHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // separatorNE
            // 
            this.separatorNE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separatorNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorNE.Name = "separatorNE";
            // 
            // gauge
            // 
            this.gauge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gauge.Name = "gauge";
            this.gauge.RangeEnd = 100F;
            this.gauge.RangeStart = 0F;
            this.gauge.ValueChanged += new System.EventHandler(this.gauge_ValueChanged);
            this.radialGaugeArc1.Name = "radialGaugeArc1";
            this.radialGaugeTicks1.Name = "radialGaugeTicks1";
            this.radialGaugeTicks2.Name = "radialGaugeTicks2";
            this.radialGaugeLabels1.Name = "radialGaugeLabels1";
            this.needle.Name = "needle";
            // 
            // currentNeedle
            // 
            this.currentNeedle.Name = "currentNeedle";
            this.currentNeedle.ValueChanged += new System.EventHandler(this.currentNeedle_ValueChanged);
            // 
            // gaugeLabel
            // 
            this.gaugeLabel.LabelText = "--";
            this.gaugeLabel.Name = "gaugeLabel";
            // 
            // labelCurrentSetting
            // 
            this.labelCurrentSetting.AutoSize = false;
            this.labelCurrentSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrentSetting.Font = new System.Drawing.Font("Arial", 10F);
            this.labelCurrentSetting.Name = "labelCurrentSetting";
            this.labelCurrentSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNewSetting
            // 
            this.labelNewSetting.AutoSize = false;
            this.labelNewSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewSetting.Font = new System.Drawing.Font("Arial", 10F);
            this.labelNewSetting.Name = "labelNewSetting";
            this.labelNewSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // separatorSE
            // 
            this.separatorSE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separatorSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorSE.Name = "separatorSE";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.buttonMinus);
            this.flowLayoutPanel3.Controls.Add(this.buttonPlus);
            this.flowLayoutPanel3.Controls.Add(this.buttonSave);
            this.flowLayoutPanel3.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel3.Controls.Add(this.buttonHelp);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // buttonMinus
            // 
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(60, 27);
            this.buttonMinus.Text = "Slower";
            this.buttonMinus.Click += new System.EventHandler(this.repeatButtonMinus_Click);
            // 
            // buttonPlus
            // 
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(60, 27);
            this.buttonPlus.Text = "Faster";
            this.buttonPlus.Click += new System.EventHandler(this.repeatButtonPlus_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(60, 27);
            this.buttonSave.Text = "&Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(60, 27);
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(50, 27);
            this.buttonHelp.Text = "&Help";
            // 
            // tableDebug
            // 
            this.tableDebug.AutoSize = true;
            this.tableDebug.ColumnCount = 6;
            this.tableDebug.Controls.Add(this.debugLabel1, 0, 0);
            this.tableDebug.Controls.Add(this.debugName1, 1, 0);
            this.tableDebug.Controls.Add(this.debugVal1, 2, 0);
            this.tableDebug.Controls.Add(this.debugVal1Change, 3, 0);
            this.tableDebug.Controls.Add(this.debugPercent1, 4, 0);
            this.tableDebug.Controls.Add(this.debugPercent1Change, 5, 0);
            this.tableDebug.Controls.Add(this.debugLabel2, 0, 1);
            this.tableDebug.Controls.Add(this.debugName2, 1, 1);
            this.tableDebug.Controls.Add(this.debugVal2, 2, 1);
            this.tableDebug.Controls.Add(this.debugVal2Change, 3, 1);
            this.tableDebug.Controls.Add(this.debugPercent2, 4, 1);
            this.tableDebug.Controls.Add(this.debugPercent2Change, 5, 1);
            this.tableDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableDebug.Name = "tableDebug";
            this.tableDebug.RowCount = 2;
            this.tableDebug.Visible = false;
            this.debugLabel1.Name = "debugLabel1";
            this.debugName1.Name = "debugName1";
            this.debugVal1.Name = "debugVal1";
            this.debugVal1Change.Name = "debugVal1Change";
            this.debugPercent1.Name = "debugPercent1";
            this.debugPercent1Change.Name = "debugPercent1Change";
            this.debugLabel2.Name = "debugLabel2";
            this.debugName2.Name = "debugName2";
            this.debugVal2.Name = "debugVal2";
            this.debugVal2Change.Name = "debugVal2Change";
            this.debugPercent2.Name = "debugPercent2";
            this.debugPercent2Change.Name = "debugPercent2Change";
            // 
            // rotator
            // 
            this.rotator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotator.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.placeholder1,
            this.placeholder2});
            this.rotator.Name = "rotator";
            this.rotator.TabIndex = 1;
            // 
            // CalibrationGauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 478);
            this.Controls.Add(this.rotator);
            this.Controls.Add(this.tableRight);
            this.Name = "CalibrationGauge";
            this.Text = "Calibrate";
            this.tableRight.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tableDebug.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
