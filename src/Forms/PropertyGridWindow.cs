using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// A configuration window laid out like Settings: a property grid over a small values object
    /// read from the devices, and Help, Cancel and Save. Save writes the values back through the
    /// parameters, whose setters skip the unchanged ones, and closes. Form.InitializeForm finds
    /// the buttons by name (Help shows the help case of the window's Name, Cancel closes without
    /// writing), and Form.DisplayWarning fills labelWarning when the window opens read-only.
    /// </summary>
    public abstract class PropertyGridWindow : RadForm
    {
        protected PropertyGridWindow()
        {
            InitializeComponent();
        }

        protected abstract void Save();

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        #region Designer

        protected RadPropertyGrid grid;
        private Windows8Theme windows8Theme1;
        private RadLabel labelWarning;
        private RadSeparator radSeparator1;
        private RadButton buttonHelp;
        private RadButton buttonCancel;
        private RadButton buttonSave;

        private void InitializeComponent()
        {
            grid = new RadPropertyGrid();
            windows8Theme1 = new Windows8Theme();
            labelWarning = new RadLabel();
            radSeparator1 = new RadSeparator();
            buttonHelp = new RadButton();
            buttonCancel = new RadButton();
            buttonSave = new RadButton();
            SuspendLayout();

            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.HelpVisible = false;
            grid.Location = new Point(9, 9);
            grid.Name = "grid";
            grid.PropertySort = PropertySort.Categorized;
            grid.Size = new Size(462, 275);
            grid.ThemeName = "Windows8";

            labelWarning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelWarning.Location = new Point(9, 290);
            labelWarning.Name = "labelWarning";
            labelWarning.Visible = false;

            radSeparator1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            radSeparator1.Location = new Point(9, 311);
            radSeparator1.Name = "radSeparator1";
            radSeparator1.Size = new Size(462, 10);
            radSeparator1.ThemeName = "Windows8";

            AddButton(buttonHelp, "buttonHelp", "&Help", 225);
            AddButton(buttonCancel, "buttonCancel", "&Cancel", 309);
            AddButton(buttonSave, "buttonSave", "&Save", 393);
            buttonSave.Click += buttonSave_Click;

            BackColor = Color.White;
            ClientSize = new Size(480, 360);
            Controls.Add(grid);
            Controls.Add(labelWarning);
            Controls.Add(radSeparator1);
            MinimumSize = new Size(400, 300);
            ThemeName = "Windows8";
            TopMost = true;
            ResumeLayout(false);
        }

        protected void AddButton(RadButton button, string name, string text, int x, int width = 78)
        {
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Location = new Point(x, 325);
            button.Name = name;
            button.Size = new Size(width, 24);
            button.Text = text;
            button.ThemeName = "Windows8";
            Controls.Add(button);
        }

        #endregion
    }
}
