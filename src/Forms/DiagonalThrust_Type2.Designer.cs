namespace JoystickProgrammer.Forms
{
    partial class DiagonalThrust_Type2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableBottom = new System.Windows.Forms.TableLayoutPanel();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.labelWarning = new Telerik.WinControls.UI.RadLabel();
            this.buttonBar = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonSave = new Telerik.WinControls.UI.RadButton();
            this.buttonCancel = new Telerik.WinControls.UI.RadButton();
            this.buttonHelp = new Telerik.WinControls.UI.RadButton();
            this.tableBody = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxNW = new Telerik.WinControls.UI.RadGroupBox();
            this.tableNW = new System.Windows.Forms.TableLayoutPanel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.labelPropulsionNW = new Telerik.WinControls.UI.RadLabel();
            this.trackBarNW = new Telerik.WinControls.UI.RadTrackBar();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radioNWStarboard = new Telerik.WinControls.UI.RadRadioButton();
            this.radioNWBoth = new Telerik.WinControls.UI.RadRadioButton();
            this.radioNWPort = new Telerik.WinControls.UI.RadRadioButton();
            this.groupBoxSE = new Telerik.WinControls.UI.RadGroupBox();
            this.tableSE = new System.Windows.Forms.TableLayoutPanel();
            this.radioSEStarboard = new Telerik.WinControls.UI.RadRadioButton();
            this.radioSEPort = new Telerik.WinControls.UI.RadRadioButton();
            this.radioSEBoth = new Telerik.WinControls.UI.RadRadioButton();
            this.radSeparator4 = new Telerik.WinControls.UI.RadSeparator();
            this.labelPropulsionSE = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.trackBarSE = new Telerik.WinControls.UI.RadTrackBar();
            this.groupBoxNE = new Telerik.WinControls.UI.RadGroupBox();
            this.tableNE = new System.Windows.Forms.TableLayoutPanel();
            this.radioNEStarboard = new Telerik.WinControls.UI.RadRadioButton();
            this.radioNEPort = new Telerik.WinControls.UI.RadRadioButton();
            this.radioNEBoth = new Telerik.WinControls.UI.RadRadioButton();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.trackBarNE = new Telerik.WinControls.UI.RadTrackBar();
            this.labelPropulsionNE = new Telerik.WinControls.UI.RadLabel();
            this.groupBoxSW = new Telerik.WinControls.UI.RadGroupBox();
            this.tableSW = new System.Windows.Forms.TableLayoutPanel();
            this.radioSWStarboard = new Telerik.WinControls.UI.RadRadioButton();
            this.radioSWPort = new Telerik.WinControls.UI.RadRadioButton();
            this.radioSWBoth = new Telerik.WinControls.UI.RadRadioButton();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.labelPropulsionSW = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.trackBarSW = new Telerik.WinControls.UI.RadTrackBar();
            this.labelHeading = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tableMain.SuspendLayout();
            this.tableBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWarning)).BeginInit();
            this.buttonBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelp)).BeginInit();
            this.tableBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxNW)).BeginInit();
            this.groupBoxNW.SuspendLayout();
            this.tableNW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWStarboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSE)).BeginInit();
            this.groupBoxSE.SuspendLayout();
            this.tableSE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEStarboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxNE)).BeginInit();
            this.groupBoxNE.SuspendLayout();
            this.tableNE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEStarboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionNE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSW)).BeginInit();
            this.groupBoxSW.SuspendLayout();
            this.tableSW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWStarboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox.Image = global::JoystickProgrammer.Properties.Resources.boat_diagonal;
            this.pictureBox.Location = new System.Drawing.Point(235, 99);
            this.pictureBox.Name = "pictureBox";
            this.tableBody.SetRowSpan(this.pictureBox, 5);
            this.pictureBox.Size = new System.Drawing.Size(226, 232);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 133;
            this.pictureBox.TabStop = false;
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 1;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.tableBottom, 0, 4);
            this.tableMain.Controls.Add(this.tableBody, 0, 2);
            this.tableMain.Controls.Add(this.labelHeading, 0, 0);
            this.tableMain.Controls.Add(this.panel1, 0, 1);
            this.tableMain.Controls.Add(this.panel2, 0, 3);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(0, 0);
            this.tableMain.Margin = new System.Windows.Forms.Padding(2);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 5;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableMain.Size = new System.Drawing.Size(701, 539);
            this.tableMain.TabIndex = 180;
            // 
            // tableBottom
            // 
            this.tableBottom.ColumnCount = 3;
            this.tableBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableBottom.Controls.Add(this.picWarning, 0, 0);
            this.tableBottom.Controls.Add(this.labelWarning, 1, 0);
            this.tableBottom.Controls.Add(this.buttonBar, 2, 0);
            this.tableBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableBottom.Location = new System.Drawing.Point(3, 497);
            this.tableBottom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableBottom.Name = "tableBottom";
            this.tableBottom.RowCount = 1;
            this.tableBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableBottom.Size = new System.Drawing.Size(695, 42);
            this.tableBottom.TabIndex = 135;
            // 
            // picWarning
            // 
            this.picWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWarning.Enabled = false;
            this.picWarning.Image = global::JoystickProgrammer.Properties.Resources.warning;
            this.picWarning.Location = new System.Drawing.Point(0, 0);
            this.picWarning.Margin = new System.Windows.Forms.Padding(0);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(32, 42);
            this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWarning.TabIndex = 0;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // labelWarning
            // 
            this.labelWarning.AutoSize = false;
            this.labelWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWarning.Enabled = false;
            this.labelWarning.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarning.Location = new System.Drawing.Point(32, 0);
            this.labelWarning.Margin = new System.Windows.Forms.Padding(0);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelWarning.Size = new System.Drawing.Size(412, 42);
            this.labelWarning.TabIndex = 911;
            this.labelWarning.Text = "<html>Saving Disabled.<br>Joystick is Read-Only.</html>";
            this.labelWarning.Visible = false;
            ((Telerik.WinControls.UI.RadLabelElement)(this.labelWarning.GetChildAt(0))).Image = null;
            ((Telerik.WinControls.UI.RadLabelElement)(this.labelWarning.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadLabelElement)(this.labelWarning.GetChildAt(0))).Text = "<html>Saving Disabled.<br>Joystick is Read-Only.</html>";
            ((Telerik.WinControls.UI.RadLabelElement)(this.labelWarning.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.labelWarning.GetChildAt(0).GetChildAt(2).GetChildAt(1))).LineLimit = true;
            // 
            // buttonBar
            // 
            this.buttonBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBar.Controls.Add(this.flowLayoutPanel2);
            this.buttonBar.Controls.Add(this.buttonSave);
            this.buttonBar.Controls.Add(this.buttonCancel);
            this.buttonBar.Controls.Add(this.buttonHelp);
            this.buttonBar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonBar.Location = new System.Drawing.Point(444, 0);
            this.buttonBar.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBar.Name = "buttonBar";
            this.buttonBar.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.buttonBar.Size = new System.Drawing.Size(251, 42);
            this.buttonBar.TabIndex = 132;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(248, 36);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel2.TabIndex = 912;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonSave.Location = new System.Drawing.Point(172, 6);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(70, 27);
            this.buttonSave.TabIndex = 52;
            this.buttonSave.Text = "&Save";
            this.buttonSave.ThemeName = "Windows8";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonCancel.Location = new System.Drawing.Point(93, 6);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(70, 27);
            this.buttonCancel.TabIndex = 51;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.ThemeName = "Windows8";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonHelp.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonHelp.Location = new System.Drawing.Point(14, 6);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(70, 27);
            this.buttonHelp.TabIndex = 50;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.ThemeName = "Windows8";
            // 
            // tableBody
            // 
            this.tableBody.ColumnCount = 3;
            this.tableBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableBody.Controls.Add(this.groupBoxNW, 0, 0);
            this.tableBody.Controls.Add(this.pictureBox, 1, 0);
            this.tableBody.Controls.Add(this.groupBoxSE, 2, 3);
            this.tableBody.Controls.Add(this.groupBoxNE, 2, 0);
            this.tableBody.Controls.Add(this.groupBoxSW, 0, 3);
            this.tableBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableBody.Location = new System.Drawing.Point(2, 62);
            this.tableBody.Margin = new System.Windows.Forms.Padding(2);
            this.tableBody.MinimumSize = new System.Drawing.Size(395, 284);
            this.tableBody.Name = "tableBody";
            this.tableBody.RowCount = 5;
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableBody.Size = new System.Drawing.Size(697, 430);
            this.tableBody.TabIndex = 131;
            // 
            // groupBoxNW
            // 
            this.groupBoxNW.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxNW.Controls.Add(this.tableNW);
            this.groupBoxNW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNW.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxNW.HeaderText = " Ahead / Port";
            this.groupBoxNW.Location = new System.Drawing.Point(3, 3);
            this.groupBoxNW.Name = "groupBoxNW";
            this.tableBody.SetRowSpan(this.groupBoxNW, 2);
            this.groupBoxNW.Size = new System.Drawing.Size(226, 186);
            this.groupBoxNW.TabIndex = 153;
            this.groupBoxNW.Text = " Ahead / Port";
            this.groupBoxNW.ThemeName = "Windows7";
            // 
            // tableNW
            // 
            this.tableNW.BackColor = System.Drawing.Color.Transparent;
            this.tableNW.ColumnCount = 2;
            this.tableNW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNW.Controls.Add(this.radSeparator1, 0, 2);
            this.tableNW.Controls.Add(this.labelPropulsionNW, 1, 3);
            this.tableNW.Controls.Add(this.trackBarNW, 0, 4);
            this.tableNW.Controls.Add(this.radLabel20, 0, 3);
            this.tableNW.Controls.Add(this.radioNWStarboard, 1, 0);
            this.tableNW.Controls.Add(this.radioNWBoth, 0, 1);
            this.tableNW.Controls.Add(this.radioNWPort, 0, 0);
            this.tableNW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableNW.Location = new System.Drawing.Point(2, 18);
            this.tableNW.Name = "tableNW";
            this.tableNW.RowCount = 5;
            this.tableNW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableNW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableNW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableNW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableNW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableNW.Size = new System.Drawing.Size(222, 166);
            this.tableNW.TabIndex = 144;
            // 
            // radSeparator1
            // 
            this.tableNW.SetColumnSpan(this.radSeparator1, 2);
            this.radSeparator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator1.Location = new System.Drawing.Point(3, 60);
            this.radSeparator1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new System.Drawing.Size(216, 3);
            this.radSeparator1.TabIndex = 149;
            this.radSeparator1.ThemeName = "Windows8";
            // 
            // labelPropulsionNW
            // 
            this.labelPropulsionNW.AutoSize = false;
            this.labelPropulsionNW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPropulsionNW.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPropulsionNW.Location = new System.Drawing.Point(114, 66);
            this.labelPropulsionNW.Name = "labelPropulsionNW";
            this.labelPropulsionNW.Size = new System.Drawing.Size(105, 29);
            this.labelPropulsionNW.TabIndex = 147;
            this.labelPropulsionNW.Text = "13%";
            this.labelPropulsionNW.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // trackBarNW
            // 
            this.tableNW.SetColumnSpan(this.trackBarNW, 2);
            this.trackBarNW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarNW.LabelStyle = Telerik.WinControls.UI.TrackBarLabelStyle.BottomRight;
            this.trackBarNW.LargeChange = 1;
            this.trackBarNW.LargeTickFrequency = 25;
            this.trackBarNW.Location = new System.Drawing.Point(3, 103);
            this.trackBarNW.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.trackBarNW.Maximum = 100F;
            this.trackBarNW.Name = "trackBarNW";
            this.trackBarNW.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.trackBarNW.ShowButtons = true;
            this.trackBarNW.Size = new System.Drawing.Size(216, 60);
            this.trackBarNW.SmallTickFrequency = 5;
            this.trackBarNW.SnapMode = Telerik.WinControls.UI.TrackBarSnapModes.None;
            this.trackBarNW.TabIndex = 13;
            this.trackBarNW.ThemeName = "Windows8";
            this.trackBarNW.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            this.trackBarNW.Value = 13F;
            this.trackBarNW.ValueChanged += new System.EventHandler(this.trackBarNW_ValueChanged);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNW.GetChildAt(0))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNW.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNW.GetChildAt(0))).MinSize = new System.Drawing.Size(100, 0);
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNW.GetChildAt(0).GetChildAt(0))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNW.GetChildAt(0).GetChildAt(0))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            ((Telerik.WinControls.UI.TrackBarBodyElement)(this.trackBarNW.GetChildAt(0).GetChildAt(1))).Margin = new System.Windows.Forms.Padding(6, 10, 6, 0);
            ((Telerik.WinControls.UI.TrackBarScaleContainerElement)(this.trackBarNW.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarNW.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarNW.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNW.GetChildAt(0).GetChildAt(2))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNW.GetChildAt(0).GetChildAt(2))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            // 
            // radLabel20
            // 
            this.radLabel20.AutoSize = false;
            this.radLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel20.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel20.Location = new System.Drawing.Point(3, 66);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(105, 29);
            this.radLabel20.TabIndex = 146;
            this.radLabel20.Text = "Max Propulsion";
            this.radLabel20.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // radioNWStarboard
            // 
            this.radioNWStarboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioNWStarboard.AutoSize = false;
            this.radioNWStarboard.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNWStarboard.Location = new System.Drawing.Point(114, 14);
            this.radioNWStarboard.Name = "radioNWStarboard";
            this.radioNWStarboard.Size = new System.Drawing.Size(81, 18);
            this.radioNWStarboard.TabIndex = 11;
            this.radioNWStarboard.Text = "Starboard";
            // 
            // radioNWBoth
            // 
            this.radioNWBoth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioNWBoth.AutoSize = false;
            this.tableNW.SetColumnSpan(this.radioNWBoth, 2);
            this.radioNWBoth.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNWBoth.Location = new System.Drawing.Point(84, 38);
            this.radioNWBoth.Name = "radioNWBoth";
            this.radioNWBoth.Size = new System.Drawing.Size(53, 18);
            this.radioNWBoth.TabIndex = 12;
            this.radioNWBoth.Text = "Both";
            // 
            // radioNWPort
            // 
            this.radioNWPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNWPort.AutoSize = false;
            this.radioNWPort.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNWPort.Location = new System.Drawing.Point(59, 14);
            this.radioNWPort.Name = "radioNWPort";
            this.radioNWPort.Size = new System.Drawing.Size(49, 18);
            this.radioNWPort.TabIndex = 10;
            this.radioNWPort.Text = "Port";
            // 
            // groupBoxSE
            // 
            this.groupBoxSE.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxSE.Controls.Add(this.tableSE);
            this.groupBoxSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxSE.HeaderText = " Astern / Starboard";
            this.groupBoxSE.Location = new System.Drawing.Point(467, 241);
            this.groupBoxSE.Name = "groupBoxSE";
            this.tableBody.SetRowSpan(this.groupBoxSE, 2);
            this.groupBoxSE.Size = new System.Drawing.Size(227, 186);
            this.groupBoxSE.TabIndex = 151;
            this.groupBoxSE.Text = " Astern / Starboard";
            this.groupBoxSE.ThemeName = "Windows7";
            // 
            // tableSE
            // 
            this.tableSE.BackColor = System.Drawing.Color.Transparent;
            this.tableSE.ColumnCount = 2;
            this.tableSE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSE.Controls.Add(this.radioSEStarboard, 0, 0);
            this.tableSE.Controls.Add(this.radioSEPort, 0, 0);
            this.tableSE.Controls.Add(this.radioSEBoth, 0, 1);
            this.tableSE.Controls.Add(this.radSeparator4, 0, 2);
            this.tableSE.Controls.Add(this.labelPropulsionSE, 1, 3);
            this.tableSE.Controls.Add(this.radLabel10, 0, 3);
            this.tableSE.Controls.Add(this.trackBarSE, 0, 4);
            this.tableSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSE.Location = new System.Drawing.Point(2, 18);
            this.tableSE.Name = "tableSE";
            this.tableSE.RowCount = 5;
            this.tableSE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableSE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableSE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableSE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableSE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableSE.Size = new System.Drawing.Size(223, 166);
            this.tableSE.TabIndex = 148;
            // 
            // radioSEStarboard
            // 
            this.radioSEStarboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioSEStarboard.AutoSize = false;
            this.radioSEStarboard.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSEStarboard.Location = new System.Drawing.Point(114, 14);
            this.radioSEStarboard.Name = "radioSEStarboard";
            this.radioSEStarboard.Size = new System.Drawing.Size(81, 18);
            this.radioSEStarboard.TabIndex = 41;
            this.radioSEStarboard.Text = "Starboard";
            // 
            // radioSEPort
            // 
            this.radioSEPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioSEPort.AutoSize = false;
            this.radioSEPort.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSEPort.Location = new System.Drawing.Point(59, 14);
            this.radioSEPort.Name = "radioSEPort";
            this.radioSEPort.Size = new System.Drawing.Size(49, 18);
            this.radioSEPort.TabIndex = 40;
            this.radioSEPort.Text = "Port";
            // 
            // radioSEBoth
            // 
            this.radioSEBoth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioSEBoth.AutoSize = false;
            this.tableSE.SetColumnSpan(this.radioSEBoth, 2);
            this.radioSEBoth.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSEBoth.Location = new System.Drawing.Point(85, 38);
            this.radioSEBoth.Name = "radioSEBoth";
            this.radioSEBoth.Size = new System.Drawing.Size(53, 18);
            this.radioSEBoth.TabIndex = 42;
            this.radioSEBoth.Text = "Both";
            // 
            // radSeparator4
            // 
            this.tableSE.SetColumnSpan(this.radSeparator4, 2);
            this.radSeparator4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator4.Location = new System.Drawing.Point(3, 60);
            this.radSeparator4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radSeparator4.Name = "radSeparator4";
            this.radSeparator4.Size = new System.Drawing.Size(217, 3);
            this.radSeparator4.TabIndex = 149;
            this.radSeparator4.ThemeName = "Windows8";
            // 
            // labelPropulsionSE
            // 
            this.labelPropulsionSE.AutoSize = false;
            this.labelPropulsionSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPropulsionSE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPropulsionSE.Location = new System.Drawing.Point(114, 66);
            this.labelPropulsionSE.Name = "labelPropulsionSE";
            this.labelPropulsionSE.Size = new System.Drawing.Size(106, 29);
            this.labelPropulsionSE.TabIndex = 147;
            this.labelPropulsionSE.Text = "13%";
            this.labelPropulsionSE.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel10.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel10.Location = new System.Drawing.Point(3, 66);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(105, 29);
            this.radLabel10.TabIndex = 146;
            this.radLabel10.Text = "Max Propulsion";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // trackBarSE
            // 
            this.tableSE.SetColumnSpan(this.trackBarSE, 2);
            this.trackBarSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarSE.LabelStyle = Telerik.WinControls.UI.TrackBarLabelStyle.BottomRight;
            this.trackBarSE.LargeChange = 1;
            this.trackBarSE.LargeTickFrequency = 25;
            this.trackBarSE.Location = new System.Drawing.Point(3, 103);
            this.trackBarSE.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.trackBarSE.Maximum = 100F;
            this.trackBarSE.Name = "trackBarSE";
            this.trackBarSE.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.trackBarSE.ShowButtons = true;
            this.trackBarSE.Size = new System.Drawing.Size(217, 60);
            this.trackBarSE.SmallTickFrequency = 5;
            this.trackBarSE.SnapMode = Telerik.WinControls.UI.TrackBarSnapModes.None;
            this.trackBarSE.TabIndex = 43;
            this.trackBarSE.ThemeName = "Windows8";
            this.trackBarSE.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            this.trackBarSE.Value = 13F;
            this.trackBarSE.ValueChanged += new System.EventHandler(this.trackBarSE_ValueChanged);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSE.GetChildAt(0))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSE.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSE.GetChildAt(0))).MinSize = new System.Drawing.Size(100, 0);
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSE.GetChildAt(0).GetChildAt(0))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSE.GetChildAt(0).GetChildAt(0))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            ((Telerik.WinControls.UI.TrackBarBodyElement)(this.trackBarSE.GetChildAt(0).GetChildAt(1))).Margin = new System.Windows.Forms.Padding(4, 10, 4, 0);
            ((Telerik.WinControls.UI.TrackBarScaleContainerElement)(this.trackBarSE.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarSE.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarSE.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSE.GetChildAt(0).GetChildAt(2))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSE.GetChildAt(0).GetChildAt(2))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            // 
            // groupBoxNE
            // 
            this.groupBoxNE.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxNE.Controls.Add(this.tableNE);
            this.groupBoxNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxNE.HeaderText = " Ahead / Starboard";
            this.groupBoxNE.Location = new System.Drawing.Point(467, 3);
            this.groupBoxNE.Name = "groupBoxNE";
            this.tableBody.SetRowSpan(this.groupBoxNE, 2);
            this.groupBoxNE.Size = new System.Drawing.Size(227, 186);
            this.groupBoxNE.TabIndex = 152;
            this.groupBoxNE.Text = " Ahead / Starboard";
            this.groupBoxNE.ThemeName = "Windows7";
            // 
            // tableNE
            // 
            this.tableNE.BackColor = System.Drawing.Color.Transparent;
            this.tableNE.ColumnCount = 2;
            this.tableNE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNE.Controls.Add(this.radioNEStarboard, 0, 0);
            this.tableNE.Controls.Add(this.radioNEPort, 0, 0);
            this.tableNE.Controls.Add(this.radioNEBoth, 0, 1);
            this.tableNE.Controls.Add(this.radSeparator2, 0, 2);
            this.tableNE.Controls.Add(this.radLabel9, 0, 3);
            this.tableNE.Controls.Add(this.trackBarNE, 0, 4);
            this.tableNE.Controls.Add(this.labelPropulsionNE, 1, 3);
            this.tableNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableNE.Location = new System.Drawing.Point(2, 18);
            this.tableNE.Name = "tableNE";
            this.tableNE.RowCount = 5;
            this.tableNE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableNE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableNE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableNE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableNE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableNE.Size = new System.Drawing.Size(223, 166);
            this.tableNE.TabIndex = 147;
            // 
            // radioNEStarboard
            // 
            this.radioNEStarboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioNEStarboard.AutoSize = false;
            this.radioNEStarboard.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNEStarboard.Location = new System.Drawing.Point(114, 14);
            this.radioNEStarboard.Name = "radioNEStarboard";
            this.radioNEStarboard.Size = new System.Drawing.Size(81, 18);
            this.radioNEStarboard.TabIndex = 21;
            this.radioNEStarboard.Text = "Starboard";
            // 
            // radioNEPort
            // 
            this.radioNEPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioNEPort.AutoSize = false;
            this.radioNEPort.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNEPort.Location = new System.Drawing.Point(59, 14);
            this.radioNEPort.Name = "radioNEPort";
            this.radioNEPort.Size = new System.Drawing.Size(49, 18);
            this.radioNEPort.TabIndex = 20;
            this.radioNEPort.Text = "Port";
            // 
            // radioNEBoth
            // 
            this.radioNEBoth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioNEBoth.AutoSize = false;
            this.tableNE.SetColumnSpan(this.radioNEBoth, 2);
            this.radioNEBoth.Font = new System.Drawing.Font("Arial", 10F);
            this.radioNEBoth.Location = new System.Drawing.Point(85, 38);
            this.radioNEBoth.Name = "radioNEBoth";
            this.radioNEBoth.Size = new System.Drawing.Size(53, 18);
            this.radioNEBoth.TabIndex = 22;
            this.radioNEBoth.Text = "Both";
            // 
            // radSeparator2
            // 
            this.tableNE.SetColumnSpan(this.radSeparator2, 2);
            this.radSeparator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator2.Location = new System.Drawing.Point(3, 60);
            this.radSeparator2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.Size = new System.Drawing.Size(217, 3);
            this.radSeparator2.TabIndex = 148;
            this.radSeparator2.ThemeName = "Windows8";
            // 
            // radLabel9
            // 
            this.radLabel9.AutoSize = false;
            this.radLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel9.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel9.Location = new System.Drawing.Point(3, 66);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(105, 29);
            this.radLabel9.TabIndex = 145;
            this.radLabel9.Text = "Max Propulsion";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // trackBarNE
            // 
            this.tableNE.SetColumnSpan(this.trackBarNE, 2);
            this.trackBarNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarNE.LabelStyle = Telerik.WinControls.UI.TrackBarLabelStyle.BottomRight;
            this.trackBarNE.LargeChange = 1;
            this.trackBarNE.LargeTickFrequency = 25;
            this.trackBarNE.Location = new System.Drawing.Point(3, 103);
            this.trackBarNE.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.trackBarNE.Maximum = 100F;
            this.trackBarNE.Name = "trackBarNE";
            this.trackBarNE.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.trackBarNE.ShowButtons = true;
            this.trackBarNE.Size = new System.Drawing.Size(217, 60);
            this.trackBarNE.SmallTickFrequency = 5;
            this.trackBarNE.SnapMode = Telerik.WinControls.UI.TrackBarSnapModes.None;
            this.trackBarNE.TabIndex = 23;
            this.trackBarNE.ThemeName = "Windows8";
            this.trackBarNE.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            this.trackBarNE.Value = 13F;
            this.trackBarNE.ValueChanged += new System.EventHandler(this.trackBarNE_ValueChanged);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNE.GetChildAt(0))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNE.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarNE.GetChildAt(0))).MinSize = new System.Drawing.Size(100, 0);
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNE.GetChildAt(0).GetChildAt(0))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNE.GetChildAt(0).GetChildAt(0))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            ((Telerik.WinControls.UI.TrackBarBodyElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1))).Padding = new System.Windows.Forms.Padding(0);
            ((Telerik.WinControls.UI.TrackBarBodyElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1))).Margin = new System.Windows.Forms.Padding(4, 10, 4, 0);
            ((Telerik.WinControls.UI.TrackBarScaleContainerElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.UI.TrackBarLineElement)(this.trackBarNE.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(1))).StretchVertically = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNE.GetChildAt(0).GetChildAt(2))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarNE.GetChildAt(0).GetChildAt(2))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            // 
            // labelPropulsionNE
            // 
            this.labelPropulsionNE.AutoSize = false;
            this.labelPropulsionNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPropulsionNE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPropulsionNE.Location = new System.Drawing.Point(114, 66);
            this.labelPropulsionNE.Name = "labelPropulsionNE";
            this.labelPropulsionNE.Size = new System.Drawing.Size(106, 29);
            this.labelPropulsionNE.TabIndex = 146;
            this.labelPropulsionNE.Text = "13%";
            this.labelPropulsionNE.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBoxSW
            // 
            this.groupBoxSW.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxSW.Controls.Add(this.tableSW);
            this.groupBoxSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSW.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBoxSW.HeaderText = " Astern / Port";
            this.groupBoxSW.Location = new System.Drawing.Point(3, 241);
            this.groupBoxSW.Name = "groupBoxSW";
            this.tableBody.SetRowSpan(this.groupBoxSW, 2);
            this.groupBoxSW.Size = new System.Drawing.Size(226, 186);
            this.groupBoxSW.TabIndex = 153;
            this.groupBoxSW.Text = " Astern / Port";
            this.groupBoxSW.ThemeName = "Windows7";
            // 
            // tableSW
            // 
            this.tableSW.BackColor = System.Drawing.Color.Transparent;
            this.tableSW.ColumnCount = 2;
            this.tableSW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSW.Controls.Add(this.radioSWStarboard, 0, 0);
            this.tableSW.Controls.Add(this.radioSWPort, 0, 0);
            this.tableSW.Controls.Add(this.radioSWBoth, 0, 1);
            this.tableSW.Controls.Add(this.radSeparator3, 0, 2);
            this.tableSW.Controls.Add(this.labelPropulsionSW, 1, 3);
            this.tableSW.Controls.Add(this.radLabel11, 0, 3);
            this.tableSW.Controls.Add(this.trackBarSW, 0, 4);
            this.tableSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSW.Location = new System.Drawing.Point(2, 18);
            this.tableSW.Name = "tableSW";
            this.tableSW.RowCount = 5;
            this.tableSW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableSW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableSW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableSW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableSW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableSW.Size = new System.Drawing.Size(222, 166);
            this.tableSW.TabIndex = 148;
            // 
            // radioSWStarboard
            // 
            this.radioSWStarboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioSWStarboard.AutoSize = false;
            this.radioSWStarboard.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSWStarboard.Location = new System.Drawing.Point(114, 14);
            this.radioSWStarboard.Name = "radioSWStarboard";
            this.radioSWStarboard.Size = new System.Drawing.Size(81, 18);
            this.radioSWStarboard.TabIndex = 31;
            this.radioSWStarboard.Text = "Starboard";
            // 
            // radioSWPort
            // 
            this.radioSWPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioSWPort.AutoSize = false;
            this.radioSWPort.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSWPort.Location = new System.Drawing.Point(59, 14);
            this.radioSWPort.Name = "radioSWPort";
            this.radioSWPort.Size = new System.Drawing.Size(49, 18);
            this.radioSWPort.TabIndex = 30;
            this.radioSWPort.Text = "Port";
            // 
            // radioSWBoth
            // 
            this.radioSWBoth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioSWBoth.AutoSize = false;
            this.tableSW.SetColumnSpan(this.radioSWBoth, 2);
            this.radioSWBoth.Font = new System.Drawing.Font("Arial", 10F);
            this.radioSWBoth.Location = new System.Drawing.Point(84, 38);
            this.radioSWBoth.Name = "radioSWBoth";
            this.radioSWBoth.Size = new System.Drawing.Size(53, 18);
            this.radioSWBoth.TabIndex = 32;
            this.radioSWBoth.Text = "Both";
            // 
            // radSeparator3
            // 
            this.tableSW.SetColumnSpan(this.radSeparator3, 2);
            this.radSeparator3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator3.Location = new System.Drawing.Point(3, 60);
            this.radSeparator3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Size = new System.Drawing.Size(216, 3);
            this.radSeparator3.TabIndex = 149;
            this.radSeparator3.ThemeName = "Windows8";
            // 
            // labelPropulsionSW
            // 
            this.labelPropulsionSW.AutoSize = false;
            this.labelPropulsionSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPropulsionSW.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelPropulsionSW.Location = new System.Drawing.Point(114, 66);
            this.labelPropulsionSW.Name = "labelPropulsionSW";
            this.labelPropulsionSW.Size = new System.Drawing.Size(105, 29);
            this.labelPropulsionSW.TabIndex = 147;
            this.labelPropulsionSW.Text = "13%";
            this.labelPropulsionSW.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = false;
            this.radLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel11.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel11.Location = new System.Drawing.Point(3, 66);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(105, 29);
            this.radLabel11.TabIndex = 146;
            this.radLabel11.Text = "Max Propulsion";
            this.radLabel11.TextAlignment = System.Drawing.ContentAlignment.BottomRight;
            // 
            // trackBarSW
            // 
            this.tableSW.SetColumnSpan(this.trackBarSW, 2);
            this.trackBarSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarSW.LabelStyle = Telerik.WinControls.UI.TrackBarLabelStyle.BottomRight;
            this.trackBarSW.LargeChange = 1;
            this.trackBarSW.LargeTickFrequency = 25;
            this.trackBarSW.Location = new System.Drawing.Point(3, 103);
            this.trackBarSW.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.trackBarSW.Maximum = 100F;
            this.trackBarSW.Name = "trackBarSW";
            this.trackBarSW.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.trackBarSW.ShowButtons = true;
            this.trackBarSW.Size = new System.Drawing.Size(216, 60);
            this.trackBarSW.SmallTickFrequency = 5;
            this.trackBarSW.SnapMode = Telerik.WinControls.UI.TrackBarSnapModes.None;
            this.trackBarSW.TabIndex = 33;
            this.trackBarSW.ThemeName = "Windows8";
            this.trackBarSW.TickStyle = Telerik.WinControls.Enumerations.TickStyles.BottomRight;
            this.trackBarSW.Value = 13F;
            this.trackBarSW.ValueChanged += new System.EventHandler(this.trackBarSW_ValueChanged);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSW.GetChildAt(0))).BackColor = System.Drawing.Color.Transparent;
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSW.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            ((Telerik.WinControls.UI.RadTrackBarElement)(this.trackBarSW.GetChildAt(0))).MinSize = new System.Drawing.Size(100, 0);
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSW.GetChildAt(0).GetChildAt(0))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSW.GetChildAt(0).GetChildAt(0))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            ((Telerik.WinControls.UI.TrackBarBodyElement)(this.trackBarSW.GetChildAt(0).GetChildAt(1))).Margin = new System.Windows.Forms.Padding(4, 10, 4, 0);
            ((Telerik.WinControls.UI.TrackBarScaleContainerElement)(this.trackBarSW.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarSW.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).Orientation = System.Windows.Forms.Orientation.Vertical;
            ((Telerik.WinControls.UI.TrackBarScaleElement)(this.trackBarSW.GetChildAt(0).GetChildAt(1).GetChildAt(0).GetChildAt(0))).StretchVertically = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSW.GetChildAt(0).GetChildAt(2))).IsVertical = false;
            ((Telerik.WinControls.UI.TrackBarArrowButton)(this.trackBarSW.GetChildAt(0).GetChildAt(2))).Margin = new System.Windows.Forms.Padding(5, -15, 5, 5);
            // 
            // labelHeading
            // 
            this.labelHeading.AutoSize = true;
            this.labelHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeading.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeading.Location = new System.Drawing.Point(3, 0);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(695, 57);
            this.labelHeading.TabIndex = 100;
            this.labelHeading.Text = "Set Maximum Diagonal Propulsion Thrust (DT-Type 2)";
            this.labelHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 59);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 1);
            this.panel1.TabIndex = 132;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 496);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(693, 1);
            this.panel2.TabIndex = 133;
            // 
            // DiagonalThrust_Type2
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(701, 539);
            this.Controls.Add(this.tableMain);
            this.Location = new System.Drawing.Point(50, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(709, 569);
            this.Name = "DiagonalThrust_Type2";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Maximum Diagonal Propulsion Thrust (DT-Type 2)";
            this.ThemeName = "Windows8";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tableMain.ResumeLayout(false);
            this.tableMain.PerformLayout();
            this.tableBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWarning)).EndInit();
            this.buttonBar.ResumeLayout(false);
            this.buttonBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelp)).EndInit();
            this.tableBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxNW)).EndInit();
            this.groupBoxNW.ResumeLayout(false);
            this.tableNW.ResumeLayout(false);
            this.tableNW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWStarboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNWPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSE)).EndInit();
            this.groupBoxSE.ResumeLayout(false);
            this.tableSE.ResumeLayout(false);
            this.tableSE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEStarboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSEBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxNE)).EndInit();
            this.groupBoxNE.ResumeLayout(false);
            this.tableNE.ResumeLayout(false);
            this.tableNE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEStarboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioNEBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionNE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSW)).EndInit();
            this.groupBoxSW.ResumeLayout(false);
            this.tableSW.ResumeLayout(false);
            this.tableSW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWStarboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSWBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPropulsionSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TableLayoutPanel tableMain;
        private System.Windows.Forms.TableLayoutPanel tableBody;
        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableSW;
        private System.Windows.Forms.TableLayoutPanel tableSE;
        private System.Windows.Forms.TableLayoutPanel tableNW;
        private System.Windows.Forms.TableLayoutPanel tableNE;
        private Telerik.WinControls.UI.RadButton buttonSave;
        private Telerik.WinControls.UI.RadButton buttonCancel;
        private Telerik.WinControls.UI.RadLabel labelPropulsionSW;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTrackBar trackBarSW;
        private Telerik.WinControls.UI.RadLabel labelPropulsionSE;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTrackBar trackBarSE;
        private Telerik.WinControls.UI.RadLabel labelPropulsionNW;
        private Telerik.WinControls.UI.RadTrackBar trackBarNW;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTrackBar trackBarNE;
        private Telerik.WinControls.UI.RadLabel labelPropulsionNE;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;
        private Telerik.WinControls.UI.RadGroupBox groupBoxSE;
        private Telerik.WinControls.UI.RadSeparator radSeparator4;
        private Telerik.WinControls.UI.RadGroupBox groupBoxNW;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;
        private Telerik.WinControls.UI.RadGroupBox groupBoxNE;
        private Telerik.WinControls.UI.RadGroupBox groupBoxSW;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadRadioButton radioNWBoth;
        private Telerik.WinControls.UI.RadRadioButton radioNWPort;
        private Telerik.WinControls.UI.RadRadioButton radioNWStarboard;
        private Telerik.WinControls.UI.RadRadioButton radioSEStarboard;
        private Telerik.WinControls.UI.RadRadioButton radioSEPort;
        private Telerik.WinControls.UI.RadRadioButton radioSEBoth;
        private Telerik.WinControls.UI.RadRadioButton radioNEStarboard;
        private Telerik.WinControls.UI.RadRadioButton radioNEPort;
        private Telerik.WinControls.UI.RadRadioButton radioNEBoth;
        private Telerik.WinControls.UI.RadRadioButton radioSWStarboard;
        private Telerik.WinControls.UI.RadRadioButton radioSWPort;
        private Telerik.WinControls.UI.RadRadioButton radioSWBoth;
        private Telerik.WinControls.UI.RadButton buttonHelp;
        private System.Windows.Forms.TableLayoutPanel tableBottom;
        private System.Windows.Forms.PictureBox picWarning;
        private Telerik.WinControls.UI.RadLabel labelWarning;
        private System.Windows.Forms.FlowLayoutPanel buttonBar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
