using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

namespace JoystickProgrammer.Controls.Panels
{
    partial class CalibrationStep1Panel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.radSeparator2 = new RadSeparator();
			this.radSeparator1 = new RadSeparator();
            this._heading = new System.Windows.Forms.Label();
            this.buttonYes = new RadButton();
            this.buttonNo = new RadButton();
            this.panelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.buttonHelp = new RadButton();
            this._question = new RadLabel();
            this._image = new System.Windows.Forms.PictureBox();
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)this.radSeparator2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.radSeparator1).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonNo)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._question)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._image)).BeginInit();
            this.tableMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // radSeparator2
            // 
			this.radSeparator2.Anchor = (((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
			this.radSeparator2.BackColor = System.Drawing.Color.Transparent;
			this.radSeparator2.Location = new System.Drawing.Point(8, 427);
			this.radSeparator2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.radSeparator2.Name = "radSeparator2";
			this.radSeparator2.Size = new System.Drawing.Size(453, 12);
			this.radSeparator2.TabIndex = 10;
			this.radSeparator2.ThemeName = "Windows8";
			// 
			// radSeparator1
			// 
			this.radSeparator1.Anchor = (((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
			this.radSeparator1.BackColor = System.Drawing.Color.Transparent;
			this.radSeparator1.Location = new System.Drawing.Point(8, 62);
			this.radSeparator1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.radSeparator1.Name = "radSeparator1";
			this.radSeparator1.Size = new System.Drawing.Size(453, 12);
			this.radSeparator1.TabIndex = 9;
			this.radSeparator1.ThemeName = "Windows8";
			// 
			// _heading
			// 
			this._heading.BackColor = System.Drawing.Color.Transparent;
            this._heading.Dock = System.Windows.Forms.DockStyle.Fill;
            this._heading.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this._heading.ForeColor = System.Drawing.Color.Black;
            this._heading.Location = new System.Drawing.Point(0, 0);
            this._heading.Margin = new System.Windows.Forms.Padding(0);
            this._heading.Name = "_heading";
            this._heading.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this._heading.Size = new System.Drawing.Size(469, 62);
            this._heading.TabIndex = 6;
            this._heading.Text = "Twist the Joystick as Far as Possible\r\nin Either Direction";
            this._heading.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._heading.UseMnemonic = false;
            // 
            // buttonYes
            // 
            this.buttonYes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonYes.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonYes.Location = new System.Drawing.Point(330, 13);
            this.buttonYes.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.buttonYes.MaximumSize = new System.Drawing.Size(64, 41);
            this.buttonYes.MinimumSize = new System.Drawing.Size(57, 41);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.RootElement.MaxSize = new System.Drawing.Size(64, 41);
            this.buttonYes.RootElement.MinSize = new System.Drawing.Size(57, 41);
            this.buttonYes.Size = new System.Drawing.Size(57, 41);
            this.buttonYes.TabIndex = 11;
            this.buttonYes.Text = "&Yes";
            this.buttonYes.ThemeName = "Windows8";
            // 
            // buttonNo
            // 
            this.buttonNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNo.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonNo.Location = new System.Drawing.Point(393, 13);
            this.buttonNo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonNo.MinimumSize = new System.Drawing.Size(57, 41);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.RootElement.MinSize = new System.Drawing.Size(57, 41);
            this.buttonNo.Size = new System.Drawing.Size(57, 41);
            this.buttonNo.TabIndex = 12;
            this.buttonNo.Text = "&No";
            this.buttonNo.ThemeName = "Windows8";
            // 
            // panelBottom
            // 
            this.panelBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBottom.ColumnCount = 4;
            this.panelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.panelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.panelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.panelBottom.Controls.Add(this.buttonHelp, 1, 1);
            this.panelBottom.Controls.Add(this._question, 0, 0);
            this.panelBottom.Controls.Add(this.buttonYes, 2, 1);
            this.panelBottom.Controls.Add(this.buttonNo, 3, 1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(4, 443);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom.MaximumSize = new System.Drawing.Size(0, 68);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new System.Windows.Forms.Padding(11, 0, 11, 0);
            this.panelBottom.RowCount = 3;
            this.panelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.panelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelBottom.Size = new System.Drawing.Size(461, 67);
            this.panelBottom.TabIndex = 5;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonHelp.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonHelp.Location = new System.Drawing.Point(270, 13);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.buttonHelp.MaximumSize = new System.Drawing.Size(64, 41);
            this.buttonHelp.MinimumSize = new System.Drawing.Size(57, 41);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.RootElement.MaxSize = new System.Drawing.Size(64, 41);
            this.buttonHelp.RootElement.MinSize = new System.Drawing.Size(57, 41);
            this.buttonHelp.Size = new System.Drawing.Size(57, 41);
            this.buttonHelp.TabIndex = 10;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.ThemeName = "Windows8";
            // 
            // _question
            // 
            this._question.AutoSize = false;
            this._question.Dock = System.Windows.Forms.DockStyle.Fill;
            this._question.Font = new System.Drawing.Font("Arial", 11.5F);
            this._question.Location = new System.Drawing.Point(11, 0);
            this._question.Margin = new System.Windows.Forms.Padding(0);
            this._question.Name = "_question";
            this.panelBottom.SetRowSpan(this._question, 3);
            this._question.Size = new System.Drawing.Size(259, 67);
            this._question.TabIndex = 11;
            this._question.Text = "Does the Boat Move Forward or Reverse While Moving Sideways?";
            // 
            // _image
            // 
            this._image.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._image.BackColor = System.Drawing.Color.Transparent;
            this._image.Image = global::JoystickProgrammer.Properties.Resources.joystick_S;
            this._image.Location = new System.Drawing.Point(13, 86);
            this._image.Margin = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this._image.Name = "_image";
            this._image.Size = new System.Drawing.Size(443, 329);
            this._image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this._image.TabIndex = 8;
            this._image.TabStop = false;
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 1;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.Controls.Add(this.panelBottom, 0, 4);
            this.tableMain.Controls.Add(this._image, 0, 2);
            this.tableMain.Controls.Add(this.radSeparator2, 0, 3);
            this.tableMain.Controls.Add(this._heading, 0, 0);
            this.tableMain.Controls.Add(this.radSeparator1, 0, 1);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(0, 0);
            this.tableMain.Margin = new System.Windows.Forms.Padding(4);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 5;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableMain.Size = new System.Drawing.Size(469, 514);
            this.tableMain.TabIndex = 11;
            // 
            // CalibrationStep1Panel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CalibrationStep1Panel";
            this.Size = new System.Drawing.Size(469, 514);
			this.EnabledChanged += new System.EventHandler(this.CalibrationStep1Panel_EnabledChanged);
			((System.ComponentModel.ISupportInitialize)this.radSeparator2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.radSeparator1).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonNo)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._question)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._image)).EndInit();
            this.tableMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Drawing.Image _colorImage;

		private RadSeparator radSeparator2;
        private RadSeparator radSeparator1;
        public System.Windows.Forms.Label _heading;
		public RadButton buttonYes;
        public RadButton buttonNo;
        private System.Windows.Forms.TableLayoutPanel panelBottom;
        private RadLabel _question;
        private System.Windows.Forms.TableLayoutPanel tableMain;
        public RadButton buttonHelp;
        public System.Windows.Forms.PictureBox _image;
    }
}
