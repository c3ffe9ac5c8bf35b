namespace JoystickProgrammer.Controls.Panels
{
    partial class CalibrationPanel_ReadOnly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.object_87a504d5_589c_4ae7_b1fb_875659c73c8f = new Telerik.WinControls.RootRadElement();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelRRA = new Telerik.WinControls.UI.RadLabel();
            this.labelROT_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelSREV_AST_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelSREV_AHD_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelSFWD_AST_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelSFWD_AHD_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelXAST_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelXAHD_MAX = new Telerik.WinControls.UI.RadLabel();
            this.radLabel0 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator4 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.labelXAHD_MIN = new Telerik.WinControls.UI.RadLabel();
            this.labelYAHD_MAX = new Telerik.WinControls.UI.RadLabel();
            this.labelXAST_MIN = new Telerik.WinControls.UI.RadLabel();
            this.labelYAST_MAX = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelRRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelROT_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSREV_AST_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSREV_AHD_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSFWD_AST_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSFWD_AHD_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAST_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAHD_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAHD_MIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYAHD_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAST_MIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYAST_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            this.SuspendLayout();
            // 
            // object_87a504d5_589c_4ae7_b1fb_875659c73c8f
            // 
            this.object_87a504d5_589c_4ae7_b1fb_875659c73c8f.Name = "object_87a504d5_589c_4ae7_b1fb_875659c73c8f";
            this.object_87a504d5_589c_4ae7_b1fb_875659c73c8f.StretchHorizontally = true;
            this.object_87a504d5_589c_4ae7_b1fb_875659c73c8f.StretchVertically = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.labelRRA, 3, 20);
            this.tableLayoutPanel7.Controls.Add(this.labelROT_MAX, 3, 19);
            this.tableLayoutPanel7.Controls.Add(this.labelSREV_AST_MAX, 3, 16);
            this.tableLayoutPanel7.Controls.Add(this.labelSREV_AHD_MAX, 3, 15);
            this.tableLayoutPanel7.Controls.Add(this.labelSFWD_AST_MAX, 3, 14);
            this.tableLayoutPanel7.Controls.Add(this.labelSFWD_AHD_MAX, 3, 13);
            this.tableLayoutPanel7.Controls.Add(this.labelXAST_MAX, 3, 10);
            this.tableLayoutPanel7.Controls.Add(this.labelXAHD_MAX, 3, 8);
            this.tableLayoutPanel7.Controls.Add(this.radLabel0, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.radLabel6, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.radLabel5, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.radLabel16, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.radLabel12, 1, 7);
            this.tableLayoutPanel7.Controls.Add(this.radLabel3, 1, 8);
            this.tableLayoutPanel7.Controls.Add(this.radLabel13, 1, 9);
            this.tableLayoutPanel7.Controls.Add(this.radLabel4, 1, 10);
            this.tableLayoutPanel7.Controls.Add(this.radLabel17, 1, 11);
            this.tableLayoutPanel7.Controls.Add(this.radSeparator3, 1, 12);
            this.tableLayoutPanel7.Controls.Add(this.radLabel7, 1, 13);
            this.tableLayoutPanel7.Controls.Add(this.radLabel8, 1, 14);
            this.tableLayoutPanel7.Controls.Add(this.radLabel9, 1, 15);
            this.tableLayoutPanel7.Controls.Add(this.radLabel10, 1, 16);
            this.tableLayoutPanel7.Controls.Add(this.radLabel18, 1, 17);
            this.tableLayoutPanel7.Controls.Add(this.radSeparator4, 1, 18);
            this.tableLayoutPanel7.Controls.Add(this.radLabel14, 1, 19);
            this.tableLayoutPanel7.Controls.Add(this.radLabel11, 1, 20);
            this.tableLayoutPanel7.Controls.Add(this.labelXAHD_MIN, 3, 7);
            this.tableLayoutPanel7.Controls.Add(this.labelYAHD_MAX, 3, 3);
            this.tableLayoutPanel7.Controls.Add(this.labelXAST_MIN, 3, 9);
            this.tableLayoutPanel7.Controls.Add(this.labelYAST_MAX, 3, 4);
            this.tableLayoutPanel7.Controls.Add(this.radSeparator1, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.radSeparator2, 1, 6);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 22;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(250, 432);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // labelRRA
            // 
            this.labelRRA.AutoSize = false;
            this.labelRRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRRA.Font = new System.Drawing.Font("Arial", 10F);
            this.labelRRA.Location = new System.Drawing.Point(195, 399);
            this.labelRRA.Margin = new System.Windows.Forms.Padding(0);
            this.labelRRA.Name = "labelRRA";
            this.labelRRA.Size = new System.Drawing.Size(50, 20);
            this.labelRRA.TabIndex = 3;
            this.labelRRA.Text = "120";
            this.labelRRA.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelROT_MAX
            // 
            this.labelROT_MAX.AutoSize = false;
            this.labelROT_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelROT_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelROT_MAX.Location = new System.Drawing.Point(195, 379);
            this.labelROT_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelROT_MAX.Name = "labelROT_MAX";
            this.labelROT_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelROT_MAX.TabIndex = 3;
            this.labelROT_MAX.Text = "35%";
            this.labelROT_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSREV_AST_MAX
            // 
            this.labelSREV_AST_MAX.AutoSize = false;
            this.labelSREV_AST_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSREV_AST_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelSREV_AST_MAX.Location = new System.Drawing.Point(195, 312);
            this.labelSREV_AST_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelSREV_AST_MAX.Name = "labelSREV_AST_MAX";
            this.labelSREV_AST_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelSREV_AST_MAX.TabIndex = 3;
            this.labelSREV_AST_MAX.Text = "12%";
            this.labelSREV_AST_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSREV_AHD_MAX
            // 
            this.labelSREV_AHD_MAX.AutoSize = false;
            this.labelSREV_AHD_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSREV_AHD_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelSREV_AHD_MAX.Location = new System.Drawing.Point(195, 292);
            this.labelSREV_AHD_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelSREV_AHD_MAX.Name = "labelSREV_AHD_MAX";
            this.labelSREV_AHD_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelSREV_AHD_MAX.TabIndex = 3;
            this.labelSREV_AHD_MAX.Text = "12%";
            this.labelSREV_AHD_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSFWD_AST_MAX
            // 
            this.labelSFWD_AST_MAX.AutoSize = false;
            this.labelSFWD_AST_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSFWD_AST_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelSFWD_AST_MAX.Location = new System.Drawing.Point(195, 272);
            this.labelSFWD_AST_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelSFWD_AST_MAX.Name = "labelSFWD_AST_MAX";
            this.labelSFWD_AST_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelSFWD_AST_MAX.TabIndex = 3;
            this.labelSFWD_AST_MAX.Text = "100%";
            this.labelSFWD_AST_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSFWD_AHD_MAX
            // 
            this.labelSFWD_AHD_MAX.AutoSize = false;
            this.labelSFWD_AHD_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSFWD_AHD_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelSFWD_AHD_MAX.Location = new System.Drawing.Point(195, 252);
            this.labelSFWD_AHD_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelSFWD_AHD_MAX.Name = "labelSFWD_AHD_MAX";
            this.labelSFWD_AHD_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelSFWD_AHD_MAX.TabIndex = 3;
            this.labelSFWD_AHD_MAX.Text = "12%";
            this.labelSFWD_AHD_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelXAST_MAX
            // 
            this.labelXAST_MAX.AutoSize = false;
            this.labelXAST_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXAST_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelXAST_MAX.Location = new System.Drawing.Point(195, 185);
            this.labelXAST_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelXAST_MAX.Name = "labelXAST_MAX";
            this.labelXAST_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelXAST_MAX.TabIndex = 3;
            this.labelXAST_MAX.Text = "68%";
            this.labelXAST_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelXAHD_MAX
            // 
            this.labelXAHD_MAX.AutoSize = false;
            this.labelXAHD_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXAHD_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelXAHD_MAX.Location = new System.Drawing.Point(195, 145);
            this.labelXAHD_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelXAHD_MAX.Name = "labelXAHD_MAX";
            this.labelXAHD_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelXAHD_MAX.TabIndex = 3;
            this.labelXAHD_MAX.Text = "32%";
            this.labelXAHD_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel0
            // 
            this.radLabel0.AutoSize = false;
            this.tableLayoutPanel7.SetColumnSpan(this.radLabel0, 3);
            this.radLabel0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel0.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radLabel0.Location = new System.Drawing.Point(5, 1);
            this.radLabel0.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel0.Name = "radLabel0";
            this.radLabel0.Size = new System.Drawing.Size(240, 30);
            this.radLabel0.TabIndex = 0;
            this.radLabel0.Text = "Ahead / Astern Propulsion Power";
            this.radLabel0.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel6.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel6.Location = new System.Drawing.Point(5, 58);
            this.radLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(180, 20);
            this.radLabel6.TabIndex = 1;
            this.radLabel6.Text = "Astern Speed";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel5.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel5.Location = new System.Drawing.Point(5, 38);
            this.radLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(180, 20);
            this.radLabel5.TabIndex = 1;
            this.radLabel5.Text = "Ahead Speed";
            // 
            // radLabel16
            // 
            this.radLabel16.AutoSize = false;
            this.tableLayoutPanel7.SetColumnSpan(this.radLabel16, 3);
            this.radLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radLabel16.Location = new System.Drawing.Point(5, 78);
            this.radLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(240, 40);
            this.radLabel16.TabIndex = 4;
            this.radLabel16.Text = "Sideways Propulsion Power";
            this.radLabel16.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // radLabel12
            // 
            this.radLabel12.AutoSize = false;
            this.radLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel12.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel12.Location = new System.Drawing.Point(5, 125);
            this.radLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(180, 20);
            this.radLabel12.TabIndex = 1;
            this.radLabel12.Text = "Ahead Thrust (Min)";
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel3.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel3.Location = new System.Drawing.Point(5, 145);
            this.radLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(180, 20);
            this.radLabel3.TabIndex = 2;
            this.radLabel3.Text = "Ahead Thrust (Max)";
            // 
            // radLabel13
            // 
            this.radLabel13.AutoSize = false;
            this.radLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel13.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel13.Location = new System.Drawing.Point(5, 165);
            this.radLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(180, 20);
            this.radLabel13.TabIndex = 1;
            this.radLabel13.Text = "Astern Thrust (Min)";
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel4.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel4.Location = new System.Drawing.Point(5, 185);
            this.radLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(180, 20);
            this.radLabel4.TabIndex = 3;
            this.radLabel4.Text = "Astern Thrust (Max)";
            // 
            // radLabel17
            // 
            this.radLabel17.AutoSize = false;
            this.tableLayoutPanel7.SetColumnSpan(this.radLabel17, 3);
            this.radLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel17.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radLabel17.Location = new System.Drawing.Point(5, 205);
            this.radLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.radLabel17.Size = new System.Drawing.Size(240, 40);
            this.radLabel17.TabIndex = 5;
            this.radLabel17.Text = "Diagonal Propulsion Power";
            this.radLabel17.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // radSeparator3
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.radSeparator3, 3);
            this.radSeparator3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator3.Location = new System.Drawing.Point(8, 248);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Size = new System.Drawing.Size(234, 1);
            this.radSeparator3.TabIndex = 10;
            this.radSeparator3.ThemeName = "Windows7";
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = false;
            this.radLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel7.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel7.Location = new System.Drawing.Point(5, 252);
            this.radLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(180, 20);
            this.radLabel7.TabIndex = 1;
            this.radLabel7.Text = "Forward Slide Ahead Speed";
            // 
            // radLabel8
            // 
            this.radLabel8.AutoSize = false;
            this.radLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel8.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel8.Location = new System.Drawing.Point(5, 272);
            this.radLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(180, 20);
            this.radLabel8.TabIndex = 1;
            this.radLabel8.Text = "Forward Slide Astern Speed";
            // 
            // radLabel9
            // 
            this.radLabel9.AutoSize = false;
            this.radLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel9.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel9.Location = new System.Drawing.Point(5, 292);
            this.radLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(180, 20);
            this.radLabel9.TabIndex = 1;
            this.radLabel9.Text = "Reverse Slide Ahead Speed";
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel10.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel10.Location = new System.Drawing.Point(5, 312);
            this.radLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(180, 20);
            this.radLabel10.TabIndex = 1;
            this.radLabel10.Text = "Reverse Slide Astern Speed";
            // 
            // radLabel18
            // 
            this.radLabel18.AutoSize = false;
            this.tableLayoutPanel7.SetColumnSpan(this.radLabel18, 3);
            this.radLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.radLabel18.Location = new System.Drawing.Point(5, 332);
            this.radLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.radLabel18.Size = new System.Drawing.Size(240, 40);
            this.radLabel18.TabIndex = 6;
            this.radLabel18.Text = "Rotation";
            this.radLabel18.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // radSeparator4
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.radSeparator4, 3);
            this.radSeparator4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator4.Location = new System.Drawing.Point(8, 375);
            this.radSeparator4.Name = "radSeparator4";
            this.radSeparator4.Size = new System.Drawing.Size(234, 1);
            this.radSeparator4.TabIndex = 10;
            this.radSeparator4.ThemeName = "Windows7";
            // 
            // radLabel14
            // 
            this.radLabel14.AutoSize = false;
            this.radLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel14.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel14.Location = new System.Drawing.Point(5, 379);
            this.radLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(180, 20);
            this.radLabel14.TabIndex = 1;
            this.radLabel14.Text = "Speed";
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = false;
            this.radLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel11.Font = new System.Drawing.Font("Arial", 10F);
            this.radLabel11.Location = new System.Drawing.Point(5, 399);
            this.radLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(180, 20);
            this.radLabel11.TabIndex = 1;
            this.radLabel11.Text = "Ratio";
            // 
            // labelXAHD_MIN
            // 
            this.labelXAHD_MIN.AutoSize = false;
            this.labelXAHD_MIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXAHD_MIN.Font = new System.Drawing.Font("Arial", 10F);
            this.labelXAHD_MIN.Location = new System.Drawing.Point(195, 125);
            this.labelXAHD_MIN.Margin = new System.Windows.Forms.Padding(0);
            this.labelXAHD_MIN.Name = "labelXAHD_MIN";
            this.labelXAHD_MIN.Size = new System.Drawing.Size(50, 20);
            this.labelXAHD_MIN.TabIndex = 1;
            this.labelXAHD_MIN.Text = "21%";
            this.labelXAHD_MIN.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelYAHD_MAX
            // 
            this.labelYAHD_MAX.AutoSize = false;
            this.labelYAHD_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelYAHD_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelYAHD_MAX.Location = new System.Drawing.Point(195, 38);
            this.labelYAHD_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelYAHD_MAX.Name = "labelYAHD_MAX";
            this.labelYAHD_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelYAHD_MAX.TabIndex = 7;
            this.labelYAHD_MAX.Text = "49%";
            this.labelYAHD_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelXAST_MIN
            // 
            this.labelXAST_MIN.AutoSize = false;
            this.labelXAST_MIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelXAST_MIN.Font = new System.Drawing.Font("Arial", 10F);
            this.labelXAST_MIN.Location = new System.Drawing.Point(195, 165);
            this.labelXAST_MIN.Margin = new System.Windows.Forms.Padding(0);
            this.labelXAST_MIN.Name = "labelXAST_MIN";
            this.labelXAST_MIN.Size = new System.Drawing.Size(50, 20);
            this.labelXAST_MIN.TabIndex = 2;
            this.labelXAST_MIN.Text = "79%";
            this.labelXAST_MIN.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelYAST_MAX
            // 
            this.labelYAST_MAX.AutoSize = false;
            this.labelYAST_MAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelYAST_MAX.Font = new System.Drawing.Font("Arial", 10F);
            this.labelYAST_MAX.Location = new System.Drawing.Point(195, 58);
            this.labelYAST_MAX.Margin = new System.Windows.Forms.Padding(0);
            this.labelYAST_MAX.Name = "labelYAST_MAX";
            this.labelYAST_MAX.Size = new System.Drawing.Size(50, 20);
            this.labelYAST_MAX.TabIndex = 3;
            this.labelYAST_MAX.Text = "51%";
            this.labelYAST_MAX.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radSeparator1
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.radSeparator1, 3);
            this.radSeparator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator1.Location = new System.Drawing.Point(8, 34);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new System.Drawing.Size(234, 1);
            this.radSeparator1.TabIndex = 8;
            this.radSeparator1.ThemeName = "Windows7";
            // 
            // radSeparator2
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.radSeparator2, 3);
            this.radSeparator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSeparator2.Location = new System.Drawing.Point(8, 121);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.Size = new System.Drawing.Size(234, 1);
            this.radSeparator2.TabIndex = 9;
            this.radSeparator2.ThemeName = "Windows7";
            // 
            // CalibrationPanel_ReadOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel7);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(250, 432);
            this.Name = "CalibrationPanel_ReadOnly";
            this.Size = new System.Drawing.Size(250, 432);
            this.Resize += new System.EventHandler(this.CalibrationPanel_ReadOnly_Resize);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelRRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelROT_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSREV_AST_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSREV_AHD_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSFWD_AST_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSFWD_AHD_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAST_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAHD_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAHD_MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYAHD_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelXAST_MIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYAST_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Telerik Member Declarations        
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.RootRadElement object_87a504d5_589c_4ae7_b1fb_875659c73c8f; 
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Telerik.WinControls.UI.RadLabel labelRRA;
        private Telerik.WinControls.UI.RadLabel labelROT_MAX;
        private Telerik.WinControls.UI.RadLabel labelSREV_AST_MAX;
        private Telerik.WinControls.UI.RadLabel labelSREV_AHD_MAX;
        private Telerik.WinControls.UI.RadLabel labelSFWD_AST_MAX;
        private Telerik.WinControls.UI.RadLabel labelSFWD_AHD_MAX;
        private Telerik.WinControls.UI.RadLabel labelXAST_MAX;
        private Telerik.WinControls.UI.RadLabel labelXAHD_MAX;
        private Telerik.WinControls.UI.RadLabel radLabel0;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel labelXAHD_MIN;
        private Telerik.WinControls.UI.RadLabel labelYAHD_MAX;
        private Telerik.WinControls.UI.RadLabel labelXAST_MIN;
        private Telerik.WinControls.UI.RadLabel labelYAST_MAX;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadSeparator radSeparator4;
        #endregion
    }
}
