/*
 * Shows a viewer for the session log text file kept in the temp folder. The constructor reads the
 * whole file, hands it to Logfile and binds the resulting session list to the upper grid. Choosing
 * a session parses that session's entries and binds them to the lower grid. Choosing an entry
 * shows its full text in the bottom label. After each binding, the DataBindingComplete handlers
 * hide some columns and size the rest by column name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using JoystickProgrammer.Libraries;
using NLog;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// RadForm view handling the session Logfile viewing tool.
    /// </summary>
    /// <inheritdoc />
    public class LogViewer : RadForm
    {

        #region Private members

        /// <summary />
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>Logfile object for current session.</summary>
        private readonly Logfile _log;

        /// <summary>A session selected from the main grid.</summary>
        private Session _session;
        #endregion Private members

        #region Public members

        /// <summary>
        /// Exposes the sessions grid control itself, so callers can reach its rows and selection
        /// directly.
        /// </summary>
        public DataGridView Sessions => gridSessions;
        #endregion Public members

        #region Constructors

        /// <summary />
        public LogViewer()
        {
            // Instantiate the controls set by the designer.
            InitializeComponent();
            // InitializeComponent has to run first so that gridSessions exists before its
            // DataSource is set. A missing or unreadable file is logged here, and the form still
            // opens with empty grids.
            try
            {
                // Parse the log file by line into an array of entries.
                _log = new Logfile(OpenLogFile());

                // Load the sessions grid.
                gridSessions.DataSource = _log.SessionList;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }
        #endregion Constructors

        #region Private helper methods

        /// <summary>
        /// Paints a cell pink with red text and a red border. DrawFill and the solid gradient are
        /// set so that BackColor is actually painted.
        /// </summary>
        private static void ShowCellWarning(GridViewCellInfo cell)
        {
            cell.Style.DrawFill = true;
            cell.Style.GradientStyle = GradientStyles.Solid;
            cell.Style.DrawBorder = true;
            cell.Style.BackColor = Color.Pink;
            cell.Style.ForeColor = Color.Red;
            cell.Style.BorderColor = Color.Red;
        }

        /// <summary>
        /// Undoes ShowCellWarning by clearing the cell's Tag and resetting its whole style to the
        /// grid defaults.
        /// </summary>
        private static void HideCellWarning(GridViewCellInfo cell)
        {
            cell.Tag = null;
            cell.Style.Reset();
        }

        /// <summary>
        /// An empty path falls back to the fixed file name in the user's temp directory.
        /// GetTempPath ends with a separator, so plain concatenation gives a valid path. The whole
        /// file comes back as one UTF-8 decoded string.
        /// </summary>
        private static string OpenLogFile(string path = "")
        {
            if (path == "")
            {
                path = Path.GetTempPath() + "joystick-config_log.txt";
            }

            using (var logFile = new StreamReader(path, Encoding.UTF8))
            {
                return logFile.ReadToEnd();
            }
        }
        #endregion

        #region Private event handles

        /// <summary>
        /// Load the entries specific to the selected session in the
        /// entries view.
        /// </summary>
        private void gridSessions_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row or a null ID, the value falls back to -1. That value, and any ID
            // of zero or less, is ignored, so the entries grid keeps its previous content.
            var sessionId = (int)(gridSessions.CurrentRow?.Cells["ID"].Value ?? -1);
            if (sessionId <= 0) return;
            // Entries are parsed only when a session is selected, and again each time it is
            // reselected, rather than all at load.
            _session = _log.GetSession(sessionId);
            _session?.ParseEntries();
            gridEntries.DataSource = _session?.EntryList;
        }

        /// <summary>
        /// Load the session fully parsed entry when the gridEntries
        /// selection changes.
        /// </summary>
        private void gridEntries_SelectionChanged(object sender, EventArgs e)
        {
            // Same guard as the sessions grid: a missing row or ID gives -1, and the handler
            // returns.
            var entryId = (int?)gridEntries.CurrentRow?.Cells["ID"].Value ?? -1;
            if (entryId <= 0) return;
            // Turns the 1-based entry ID into a list index, so ID 1 reads EntryList[0]. This
            // depends on entry IDs running 1, 2, 3… in list order. It also depends on _session
            // having been set by gridSessions_SelectionChanged.
            labelEntryText.Text = _session.EntryList[entryId-1].Text;
        }

        private void gridSessions_DataBindingComplete(object sender,
            DataGridViewBindingCompleteEventArgs e)
        {
            if (gridSessions.ColumnCount == 0) return;

            foreach (DataGridViewColumn col in gridSessions.Columns)
            {
                var colName = col.Name.ToLower();
                switch (colName)
                {
                    case "id":
                    case "runtime":
                    case "ended":
                        col.Visible = false;
                        break;
                    // Entries takes all width left over after the other columns size to their
                    // displayed cells.
                    case "entries":
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    case "started":
                    case "duration":
                    case "lines":
                        col.AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.DisplayedCells;
                        break;
                    default:
                        break;
                }
            }
        }

        private void gridEntries_DataBindingComplete(object sender,
            DataGridViewBindingCompleteEventArgs e)
        {
            // Date and text columns are hidden. The full text is shown instead in labelEntryText
            // when a row is selected.
            if (gridEntries.ColumnCount == 0) return;

            foreach (DataGridViewColumn col in gridEntries.Columns)
            {
                var colName = col.Name.ToLower();
                switch (colName)
                {
                    case "id":
                    case "date":
                    case "text":
                        col.Visible = false;
                        break;
                    // Source-location columns size to their cell contents only, so long header
                    // names do not widen them.
                    case "sourcecodefile":
                    case "sourcecodeclass":
                    case "sourcecodefunction":
                    case "sourcecodelinenumber":
                        col.AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
                        break;
                    // These cases only take effect if the bound entry type has properties with
                    // these names.
                    case "entries":
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;
                    case "started":
                        col.AutoSizeMode =
                            DataGridViewAutoSizeColumnMode.DisplayedCells;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion
        #region Infrastructure

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> 
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components before the base form disposes its own controls
            // and handles.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents
        /// of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var gridViewComboBoxColumn1 = new GridViewComboBoxColumn();
            var gridViewComboBoxColumn2 = new GridViewComboBoxColumn();
            var gridViewComboBoxColumn3 = new GridViewComboBoxColumn();
            var gridViewComboBoxColumn4 = new GridViewComboBoxColumn();
            var gridViewComboBoxColumn5 = new GridViewComboBoxColumn();
            var gridViewComboBoxColumn6 = new GridViewComboBoxColumn();
            enumBinder6 = new EnumBinder();
            tableLayoutPanel1 = new TableLayoutPanel();
            gridSessions = new DataGridView();
            gridEntries = new DataGridView();
            label1 = new Label();
            label2 = new Label();
            windows8Theme1 = new Windows8Theme();
            enumBinder1 = new EnumBinder();
            enumBinder2 = new EnumBinder();
            enumBinder3 = new EnumBinder();
            enumBinder4 = new EnumBinder();
            enumBinder5 = new EnumBinder();
            labelEntryText = new RadLabel();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)gridSessions).BeginInit();
            ((ISupportInitialize)gridEntries).BeginInit();
            ((ISupportInitialize)labelEntryText).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // enumBinder6
            // 
            enumBinder6.Source = typeof(ListSortDirection);
            // 
            // gridViewComboBoxColumn1
            // 
            gridViewComboBoxColumn1.DataSource = enumBinder6;
            gridViewComboBoxColumn1.DataType = typeof(object);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "SortDirection";
            gridViewComboBoxColumn1.HeaderText = "SortDirection";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "SortDirection";
            gridViewComboBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.Width = 43;
            enumBinder6.Target = gridViewComboBoxColumn1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(gridSessions, 0, 2);
            tableLayoutPanel1.Controls.Add(gridEntries, 0, 4);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 3);
            tableLayoutPanel1.Controls.Add(labelEntryText, 0, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(829, 553);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // gridSessions
            // 
            gridSessions.AllowUserToAddRows = false;
            gridSessions.AllowUserToDeleteRows = false;
            gridSessions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridSessions.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            gridSessions.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridSessions.Dock = DockStyle.Fill;
            gridSessions.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridSessions.Location = new Point(3, 123);
            gridSessions.Name = "gridSessions";
            gridSessions.ReadOnly = true;
            gridSessions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridSessions.ShowEditingIcon = false;
            gridSessions.Size = new Size(823, 144);
            gridSessions.TabIndex = 2;
            gridSessions.DataBindingComplete +=
                gridSessions_DataBindingComplete;
            gridSessions.SelectionChanged += gridSessions_SelectionChanged;
            // 
            // gridEntries
            // 
            gridEntries.AllowUserToAddRows = false;
            gridEntries.AllowUserToDeleteRows = false;
            gridEntries.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            gridEntries.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            gridEntries.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridEntries.Dock = DockStyle.Fill;
            gridEntries.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridEntries.Location = new Point(3, 293);
            gridEntries.Name = "gridEntries";
            gridEntries.ReadOnly = true;
            gridEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridEntries.Size = new Size(823, 237);
            gridEntries.TabIndex = 3;
            gridEntries.DataBindingComplete +=
                gridEntries_DataBindingComplete;
            gridEntries.SelectionChanged += gridEntries_SelectionChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Arial Black", 10F);
            label1.Location = new Point(3, 100);
            label1.Name = "label1";
            label1.Size = new Size(823, 20);
            label1.TabIndex = 4;
            label1.Text = "Sessions";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Arial Black", 10F);
            label2.Location = new Point(3, 270);
            label2.Name = "label2";
            label2.Size = new Size(823, 20);
            label2.TabIndex = 5;
            label2.Text = "Entries";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // enumBinder1
            // 
            enumBinder1.Source = typeof(DeviceConnection);
            // 
            // gridViewComboBoxColumn2
            // 
            gridViewComboBoxColumn2.DataSource = enumBinder1;
            gridViewComboBoxColumn2.DataType = typeof(object);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "Connection";
            gridViewComboBoxColumn2.HeaderText = "Connection";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "Connection";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.Width = 35;
            enumBinder1.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder2
            // 
            enumBinder2.Source = typeof(DeviceType);
            // 
            // gridViewComboBoxColumn3
            // 
            gridViewComboBoxColumn3.DataSource = enumBinder2;
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.ValueMember = "Value";
            enumBinder2.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder3
            // 
            enumBinder3.Source = typeof(Manufacturer);
            // 
            // gridViewComboBoxColumn4
            // 
            gridViewComboBoxColumn4.DataSource = enumBinder3;
            gridViewComboBoxColumn4.DataType = typeof(object);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "Manufacturer";
            gridViewComboBoxColumn4.HeaderText = "Manufacturer";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "Manufacturer";
            gridViewComboBoxColumn4.ReadOnly = true;
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewComboBoxColumn4.Width = 57;
            enumBinder3.Target = gridViewComboBoxColumn4;
            // 
            // enumBinder4
            // 
            enumBinder4.Source = typeof(DeviceState);
            // 
            // gridViewComboBoxColumn5
            // 
            gridViewComboBoxColumn5.DataSource = enumBinder4;
            gridViewComboBoxColumn5.DataType = typeof(object);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "State";
            gridViewComboBoxColumn5.HeaderText = "State";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "State";
            gridViewComboBoxColumn5.ValueMember = "Value";
            gridViewComboBoxColumn5.Width = 35;
            enumBinder4.Target = gridViewComboBoxColumn5;
            // 
            // enumBinder5
            // 
            enumBinder5.Source = typeof(WriteEnabledState);
            // 
            // gridViewComboBoxColumn6
            // 
            gridViewComboBoxColumn6.DataSource = enumBinder5;
            gridViewComboBoxColumn6.DataType = typeof(object);
            gridViewComboBoxColumn6.DisplayMember = "Description";
            gridViewComboBoxColumn6.FieldName = "WriteEnabledState";
            gridViewComboBoxColumn6.HeaderText = "WriteEnabledState";
            gridViewComboBoxColumn6.IsAutoGenerated = true;
            gridViewComboBoxColumn6.Name = "WriteEnabledState";
            gridViewComboBoxColumn6.ReadOnly = true;
            gridViewComboBoxColumn6.ValueMember = "Value";
            gridViewComboBoxColumn6.Width = 35;
            enumBinder5.Target = gridViewComboBoxColumn6;
            // 
            // labelEntryText
            // 
            labelEntryText.AutoSize = false;
            labelEntryText.Dock = DockStyle.Fill;
            labelEntryText.Location = new Point(3, 536);
            labelEntryText.Name = "labelEntryText";
            labelEntryText.Size = new Size(823, 14);
            labelEntryText.TabIndex = 6;
            // 
            // LogViewer
            // 
            AutoScaleMode =
                AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.White;
            ClientSize = new Size(829, 553);
            Controls.Add(tableLayoutPanel1);
            Location = new Point(50, 50);
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LogViewer";
            RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Log Viewer";
            ThemeName = "Windows8";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)gridSessions).EndInit();
            ((ISupportInitialize)gridEntries).EndInit();
            ((ISupportInitialize)labelEntryText).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Control declarations

        private IContainer components;
        private EnumBinder enumBinder1;
        private EnumBinder enumBinder2;
        private EnumBinder enumBinder3;
        private EnumBinder enumBinder4;
        private EnumBinder enumBinder5;
        private EnumBinder enumBinder6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Upper grid: read-only, full-row selection, bound to Logfile.SessionList.
        /// </summary>
        private System.Windows.Forms.DataGridView gridSessions;
        /// <summary>
        /// Lower grid, bound to the selected session's EntryList.
        /// </summary>
        private System.Windows.Forms.DataGridView gridEntries;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Windows8Theme windows8Theme1;
        /// <summary>
        /// Fills the last table row and shows the selected entry's full text.
        /// </summary>
        private RadLabel labelEntryText;
        #endregion
    }
}
