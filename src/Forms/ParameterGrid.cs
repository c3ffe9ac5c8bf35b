/*
 * Shows every parameter in Globals.Parameters in a virtual-mode grid. The ID, name, min and max
 * columns bind to the parameter's properties. The value column is filled from each parameter's
 * text, and an edit is parsed back into that parameter's typed setter. A text that fails to parse,
 * or a value the setter refuses, is logged and nothing is set. The form also records in the user
 * settings whether it is open, where it is and how big it is, saving on every change so it reopens
 * as it was left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Every joystick and TIM parameter in one grid (Globals.Parameters). A value is shown and typed
    /// as its parameter shows it, and an edit goes through the parameter's own setter, which checks
    /// the range and constraints and then writes it to the device.
    /// </summary>
    public class ParameterGrid : RadForm
    {
        /// <summary>
        /// InitializeComponent must run before the binding because it creates Grid. The bound list
        /// supplies the rows, and the value column, which has no FieldName, is filled by
        /// CellValueNeeded.
        /// </summary>
        public ParameterGrid()
        {
            InitializeComponent();
            Grid.DataSource = Globals.Parameters.BindingList;
        }

        public RadGridView Grid { get; private set; }

        #region Event Handlers

        /// <summary>
        /// The value column is the grid's own (VirtualMode): each value is shown as its parameter
        /// shows it.
        /// </summary>
        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Each parameter's ToString gives the displayed text, unit included, and ToNumber and
            // the cases in CellValuePushed must be able to read that text back.
            e.Value = Grid.Rows[e.RowIndex].DataBoundItem.ToString();
        }

        /// <summary>
        /// The text is read in the unit its parameter shows; what the setter refuses is not
        /// written, and the cell shows the parameter's value again.
        /// </summary>
        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // Convert.ToString turns a null edit into an empty string, which every numeric case
            // then fails to parse and logs.
            var text = Convert.ToString(e.Value).Trim();
            try
            {
                // The specific parameter types come before Parameter so that the enum fallback
                // only gets rows none of them matched.
                switch (Grid.Rows[e.RowIndex].DataBoundItem)
                {
                case IntParameter parameter:
                    parameter.Value = ToNumber(text);
                    break;

                case PercentParameter parameter:
                    parameter.JoystickValue = ToNumber(text);
                    break;

                case BoolParameter parameter:
                    // Any text other than ValueIfTrue, compared without case, writes false, so a
                    // mistyped true text turns the flag off.
                    parameter.Value = text.Equals(parameter.ValueIfTrue, StringComparison.OrdinalIgnoreCase);
                    break;

                case TimeParameter parameter:
                    var parts = text.Split(':');
                    // Only the hour-minute-second display uses the split parts: "01:30:00" gives 1
                    // h 30 min, and a text with fewer than three parts throws and is logged.
                    parameter.Value = parameter.DisplayType == TimeType.Millisecond ? TimeSpan.FromMilliseconds(ToNumber(text))
                        : parameter.DisplayType == TimeType.Second ? TimeSpan.FromSeconds(ToNumber(text))
                        : new TimeSpan(ToNumber(parts[0]), ToNumber(parts[1]), ToNumber(parts[2]));
                    break;

                // Versions are never written, and keys only by write-enabling.
                case VersionParameter _:
                case WriteKeyParameter _:
                    break;

                case Parameter parameter: // EnumParameter<TE>, shown by the enum name
                    // The enum type is read by reflection from the parameter's TYPE property, the
                    // name is parsed ignoring case, and its integer value is written; an unknown
                    // name throws and is logged.
                    var type = (Type) parameter.GetType().GetProperty("TYPE").GetValue(parameter);
                    parameter.JoystickValue = Convert.ToInt32(Enum.Parse(type, text, true));
                    break;
                }
            }
            catch (Exception ex)
            {
                // Parse errors and setter errors both end here, and the edit is dropped without
                // rethrowing.
                ex.LogException("ParameterGrid");
            }
        }

        /// <summary>
        /// "1,023", "50%", "250 ms" and "2 s" all give their number.
        /// </summary>
        private static int ToNumber(string text) => int.Parse(text.Split(' ', '%')[0], NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands);

        /// <summary>
        /// Opening the grid marks it to be opened again at the next start.
        /// </summary>
        private void ParameterGrid_Load(object sender, EventArgs e)
        {
            Properties.Settings.Default.ParameterGridIsVisible = true;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The settings file is written on every LocationChanged event, so a drag saves many times.
        /// </summary>
        private void ParameterGrid_LocationChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ParameterGridLocation = Location;
            Properties.Settings.Default.Save();
        }

        private void ParameterGrid_Resize(object sender, EventArgs e)
        {
            Properties.Settings.Default.ParameterGridSize = Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Only a close by the user keeps the grid closed at the next start; the main window
        /// closes it too on exit and restart.
        /// </summary>
        private void ParameterGrid_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Globals.State.ApplicationClosing) return;
            Properties.Settings.Default.ParameterGridIsVisible = false;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region Designer

        private IContainer components;
        private Windows8Theme windows8Theme1;
        private Panel panelWarning;
        private PictureBox picWarning;
        private RadLabel labelWarning;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added after Grid, and docking starts from the last-added control, so the
        /// bottom panel takes its strip first and Grid fills the rest. VirtualMode together with
        /// the value column's missing FieldName sends that column through the two cell-value
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            windows8Theme1 = new Windows8Theme();
            Grid = new RadGridView();
            panelWarning = new Panel();
            picWarning = new PictureBox();
            labelWarning = new RadLabel();
            ((ISupportInitialize)Grid).BeginInit();
            ((ISupportInitialize)picWarning).BeginInit();
            ((ISupportInitialize)labelWarning).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            panelWarning.SuspendLayout();
            SuspendLayout();

            Grid.AutoGenerateColumns = false;
            Grid.Dock = DockStyle.Fill;
            Grid.MasterTemplate.AllowAddNewRow = false;
            Grid.MasterTemplate.AllowColumnReorder = false;
            Grid.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { FieldName = "ID", HeaderText = "ID", Name = "id", ReadOnly = true, Width = 50 });
            Grid.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { FieldName = "Name", HeaderText = "Parameter", Name = "name", ReadOnly = true, Width = 230 });
            Grid.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { HeaderText = "Value", Name = "value", Width = 100 });
            Grid.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { FieldName = "Min", HeaderText = "Min", Name = "min", ReadOnly = true, Width = 70 });
            Grid.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { FieldName = "Max", HeaderText = "Max", Name = "max", ReadOnly = true, Width = 70 });
            Grid.Name = "Grid";
            Grid.ShowGroupPanel = false;
            Grid.TabIndex = 0;
            Grid.ThemeName = "Windows8";
            Grid.VirtualMode = true;
            Grid.CellValueNeeded += Grid_CellValueNeeded;
            Grid.CellValuePushed += Grid_CellValuePushed;

            panelWarning.BackColor = Color.White;
            panelWarning.Controls.Add(labelWarning);
            panelWarning.Controls.Add(picWarning);
            panelWarning.Dock = DockStyle.Bottom;
            panelWarning.Name = "panelWarning";
            panelWarning.Size = new Size(540, 32);
            panelWarning.TabIndex = 1;

            picWarning.Dock = DockStyle.Left;
            picWarning.Enabled = false;
            picWarning.Image = Properties.Resources.warning;
            picWarning.Name = "picWarning";
            picWarning.Size = new Size(32, 32);
            picWarning.SizeMode = PictureBoxSizeMode.Zoom;
            picWarning.TabStop = false;
            picWarning.Visible = false;

            labelWarning.AutoSize = false;
            labelWarning.Dock = DockStyle.Fill;
            labelWarning.Enabled = false;
            labelWarning.Font = new Font("Arial", 10F, FontStyle.Bold);
            labelWarning.Name = "labelWarning";
            labelWarning.Text = "Joystick is Read-Only.";
            labelWarning.Visible = false;

            BackColor = Color.White;
            ClientSize = new Size(540, 600);
            Controls.Add(Grid);
            Controls.Add(panelWarning);
            Location = new Point(50, 50);
            MinimumSize = new Size(300, 200);
            Name = "ParameterGrid";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.Manual;
            Text = "Parameters";
            ThemeName = "Windows8";
            Load += ParameterGrid_Load;
            LocationChanged += ParameterGrid_LocationChanged;
            Resize += ParameterGrid_Resize;
            FormClosing += ParameterGrid_FormClosing;

            ((ISupportInitialize)Grid).EndInit();
            ((ISupportInitialize)picWarning).EndInit();
            ((ISupportInitialize)labelWarning).EndInit();
            ((ISupportInitialize)this).EndInit();
            panelWarning.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
