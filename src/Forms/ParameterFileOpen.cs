/*
 * Lists each entry of a parameter file with the value the active joystick now holds, then on Save
 * writes the file's values to the joystick. Entries are looked up by name, and parameters the
 * joystick lacks show an empty Joystick column and are skipped when saving. A read-back after each
 * write counts the values that did not take, and the count is reported once all entries have been
 * tried.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Shows an opened parameter file's values beside the active joystick's and writes them to the
    /// joystick on Save.
    /// </summary>
    public class ParameterFileOpen : RadForm
    {
        private readonly ParameterFile _file;

        public ParameterFileOpen(ParameterFile file)
        {
            InitializeComponent();
            _file = file;
            Text = "Open Parameter File - " + file.Name;
            // The null-conditional leaves the Joystick cell empty when the joystick has no
            // parameter of that name.
            foreach (ParameterFile.Entry entry in file)
                gridEntries.Rows.Add(entry.ID, entry.Name, entry.ToString(), Globals.Joystick[entry.Name]?.ToString());
        }

        #region Event Handlers

        private void buttonCancel_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Writes each entry as Joystick.TransferTo does: by name, skipping parameters the joystick
        /// lacks and delegates, whose own parameters the file holds too. A value the joystick
        /// refuses (e.g. a read-only joystick) is counted and reported.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            var failed = 0;
            // The flag stays set for the whole loop of writes and is cleared only after it ends.
            Globals.State.LoadingParameterFile = true;
            using (new Utilities.WaitCursor("Loading Parameter File"))
            using (new LogSection("Loading parameter file " + _file.Name))
                foreach (ParameterFile.Entry entry in _file)
                {
                    var parameter = Globals.Joystick[entry.Name];
                    if (parameter == null || parameter.IsDelegate) continue;
                    parameter.JoystickValue = entry.Value;
                    // Reading the value back after the write is what detects a refused value: with
                    // three entries of which one is refused, failed ends at 1 and the message
                    // reads "1 values of ... could not be written".
                    if (parameter.JoystickValue != entry.Value) failed++;
                }
            Globals.State.LoadingParameterFile = false;

            if (failed > 0)
                MainWindow.DisplayMessageBoxError("Parameter File Error", $"{failed} values of {_file.Name} could not be written to the joystick.");
            else
                Globals.Status = "Parameter file loaded";
            // The form closes whether or not some values failed.
            Close();
        }

        #endregion

        #region Designer

        private IContainer components;
        private Windows8Theme windows8Theme1;
        private DataGridView gridEntries;
        private PictureBox picWarning;
        private RadLabel labelWarning;
        private RadButton buttonSave;
        private RadButton buttonCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel both closes the form and sets DialogResult.Cancel, and Enter triggers Save
        /// through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            windows8Theme1 = new Windows8Theme();
            gridEntries = new DataGridView();
            picWarning = new PictureBox();
            labelWarning = new RadLabel();
            buttonSave = new RadButton();
            buttonCancel = new RadButton();
            ((ISupportInitialize)gridEntries).BeginInit();
            ((ISupportInitialize)picWarning).BeginInit();
            ((ISupportInitialize)labelWarning).BeginInit();
            ((ISupportInitialize)buttonSave).BeginInit();
            ((ISupportInitialize)buttonCancel).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            gridEntries.AllowUserToAddRows = false;
            gridEntries.AllowUserToDeleteRows = false;
            gridEntries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridEntries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridEntries.BackgroundColor = Color.White;
            gridEntries.Columns.Add("id", "ID");
            gridEntries.Columns.Add("parameter", "Parameter");
            gridEntries.Columns.Add("file", "File");
            gridEntries.Columns.Add("joystick", "Joystick");
            gridEntries.Location = new Point(9, 9);
            gridEntries.Name = "gridEntries";
            gridEntries.ReadOnly = true;
            gridEntries.RowHeadersVisible = false;
            gridEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridEntries.Size = new Size(462, 380);
            gridEntries.TabIndex = 0;

            picWarning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            picWarning.Image = Properties.Resources.warning;
            picWarning.Location = new Point(9, 397);
            picWarning.Name = "picWarning";
            picWarning.Size = new Size(28, 28);
            picWarning.SizeMode = PictureBoxSizeMode.StretchImage;
            picWarning.TabStop = false;
            picWarning.Visible = false;

            labelWarning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelWarning.AutoSize = false;
            labelWarning.Location = new Point(43, 400);
            labelWarning.Name = "labelWarning";
            labelWarning.Size = new Size(200, 24);
            labelWarning.Visible = false;

            buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSave.Location = new Point(393, 400);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(78, 24);
            buttonSave.TabIndex = 1;
            buttonSave.Text = "&Save";
            buttonSave.ThemeName = "Windows8";
            buttonSave.Click += buttonSave_Click;

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(309, 400);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(78, 24);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "&Cancel";
            buttonCancel.ThemeName = "Windows8";
            buttonCancel.Click += buttonCancel_Click;

            AcceptButton = buttonSave;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = buttonCancel;
            ClientSize = new Size(480, 433);
            Controls.Add(gridEntries);
            Controls.Add(picWarning);
            Controls.Add(labelWarning);
            Controls.Add(buttonSave);
            Controls.Add(buttonCancel);
            MinimumSize = new Size(360, 300);
            Name = "ParameterFileOpen";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Open Parameter File";
            ThemeName = "Windows8";
            ((ISupportInitialize)gridEntries).EndInit();
            ((ISupportInitialize)picWarning).EndInit();
            ((ISupportInitialize)labelWarning).EndInit();
            ((ISupportInitialize)buttonSave).EndInit();
            ((ISupportInitialize)buttonCancel).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
