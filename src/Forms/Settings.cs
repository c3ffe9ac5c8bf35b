/*
 * Shows the stored application settings in a property grid, lets the user edit a copy of them, and
 * writes that copy back only when Save is pressed. The constructor loads a ProgramSettings
 * snapshot from Properties.Settings.Default and binds it to the grid. Cancel closes without
 * writing, so edits are dropped. Save copies every property back, persists them, and warns and
 * calls Restart on the main window when the developer-mode flag differs from its loaded value.
 * Attributes on the snapshot's properties supply the grid's labels, categories, help text,
 * defaults and editor ranges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using JoystickProgrammer.Properties;

namespace JoystickProgrammer.Forms
{
	public class Settings : RadForm
    {
        public Settings() 
        {
            InitializeComponent();
            _programSettings = new ProgramSettings();
            settingsGrid.SelectedObject = _programSettings;
            
            // For this kind of user the Developer Mode row is hidden, so the flag keeps its loaded
            // value and Save never triggers the restart. The item key must match the property name
            // exactly.
            if(Globals.IsTorlalorServiceTech)
                settingsGrid.Items["InDeveloperMode"].Visible = false;
		}

        #region Event Handlers

        private void buttonCancel_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Closing happens only after Save returns, including the warning and restart path when
        /// developer mode changed.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            _programSettings.Save();
            Close();
        }

        #endregion

        /// <summary>
        /// Grid edits go to this snapshot, not to the live settings, until Save runs.
        /// </summary>
        private readonly ProgramSettings _programSettings;

        #region Designer

        private IContainer components;
        private RadPropertyGrid settingsGrid;
        private Windows8Theme windows8Theme1;
        private RadButton buttonSave;
        private RadButton buttonCancel;
        private RadSeparator radSeparator1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is anchored on all sides so it grows with the form. Enter triggers Save through
        /// AcceptButton, and Escape triggers Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            settingsGrid = new RadPropertyGrid();
            windows8Theme1 = new Windows8Theme();
            buttonSave = new RadButton();
            buttonCancel = new RadButton();
            radSeparator1 = new RadSeparator();
            ((ISupportInitialize)settingsGrid).BeginInit();
            ((ISupportInitialize)buttonSave).BeginInit();
            ((ISupportInitialize)buttonCancel).BeginInit();
            ((ISupportInitialize)radSeparator1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            settingsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            settingsGrid.HelpBarHeight = 45f;
            settingsGrid.Location = new Point(9, 9);
            settingsGrid.Margin = new System.Windows.Forms.Padding(0);
            settingsGrid.Name = "settingsGrid";
            settingsGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            settingsGrid.Size = new Size(409, 299);
            settingsGrid.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            settingsGrid.TabIndex = 0;
            settingsGrid.ThemeName = "Windows8";

            buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonSave.Location = new Point(337, 325);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(78, 24);
            buttonSave.TabIndex = 1;
            buttonSave.Text = "&Save";
            buttonSave.ThemeName = "Windows8";
            buttonSave.Click += buttonSave_Click;

            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Location = new Point(253, 325);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(78, 24);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "&Cancel";
            buttonCancel.ThemeName = "Windows8";
            buttonCancel.Click += buttonCancel_Click;

            radSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            radSeparator1.BackColor = Color.Transparent;
            radSeparator1.Location = new Point(9, 311);
            radSeparator1.Name = "radSeparator1";
            radSeparator1.Size = new Size(410, 10);
            radSeparator1.TabIndex = 3;
            radSeparator1.ThemeName = "Windows8";

            AcceptButton = buttonSave;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = buttonCancel;
            ClientSize = new Size(427, 360);
            Controls.Add(radSeparator1);
            Controls.Add(buttonCancel);
            Controls.Add(buttonSave);
            Controls.Add(settingsGrid);
            Location = new Point(50, 50);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(435, 390);
            Name = "Settings";
            RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Settings";
            ThemeName = "Windows8";
            TopMost = true;

            ((ISupportInitialize)settingsGrid).EndInit();
            ((ISupportInitialize)buttonSave).EndInit();
            ((ISupportInitialize)buttonCancel).EndInit();
            ((ISupportInitialize)radSeparator1).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region ProgramSettings

        /// <summary>
        /// Editable copy of the persisted settings, with one property per stored value, so the grid
        /// never changes the live settings directly.
        /// </summary>
        private class ProgramSettings
        {
            public ProgramSettings()
            {
                JoystickProgrammer.Properties.Settings settings = JoystickProgrammer.Properties.Settings.Default;
                MaxJoystickID = settings.MaxJoystickID;
                COMBufferSize = settings.COMBufferSize;
                COMBaudRate = settings.COMBaudRate;
                COMParity = settings.COMParity;
                COMDataBits = settings.COMDataBits;
                COMStopBits = settings.COMStopBits;
                COMReadBufferSize = settings.COMReadBufferSize;
                COMWriteBufferSize = settings.COMWriteBufferSize;
                COMReadTimeout = settings.COMReadTimeout;
                COMWriteTimeout = settings.COMWriteTimeout;
                // Keeps the loaded flag so Save can tell whether the user changed it. For example,
                // loaded false and saved true triggers a restart, while toggling it on and back
                // off does not.
                _inDeveloperMode = InDeveloperMode = settings.InDeveloperMode;
            }

            /// <summary>
            /// The starting value comes from the stored setting; DefaultValue only tells the grid
            /// what counts as the default.
            /// </summary>
            [DisplayName("Max Joystick ID")]
            [Description("The highest number that can be used as a Joystick ID")]
            [Category("Joystick")]
            [DefaultValue(10)]
            public int MaxJoystickID { get; set; }

            [DisplayName("Baud Rate")]
            [Description("The serial port baud rate")]
            [Category("COM Port")]
            [DefaultValue(9600)]
            public int COMBaudRate { get; set; }

            [DisplayName("Parity")]
            [Description("The parity-checking protocol")]
            [Category("COM Port")]
            [DefaultValue(Parity.None)]
            public Parity COMParity { get; set; }

            /// <summary>
            /// RadRange limits what the grid editor accepts; values loaded from storage are not
            /// clamped here.
            /// </summary>
            [DisplayName("Data Bits")]
            [Description("The length of data bits per byte")]
            [RadRange(5, 8)]
            [Category("COM Port")]
            [DefaultValue(8)]
            public int COMDataBits { get; set; }

            [DisplayName("Stop Bits")]
            [Description("The number of stopbits per byte")]
            [Category("COM Port")]
            [DefaultValue(StopBits.One)]
            public StopBits COMStopBits { get; set; }

            /// <summary>
            /// The three buffer sizes share the same editor range of 64 to 2048.
            /// </summary>
            [DisplayName("Buffer Size")]
            [Description("The number of characters that can be read from or written to a COM Port")]
            [RadRange(64, 2048)]
            [Category("COM Port")]
            [DefaultValue(1024)]
            public int COMBufferSize { get; set; }

            [DisplayName("Read Buffer Size")]
            [Description("The number of characters that can be read from a COM Port")]
            [RadRange(64, 2048)]
            [Category("COM Port")]
            [DefaultValue(1024)]
            public int COMReadBufferSize { get; set; }

            [DisplayName("Write Buffer Size")]
            [Description("The number of characters that can be written to a COM Port")]
            [RadRange(64, 2048)]
            [Category("COM Port")]
            [DefaultValue(1024)]
            public int COMWriteBufferSize { get; set; }

            /// <summary>
            /// Timeouts are in milliseconds, and the editor accepts 50 to 3000.
            /// </summary>
            [DisplayName("Read Timeout")]
            [Description("The number of milliseconds to wait for a COM port response")]
            [RadRange(50, 3000)]
            [Category("COM Port")]
            [DefaultValue(1500)]
            public int COMReadTimeout { get; set; }

            [DisplayName("Write Timeout")]
            [Description("The number of milliseconds to wait for a COM port request")]
            [RadRange(50, 3000)]
            [Category("COM Port")]
            [DefaultValue(1500)]
            public int COMWriteTimeout { get; set; }
            
            [DisplayName("Developer Mode")]
            [Description("Shows technical details useful for troubleshooting or reporting bugs")]
            [Category("Advanced")]
            [DefaultValue(false)]
            public bool InDeveloperMode { get; set; }

            /// <summary>
            /// Writes all eleven values back before persisting them, so the stored settings match
            /// what the grid showed.
            /// </summary>
            public void Save()
            {
                JoystickProgrammer.Properties.Settings.Default.MaxJoystickID = MaxJoystickID;
                JoystickProgrammer.Properties.Settings.Default.COMBufferSize = COMBufferSize;
                JoystickProgrammer.Properties.Settings.Default.COMBaudRate = COMBaudRate;
                JoystickProgrammer.Properties.Settings.Default.COMParity = COMParity;
                JoystickProgrammer.Properties.Settings.Default.COMDataBits = COMDataBits;
                JoystickProgrammer.Properties.Settings.Default.COMStopBits = COMStopBits;
                JoystickProgrammer.Properties.Settings.Default.COMReadBufferSize = COMReadBufferSize;
                JoystickProgrammer.Properties.Settings.Default.COMWriteBufferSize = COMWriteBufferSize;
                JoystickProgrammer.Properties.Settings.Default.COMReadTimeout = COMReadTimeout;
                JoystickProgrammer.Properties.Settings.Default.COMWriteTimeout = COMWriteTimeout;
                JoystickProgrammer.Properties.Settings.Default.InDeveloperMode = InDeveloperMode;
                JoystickProgrammer.Properties.Settings.Default.Save();
                
                // The settings are already saved at this point, so the restart starts with the new
                // developer-mode value.
                if (InDeveloperMode != _inDeveloperMode)
                {
                    MainWindow.DisplayMessageBoxError("Warning", "The application needs to restart after changing Developer Mode.");
                    ((MainWindow)Globals.MainWindow).Restart();
                }
            }
            private readonly bool _inDeveloperMode;
        }

        #endregion

    }
}
