using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// The calibration windows that set joystick parameters with sliders (CalibrationSingleWindow
    /// and the sideways windows): a heading, the slider groups with a picture after the first, and
    /// the bottom row that Form.cs finds by name (picWarning, labelWarning, buttonSave,
    /// buttonCancel, buttonHelp). A slider shows its parameter's Value, a percentage or, for a
    /// parameter that is not one, the plain value; Save writes every slider back and closes.
    /// </summary>
    public class CalibrationSliderWindow : RadForm
    {
        private readonly Dictionary<RadTrackBar, IntParameter> _sliders = new Dictionary<RadTrackBar, IntParameter>();
        private readonly TableLayoutPanel tableBody = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 1 };
        private readonly Label labelHeading = new Label { Dock = DockStyle.Fill, Font = new Font("Arial", 15F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        private readonly PictureBox pictureBox = new PictureBox { Anchor = AnchorStyles.None, Size = new Size(150, 150), SizeMode = PictureBoxSizeMode.Zoom };

        protected CalibrationSliderWindow(string name, string text, string heading, Image image)
        {
            Name = name;
            Text = text;
            labelHeading.Text = heading;
            pictureBox.Image = image;
            Size = MinimumSize = new Size(700, 420);

            var picWarning = new PictureBox { Name = "picWarning", Dock = DockStyle.Fill, Image = Properties.Resources.warning, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            var labelWarning = new RadLabel { Name = "labelWarning", AutoSize = false, Dock = DockStyle.Fill, Font = new Font("Arial", 10F, FontStyle.Bold), Visible = false };
            var buttonBar = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            var buttonSave = new RadButton { Name = "buttonSave", Text = "&Save", Size = new Size(70, 27) };
            var buttonCancel = new RadButton { Name = "buttonCancel", Text = "&Cancel", Size = new Size(70, 27) };
            buttonSave.Click += buttonSave_Click;
            buttonCancel.Click += (sender, e) => Close();
            buttonBar.Controls.AddRange(new Control[] { buttonSave, buttonCancel, new RadButton { Name = "buttonHelp", Text = "&Help", Size = new Size(70, 27) } });

            var tableBottom = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            tableBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            tableBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableBottom.ColumnStyles.Add(new ColumnStyle());
            tableBottom.Controls.AddRange(new Control[] { picWarning, labelWarning, buttonBar });

            var tableMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(3) };
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 41F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            tableMain.Controls.AddRange(new Control[] { labelHeading, tableBody, tableBottom });
            Controls.Add(tableMain);
        }

        /// <summary>
        /// Adds a column with a group of sliders, one per parameter; the picture follows the first
        /// group, so a second group stands on the other side of it.
        /// </summary>
        protected void AddGroup(string header, params (string Caption, IntParameter Parameter)[] sliders)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            foreach (var (caption, parameter) in sliders)
            {
                var label = new Label { AutoSize = true, Font = new Font("Arial Narrow", 12F, FontStyle.Bold) };
                var trackBar = new RadTrackBar { Dock = DockStyle.Fill, AutoSize = false, Maximum = parameter.IsPercent ? 100 : parameter.Max, LargeChange = 5, SmallTickFrequency = 5, LargeTickFrequency = 25, ShowButtons = true };
                void ShowValue() => label.Text = $"{caption}: {(int)trackBar.Value}{(parameter.IsPercent ? "%" : "")}";
                trackBar.ValueChanged += (sender, e) => ShowValue();
                // A stored 0 leaves the slider where it is and raises no ValueChanged.
                trackBar.Value = parameter.Value;
                ShowValue();
                table.Controls.Add(label);
                table.Controls.Add(trackBar);
                _sliders.Add(trackBar, parameter);
            }

            AddColumn(new RadGroupBox { HeaderText = header, Text = header, Dock = DockStyle.Fill, Controls = { table } }, new ColumnStyle(SizeType.Percent, 50F));
            if (tableBody.ColumnCount == 1) AddColumn(pictureBox, new ColumnStyle(SizeType.Absolute, 160F));
        }

        private void AddColumn(Control control, ColumnStyle style)
        {
            tableBody.ColumnStyles.Add(style);
            tableBody.Controls.Add(control, tableBody.ColumnCount++, 0);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The (int) cast truncates, as in the other windows' sliders.
            foreach (var slider in _sliders) slider.Value.Value = (int)slider.Key.Value;
            Close();
        }
    }
}
