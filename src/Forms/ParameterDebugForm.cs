/*
 * Shows one parameter file in a single reusable window: the user drops files on any of its
 * controls, and the window fills a grid, the file text, a file summary and a message log.
 * FileHandlerAsync clears the display and reads the dropped files in order on a background task.
 * The first file that reads successfully goes through PopulateGrid and ResizeColumns, and any
 * files after it are ignored. Each file that fails adds an error line to Messages. Because the
 * work runs off the UI thread, every control update goes through InvokeHandler.InvokeIfRequired.
 * Column widths are scaled from the weight constants on load, on resize and after each file is
 * shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using JoystickProgrammer.Forms;
using NLog;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

// Ignore Spelling: ndx

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// A window that displays information about a parameter file.
    /// </summary>
    public class ParameterDebugForm : RadForm
    {
        // These show the initial column widths
        private const int _NDXWidth = 50;
        /// <summary>
        /// The width constants are relative weights, not pixels; ResizeColumns divides each by
        /// their sum and multiplies by the grid's free width.
        /// </summary>
        private const int _ParameterWidth = 200;
        /// <summary>
        /// Counted in the total only while the encrypted column is visible.
        /// </summary>
        private const int _EncryptedWidth = 60;
        private const int _ValueWidth = 60;
        private const int _DefaultWidth = 60;
        private const int _MinWidth = 60;
        private const int _MaxWidth = 60;
        private const int _FormatWidth = 50;

        /// <summary>
        /// The shared window handed out by GetInstance. It is replaced whenever it is null or
        /// disposed.
        /// </summary>
        private static ParameterDebugForm _instance;
        /// <summary>
        /// In the code shown, this is used only to record exceptions from ResizeColumns.
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Gets the only instance of this form.
        /// </summary>
        public static ParameterDebugForm GetInstance()
        {
            // Created on the first call and reused afterwards, so every caller shares one window
            // and whatever it currently shows; closing disposes it, so the next call makes a new one.
            return _instance = _instance == null || _instance.IsDisposed ? new ParameterDebugForm() : _instance;
        }

        #region Window Initialization

        /// <summary>
        /// Hide the constructor.
        /// </summary>
        private ParameterDebugForm()
        {
            InitializeComponent();
            // Clears the placeholder texts that InitializeComponent puts in the three text boxes,
            // so the Log methods start from empty boxes.
            textBox_FileInfo.Text = textBox_FileContents.Text = textBox_Messages.Text = string.Empty;
        }

        #endregion

        #region Logging

        /// <summary>
        /// Logs a message to the File Info text box.
        /// </summary>
        /// <param name="logLine">The information to be placed in the log.</param>
        private void LogFileInfo(string logLine)
        {
            // A line break goes only between entries. For example, logging "A" then "B" gives "A",
            // a newline, then "B", with no leading blank line.
            InvokeHandler.InvokeIfRequired(textBox_FileInfo, o => {
                string CRLF = textBox_FileInfo.Text.Equals(string.Empty) ? string.Empty : Environment.NewLine;
                textBox_FileInfo.Text += $"{CRLF}{logLine}";
            });
        }

        /// <summary>
        /// Logs a message to the Messages text box.
        /// </summary>
        /// <param name="logLine">The information to be placed in the log.</param>
        private void LogMessage(string logLine)
        {
            // Uses the same separator rule as LogFileInfo. A multi-line logLine is appended whole.
            InvokeHandler.InvokeIfRequired(textBox_Messages, o => {
                string CRLF = textBox_Messages.Text.Equals(string.Empty) ? string.Empty : Environment.NewLine;
                textBox_Messages.Text += $"{CRLF}{logLine}";
            });
        }

        #endregion

        /// <summary>
        /// Adds lines to the Settings grid
        /// </summary>
        /// <param name="parameterFile">The file containing the parameters.</param>
        private void PopulateGrid(ParameterFile parameterFile)
        {
            // Show the EncryptedValue column only if this file is encrypted
            gridViewSettings.Columns["encrypted"].IsVisible = parameterFile.IsEncrypted;

            // Add a line to the grid for each item in the file
            foreach (ParameterFile.Entry item in parameterFile)
            {
                // Add the new grid line
                GridViewDataRowInfo row = new GridViewDataRowInfo(gridViewSettings.MasterView);

                // Insert the data into the row
                row.Cells["ndx"].Value = item.ID;
                row.Cells["parameter"].Value = item.Name;
                row.Cells["default"].Value = item.Default;
                row.Cells["min"].Value = item.Min;
                row.Cells["max"].Value = item.Max;
                row.Cells["value"].Value = item.Value;
                // Displayed As comes from the entry's ToString, not from a stored field.
                row.Cells["displayedAs"].Value = item.ToString();

                // Fill in the EncryptedValue column only if the file is encrypted
                if (parameterFile.IsEncrypted)
                    row.Cells["encrypted"].Value = item.EncryptedValue;

                // Color-code entries that don't match their default values
                if (!item.IsDefaultValue)
                    MarkValueChanged(row.Cells["value"]);

                // Add the row to the grid
                InvokeHandler.InvokeIfRequired(gridViewSettings, o => { o.Rows.Add(row); });
                // This runs after every added row, so the current cell is put back on the first
                // row's value column each time.
                InvokeHandler.InvokeIfRequired(gridViewSettings, o => { o.CurrentRow = gridViewSettings.Rows[0]; gridViewSettings.CurrentColumn = gridViewSettings.Columns["value"]; });
            }

            // Put the file text into its textbox
            InvokeHandler.InvokeIfRequired(textBox_FileContents, o => { textBox_FileContents.Text = parameterFile.FileContents; });

            // The 'Messages" string contains errors additional information 
            LogMessage(parameterFile.HasErrors ? "-- Errors --\n" + parameterFile.Errors + "\n -- End Errors --\n" : "-- No Errors --");
            // The three sections are always written in this order (errors, warnings, info), with a
            // "No ..." line for any that are empty.
            LogMessage(parameterFile.HasWarnings ? "-- Warnings --\n" + parameterFile.Warnings + "\n -- End Warnings --\n" : "-- No Warnings --");
            LogMessage(parameterFile.HasInfo ? "-- Info --\n" + parameterFile.Info + "\n -- End Info --\n" : "-- No Info --");

            // Populate the 'File Info' text box
            LogFileInfo($"Name: {parameterFile.Name} ({parameterFile.Length} bytes)");
            LogFileInfo($"Version: {parameterFile.Version}");
            LogFileInfo($"Parameters: {parameterFile.EntryCount}");
            // Version 1 is shown as "Percents"; every other version is shown as "Values".
            LogFileInfo("Format: " + (parameterFile.Version == 1 ? "Percents" : "Values"));
            LogFileInfo("Encrypted: " + (parameterFile.IsEncrypted ? "Yes" : "No"));
            // Validity is reported only when the file has a checksum; otherwise the line just
            // reads "Checksum: No".
            LogFileInfo(parameterFile.HasChecksum ? "Valid Checksum: " + (parameterFile.HasValidChecksum ? "Yes" : "No") : "Checksum: No");
        }

        /// <summary>
        /// Marks a cell as having its value modified from its default value.
        /// </summary>
        /// <param name="cell">The cell to be modified.</param>
        private static void MarkValueChanged(GridViewCellInfo cell)
        {
            // A cell whose back color is already pink keeps its existing style. Otherwise it gets
            // a bold font and a green fill.
            if (cell.Style.BackColor != Color.Pink)
            {
                cell.Style.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
                cell.Style.BackColor = Color.DarkSeaGreen;
                // Both flags are set so that the per-cell BackColor is actually painted.
                cell.Style.DrawFill = cell.Style.CustomizeFill = true;
            }
        }

        #region Drag and Drop

        /// <summary>
        /// Handler for dropping parameter files onto the drop zone.
        /// </summary>
        /// <param name="fileList">A collection of filenames.</param>
        private async void FileHandlerAsync(string[] fileList)
        {
            // Runs on the UI thread before any await, so the old contents disappear at once. The
            // grid itself is cleared later, inside the task.
            textBox_FileInfo.Text = textBox_FileContents.Text = textBox_Messages.Text = string.Empty;

            // The using block spans the await, so whatever WaitCursor sets up lasts until every
            // file has been tried.
            using (new Utilities.WaitCursor())
            {
                // Set directly because the code is still on the UI thread here.
                panel_dragdrop.Text = "<html>Please wait...</html>";
                // File reading runs on a thread-pool thread. Every control it touches is reached
                // through InvokeHandler.InvokeIfRequired.
                await Task.Run(() =>
                {
                    // The grid is emptied before any file is read, so a drop where every file
                    // fails leaves the grid blank.
                    InvokeHandler.InvokeIfRequired(gridViewSettings, o =>
                    {
                        // Remove the parameters grid lines
                        gridViewSettings.Rows.Clear();
                    });

                    // Open each file one at a time
                    if (fileList != null)
                        foreach (string Filename in fileList)
                        {
                            ParameterFile parameterFile = new ParameterFile(false);
                            // File must be set before Read, which takes its path from it.
                            parameterFile.File = Filename;
                            // A file that fails to read is skipped, with its error in Messages,
                            // and the next one is tried.
                            if (parameterFile.Read())
                            {
                                // Show the new file contents in the grid and textbox, on the grid's thread
                                InvokeHandler.InvokeIfRequired(gridViewSettings, o => { PopulateGrid(parameterFile); ResizeColumns(); });

                                // Written after PopulateGrid, so this warning appears below the
                                // Errors, Warnings and Info lines.
                                if (parameterFile.IsReadOnly)
                                    LogMessage("Warning: File is read-only." + Environment.NewLine + "         Modifications cannot be made.");

                                // Restores the drop prompt as soon as a file has been shown,
                                // without waiting for the task to finish.
                                InvokeHandler.InvokeIfRequired(panel_dragdrop, o =>
                                {
                                    o.Text = "<html>Drag & Drop Parameter File</html>";
                                });

                                // Leaves only the lambda; control then resumes after the await and
                                // resets the panel text again.
                                return; // Just handle the first file
                            }
                            // Reached only when Read returns false; the loop then goes on to the
                            // next name.
                            LogMessage($"Error: {parameterFile.Name}: {parameterFile.Errors}");
                        }
                    // No file list was dropped?
                    else
                        LogMessage("Error: Unknown file error");
                });

                // Remove the "Please wait..." text
                panel_dragdrop.Text = "<html>Drag & Drop Parameter File</html>";
            }
        }

        /// <summary>
        /// Verifies data being dragged onto this window is a file drop.
        /// </summary>
        private void panel_dragdrop_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get an effect here; for any other data the effect is left as it
            // arrived.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Processes data being dropped onto this window.
        /// </summary>
        private void panel_dragdrop_DragDrop(object sender, DragEventArgs e)
        {
            // The file names are passed straight on; FileHandlerAsync handles a null list by
            // logging an error.
            FileHandlerAsync((string[])e.Data.GetData(DataFormats.FileDrop, false));
        }

        #endregion

        #region Resizing

        /// <summary>
        /// Resizes the grid to account for changes in the window's size.
        /// </summary>
        private void ResizeColumns()
        {
            // Called from Load, Resize and after each file is shown.
            try
            {
                InvokeHandler.InvokeIfRequired(gridViewSettings, o =>
                {
                    // With the designed width of 1007, Space is 977.
                    int Space = o.Width - 30; // Subtract some space for a vertical side bar
                    int Total = _NDXWidth + _ParameterWidth + _ValueWidth + _DefaultWidth + _MinWidth + _MaxWidth + _FormatWidth;
                    // Without encryption, Total is 540. With 977 pixels, ndx gets
                    // (int)(50/540*977) = 90 and parameter gets 361.
                    if (o.Columns["encrypted"].IsVisible) Total += _EncryptedWidth;
                    o.Columns["ndx"].Width = (int)((float)_NDXWidth / Total * Space);
                    o.Columns["parameter"].Width = (int)((float)_ParameterWidth / Total * Space);
                    // Set even while the column is hidden, so its width is already right when an
                    // encrypted file makes it visible.
                    o.Columns["encrypted"].Width = (int)((float)_EncryptedWidth / Total * Space);
                    o.Columns["value"].Width = (int)((float)_ValueWidth / Total * Space);
                    o.Columns["default"].Width = (int)((float)_DefaultWidth / Total * Space);
                    o.Columns["min"].Width = (int)((float)_MinWidth / Total * Space);
                    o.Columns["max"].Width = (int)((float)_MaxWidth / Total * Space);
                    // The displayedAs column takes its weight from _FormatWidth.
                    o.Columns["displayedAs"].Width = (int)((float)_FormatWidth / Total * Space);
                });
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed. Widths set before the failure stay as
                // they are.
                Log.Error(e, "Exception thrown when resizing columns of the parameter file entries grid");
            }
        }

        /// <summary>
        /// Calculates initial column widths.
        /// </summary>
        private void ParameterDebugForm_Load(object sender, EventArgs e)
        {
            // Gives the columns their proportional widths before the form is first shown.
            ResizeColumns();
        }

        /// <summary>
        /// Calculates new column widths.
        /// </summary>
        private void ParameterDebugForm_Resize(object sender, EventArgs e)
        {
            // Recomputes the widths for every size change, because they depend on the grid's
            // Width.
            ResizeColumns();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadPanel panel_dragdrop;
        private RadTextBox textBox_FileInfo;
        private RadTextBox textBox_FileContents;
        private RadGridView gridViewSettings;
        private TableLayoutPanel tableLayoutPanel1;
        private RadTextBox textBox_Messages;
        /// <summary>
        /// Raises its events on this form's thread, through SynchronizingObject set in
        /// InitializeComponent.
        /// </summary>
        private FileSystemWatcher fileSystemWatcher1;

        /// <summary>
        /// Disposes the component container only on an explicit dispose and only when it exists,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight grid columns named ndx, parameter, encrypted, value, default, min, max and
        /// displayedAs. PopulateGrid and ResizeColumns look these up by string, so renaming any of
        /// them breaks those lookups. The grid is sorted ascending by ndx. Ten Contains conditions
        /// on the digits 0 to 9 right-align Displayed As cells that contain a digit. Every control
        /// is wired to the same DragEnter and DragDrop handlers, so a file can be dropped anywhere
        /// on the window.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject4 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject5 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject6 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject7 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject8 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject9 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject10 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            panel_dragdrop = new Telerik.WinControls.UI.RadPanel();
            textBox_FileInfo = new Telerik.WinControls.UI.RadTextBox();
            textBox_FileContents = new Telerik.WinControls.UI.RadTextBox();
            gridViewSettings = new Telerik.WinControls.UI.RadGridView();
            tableLayoutPanel1 = new TableLayoutPanel();
            textBox_Messages = new Telerik.WinControls.UI.RadTextBox();
            fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)panel_dragdrop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox_FileInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox_FileContents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSettings.MasterTemplate).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textBox_Messages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fileSystemWatcher1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panel_dragdrop
            // 
            panel_dragdrop.AllowDrop = true;
            panel_dragdrop.BackColor = SystemColors.GradientActiveCaption;
            panel_dragdrop.Dock = DockStyle.Top;
            panel_dragdrop.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panel_dragdrop.ForeColor = Color.DimGray;
            panel_dragdrop.Location = new Point(0, 0);
            panel_dragdrop.Name = "panel_dragdrop";
            panel_dragdrop.Size = new Size(1007, 112);
            panel_dragdrop.TabIndex = 0;
            panel_dragdrop.Text = "<html>Drag & Drop Parameter File</html>";
            panel_dragdrop.TextAlignment = ContentAlignment.MiddleCenter;
            panel_dragdrop.DragDrop += panel_dragdrop_DragDrop;
            panel_dragdrop.DragEnter += panel_dragdrop_DragEnter;
            // 
            // textBox_FileInfo
            // 
            textBox_FileInfo.AllowDrop = true;
            textBox_FileInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox_FileInfo.AutoScroll = true;
            textBox_FileInfo.AutoSize = false;
            textBox_FileInfo.Location = new Point(3, 3);
            textBox_FileInfo.Multiline = true;
            textBox_FileInfo.Name = "textBox_FileInfo";
            textBox_FileInfo.ScrollBars = ScrollBars.Vertical;
            textBox_FileInfo.Size = new Size(296, 89);
            textBox_FileInfo.TabIndex = 1;
            textBox_FileInfo.Text = "textBox_FileInfo";
            textBox_FileInfo.ThemeName = "Windows8";
            textBox_FileInfo.WordWrap = false;
            textBox_FileInfo.DragDrop += panel_dragdrop_DragDrop;
            textBox_FileInfo.DragEnter += panel_dragdrop_DragEnter;
            // 
            // textBox_FileContents
            // 
            textBox_FileContents.AllowDrop = true;
            textBox_FileContents.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox_FileContents.AutoScroll = true;
            textBox_FileContents.AutoSize = false;
            textBox_FileContents.Location = new Point(0, 112);
            textBox_FileContents.Multiline = true;
            textBox_FileContents.Name = "textBox_FileContents";
            textBox_FileContents.ScrollBars = ScrollBars.Horizontal;
            textBox_FileContents.Size = new Size(1007, 84);
            textBox_FileContents.TabIndex = 2;
            textBox_FileContents.Text = "textBox_FileContents";
            textBox_FileContents.ThemeName = "Windows8";
            textBox_FileContents.WordWrap = false;
            textBox_FileContents.DragDrop += panel_dragdrop_DragDrop;
            textBox_FileContents.DragEnter += panel_dragdrop_DragEnter;
            // 
            // gridViewSettings
            // 
            gridViewSettings.AllowDrop = true;
            gridViewSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridViewSettings.Location = new Point(0, 294);
            gridViewSettings.Margin = new Padding(0);
            gridViewSettings.MasterTemplate.AllowAddNewRow = false;
            gridViewSettings.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.Name = "ndx";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 37;
            gridViewTextBoxColumn2.HeaderText = "Parameter";
            gridViewTextBoxColumn2.Name = "parameter";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 59;
            gridViewTextBoxColumn3.DataType = typeof(int);
            gridViewTextBoxColumn3.HeaderText = "Encrypted";
            gridViewTextBoxColumn3.Name = "encrypted";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = ContentAlignment.MiddleRight;
            gridViewTextBoxColumn3.Width = 58;
            gridViewTextBoxColumn4.DataType = typeof(int);
            gridViewTextBoxColumn4.HeaderText = "Value";
            gridViewTextBoxColumn4.Name = "value";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 36;
            gridViewTextBoxColumn5.DataType = typeof(int);
            gridViewTextBoxColumn5.HeaderText = "Default";
            gridViewTextBoxColumn5.Name = "default";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 44;
            gridViewTextBoxColumn6.DataType = typeof(int);
            gridViewTextBoxColumn6.HeaderText = "Min";
            gridViewTextBoxColumn6.Name = "min";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 27;
            gridViewTextBoxColumn7.DataType = typeof(int);
            gridViewTextBoxColumn7.HeaderText = "Max";
            gridViewTextBoxColumn7.Name = "max";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 29;
            conditionalFormattingObject1.CellBackColor = Color.Empty;
            conditionalFormattingObject1.CellForeColor = Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject1.Name = "NewCondition0";
            conditionalFormattingObject1.RowBackColor = Color.Empty;
            conditionalFormattingObject1.RowForeColor = Color.Empty;
            conditionalFormattingObject1.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject1.TValue1 = "0";
            conditionalFormattingObject2.CellBackColor = Color.Empty;
            conditionalFormattingObject2.CellForeColor = Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject2.Name = "NewCondition1";
            conditionalFormattingObject2.RowBackColor = Color.Empty;
            conditionalFormattingObject2.RowForeColor = Color.Empty;
            conditionalFormattingObject2.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject2.TValue1 = "1";
            conditionalFormattingObject3.CellBackColor = Color.Empty;
            conditionalFormattingObject3.CellForeColor = Color.Empty;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition2";
            conditionalFormattingObject3.RowBackColor = Color.Empty;
            conditionalFormattingObject3.RowForeColor = Color.Empty;
            conditionalFormattingObject3.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject3.TValue1 = "2";
            conditionalFormattingObject4.CellBackColor = Color.Empty;
            conditionalFormattingObject4.CellForeColor = Color.Empty;
            conditionalFormattingObject4.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject4.Name = "NewCondition3";
            conditionalFormattingObject4.RowBackColor = Color.Empty;
            conditionalFormattingObject4.RowForeColor = Color.Empty;
            conditionalFormattingObject4.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject4.TValue1 = "3";
            conditionalFormattingObject5.CellBackColor = Color.Empty;
            conditionalFormattingObject5.CellForeColor = Color.Empty;
            conditionalFormattingObject5.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject5.Name = "NewCondition4";
            conditionalFormattingObject5.RowBackColor = Color.Empty;
            conditionalFormattingObject5.RowForeColor = Color.Empty;
            conditionalFormattingObject5.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject5.TValue1 = "4";
            conditionalFormattingObject6.CellBackColor = Color.Empty;
            conditionalFormattingObject6.CellForeColor = Color.Empty;
            conditionalFormattingObject6.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject6.Name = "NewCondition5";
            conditionalFormattingObject6.RowBackColor = Color.Empty;
            conditionalFormattingObject6.RowForeColor = Color.Empty;
            conditionalFormattingObject6.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject6.TValue1 = "5";
            conditionalFormattingObject7.CellBackColor = Color.Empty;
            conditionalFormattingObject7.CellForeColor = Color.Empty;
            conditionalFormattingObject7.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject7.Name = "NewCondition6";
            conditionalFormattingObject7.RowBackColor = Color.Empty;
            conditionalFormattingObject7.RowForeColor = Color.Empty;
            conditionalFormattingObject7.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject7.TValue1 = "6";
            conditionalFormattingObject8.CellBackColor = Color.Empty;
            conditionalFormattingObject8.CellForeColor = Color.Empty;
            conditionalFormattingObject8.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject8.Name = "NewCondition7";
            conditionalFormattingObject8.RowBackColor = Color.Empty;
            conditionalFormattingObject8.RowForeColor = Color.Empty;
            conditionalFormattingObject8.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject8.TValue1 = "7";
            conditionalFormattingObject9.CellBackColor = Color.Empty;
            conditionalFormattingObject9.CellForeColor = Color.Empty;
            conditionalFormattingObject9.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject9.Name = "NewCondition8";
            conditionalFormattingObject9.RowBackColor = Color.Empty;
            conditionalFormattingObject9.RowForeColor = Color.Empty;
            conditionalFormattingObject9.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject9.TValue1 = "8";
            conditionalFormattingObject10.CellBackColor = Color.Empty;
            conditionalFormattingObject10.CellForeColor = Color.Empty;
            conditionalFormattingObject10.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject10.Name = "NewCondition9";
            conditionalFormattingObject10.RowBackColor = Color.Empty;
            conditionalFormattingObject10.RowForeColor = Color.Empty;
            conditionalFormattingObject10.TextAlignment = ContentAlignment.MiddleRight;
            conditionalFormattingObject10.TValue1 = "9";
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject4);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject5);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject6);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject7);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject8);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject9);
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject10);
            gridViewTextBoxColumn8.HeaderText = "Displayed As";
            gridViewTextBoxColumn8.Name = "displayedAs";
            gridViewTextBoxColumn8.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 72;
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            gridViewSettings.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            gridViewSettings.MasterTemplate.MultiSelect = true;
            gridViewSettings.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor1.PropertyName = "ndx";
            gridViewSettings.MasterTemplate.SortDescriptors.Add(sortDescriptor1);
            gridViewSettings.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gridViewSettings.Name = "gridViewSettings";
            gridViewSettings.ReadOnly = true;
            gridViewSettings.ShowGroupPanel = false;
            gridViewSettings.ShowGroupPanelScrollbars = false;
            gridViewSettings.Size = new Size(1007, 404);
            gridViewSettings.TabIndex = 3;
            gridViewSettings.ThemeName = "Windows8";
            gridViewSettings.DragDrop += panel_dragdrop_DragDrop;
            gridViewSettings.DragEnter += panel_dragdrop_DragEnter;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.Controls.Add(textBox_FileInfo, 0, 0);
            tableLayoutPanel1.Controls.Add(textBox_Messages, 1, 0);
            tableLayoutPanel1.Location = new Point(0, 196);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1007, 95);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // textBox_Messages
            // 
            textBox_Messages.AllowDrop = true;
            textBox_Messages.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox_Messages.AutoScroll = true;
            textBox_Messages.AutoSize = false;
            textBox_Messages.Location = new Point(305, 3);
            textBox_Messages.Multiline = true;
            textBox_Messages.Name = "textBox_Messages";
            textBox_Messages.ScrollBars = ScrollBars.Vertical;
            textBox_Messages.Size = new Size(699, 89);
            textBox_Messages.TabIndex = 3;
            textBox_Messages.Text = "textBox_Messages";
            textBox_Messages.ThemeName = "Windows8";
            textBox_Messages.WordWrap = false;
            textBox_Messages.DragDrop += panel_dragdrop_DragDrop;
            textBox_Messages.DragEnter += panel_dragdrop_DragEnter;
            // 
            // fileSystemWatcher1
            // 
            fileSystemWatcher1.EnableRaisingEvents = true;
            fileSystemWatcher1.SynchronizingObject = this;
            // 
            // ParameterDebugForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1007, 698);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(textBox_FileContents);
            Controls.Add(gridViewSettings);
            Controls.Add(panel_dragdrop);
            Location = new Point(50, 50);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ParameterDebugForm";
            RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Parameter File Tester";
            ThemeName = "Windows8";
            Load += ParameterDebugForm_Load;
            DragDrop += panel_dragdrop_DragDrop;
            DragEnter += panel_dragdrop_DragEnter;
            Resize += ParameterDebugForm_Resize;
            ((System.ComponentModel.ISupportInitialize)panel_dragdrop).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox_FileInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox_FileContents).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSettings.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSettings).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textBox_Messages).EndInit();
            ((System.ComponentModel.ISupportInitialize)fileSystemWatcher1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
