/*
 * Builds a small dialog with Open, Save and Transfer sections for joystick parameter files, and
 * hides the sections the current user or the connected joysticks cannot use. The constructor reads
 * the global joystick state to decide which sections to keep, then ResizeLayout removes the hidden
 * rows and shrinks the window to match. When the form is first shown, it can run one buffered
 * action by clicking Open or Save for the caller. Transfer copies the active joystick's parameters
 * to every other connected joystick and reports one combined result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

// ReSharper disable ImplicitlyCapturedClosure

namespace JoystickProgrammer.Forms
{
    public sealed class ParameterFileActions : RadForm
    {
        /// <summary>
        /// Passed to the constructor and run once from the Shown handler. NewFile and SaveFile both
        /// lead to the Save button.
        /// </summary>
        public enum OnVisibleAction
        {
            None = 0,
            NewFile = 1,
            OpenFile = 2,
            SaveFile = 3
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reset to None after the first Shown event, so later Shown events do nothing.
        /// </summary>
        private OnVisibleAction _bufferedAction;
        /// <summary>
        /// Taken from the designer MinimumSize before ResizeLayout changes it. With the designer
        /// value of 362, each removed section is subtracted from this number.
        /// </summary>
        private readonly int _minHeight;
        private readonly bool _showSave;
        private readonly bool _showTransfer;
        private readonly bool _debug;
        /// <summary>
        /// Set to -1 when no joystick is active. It is only used in the transfer description text.
        /// </summary>
        private readonly int _activeID;

        private IContainer components;
        private Windows8Theme windows8Theme1;
        private Windows7Theme windows7Theme1;
        private RadGroupBox groupBoxOpen;
        private RadGroupBox groupBoxSave;
        private RadGroupBox groupBoxTransfer;
        private RadButton buttonOpen;
        private RadButton buttonSaveFile;
        private RadButton buttonTransfer;
        private RadLabel labelTransferText;
        private PictureBox pictureBoxNoJoystick;
        private RadLabel labelNoJoystick;
        private TableLayoutPanel tableLayoutPanel1;
        private RadSeparator radSeparator1;
        private RadButton buttonDone;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private RadLabel labelTransferStatus;
        private TableLayoutPanel tableLayoutPanel5;
        private RadLabel labelWarning;
        private PictureBox picWarning;


        public ParameterFileActions(OnVisibleAction bufferedAction = OnVisibleAction.None)
        {
            InitializeComponent();

            if (ParentForm != null)
                Location = new Point(ParentForm.Location.X + 50, ParentForm.Location.Y + 50);

            if (Globals.IsTorlalor)
                Text = "Personality Files";

            ActiveControl = buttonDone;

            labelTransferStatus.Text = string.Empty;
            // Service technicians get no Save section. Because labelNoJoystick and its icon sit
            // inside the Save group box, the no-joystick warning is removed along with that
            // section.
            _showSave = !Globals.IsTorlalorServiceTech;
            _showTransfer = false;

            _bufferedAction = bufferedAction;

            if (Globals.Joysticks.HasActiveJoystick)
                _activeID = Globals.Joysticks.ActiveJoystickID;
            else if (_debug)
                _activeID = 2;
            else
                _activeID = -1;

            if (Globals.Joysticks.HasActiveJoystick || _debug)
            {
                // Transfer needs a source and at least one target. With Count 2 the text says
                // "other Joystick"; with Count 4 it says "3 other Joysticks".
                if (Globals.Joysticks.HasActiveJoystick && Globals.Joysticks.Count > 1)
                {
                    _showTransfer = true;

                    buttonTransfer.Enabled = true;
                    groupBoxTransfer.Enabled = true;

                    string otherJoystick = Globals.Joysticks.Count == 2
                        ? "other Joystick"
                        : $"{Globals.Joysticks.Count - 1} other Joysticks";

                    labelTransferText.Text = $@"Transfer the parameters from Joystick ID {_activeID} to the {otherJoystick}";
                }
                else
                {
                    buttonTransfer.Enabled = false;
                    groupBoxTransfer.Enabled = false;

                    labelTransferText.Text = string.Empty;
                }
            }
            else
            {
                labelNoJoystick.Visible = pictureBoxNoJoystick.Visible = true;
            }

            // This must be read before ResizeLayout, which overwrites MinimumSize.
            _minHeight = MinimumSize.Height;

            ResizeLayout();
        }

        /// <summary>
        /// Called only from the constructor, and it disposes the hidden group boxes, so it cannot
        /// be run a second time. Rows 0, 2 and 4 of tableLayoutPanel1 hold Open, Save and Transfer.
        /// Rows 1 and 3 are 5-pixel gaps, row 5 is the separator and row 6 is the Done bar.
        /// </summary>
        private void ResizeLayout()
        {
            SuspendLayout();

            float openRowHeight = tableLayoutPanel1.RowStyles[0].Height;
            float saveRowHeight = tableLayoutPanel1.RowStyles[2].Height;
            float transferRowHeight = tableLayoutPanel1.RowStyles[4].Height;
            float sepRowHeight = tableLayoutPanel1.RowStyles[5].Height;

            float height = Size.Height;
            float minHeight = _minHeight;

            if (!_showSave || !_showTransfer)
            {
                if (!_showSave)
                {
                    saveRowHeight = 0f;

                    // The 20 covers the gap and margins around the box. If Save is hidden, the
                    // designer box height of 77 takes 97 off both the height and the minimum,
                    // giving a minimum of 265.
                    height -= groupBoxSave.Size.Height + 20;
                    minHeight -= groupBoxSave.Size.Height + 20;

                    Form.DisposeControls(groupBoxSave);
                    groupBoxSave.Dispose();
                }

                if (!_showTransfer)
                {
                    transferRowHeight = 0f;

                    height -= groupBoxTransfer.Size.Height + 20;
                    minHeight -= groupBoxTransfer.Size.Height + 20;

                    Form.DisposeControls(groupBoxTransfer);
                    groupBoxTransfer.Dispose();
                }

                float shownRowsPercent = openRowHeight + saveRowHeight + transferRowHeight;

                // Each shown row's percent becomes its share of the rows still shown. With the
                // designer values 30/30/40 and Save hidden, shownRowsPercent is 70, so Open becomes
                // about 42.9 and Transfer about 57.1.
                openRowHeight = openRowHeight / shownRowsPercent * 100;
                if (_showSave) saveRowHeight = saveRowHeight / shownRowsPercent * 100;
                if (_showTransfer) transferRowHeight = transferRowHeight / shownRowsPercent * 100;

                // With only Open left, the separator row is dropped too. Using the designer sizes,
                // the minimum becomes 362 - 97 - 122 - 16 = 127.
                if (!_showSave && !_showTransfer)
                {
                    radSeparator1.Dispose();

                    height -= 16;
                    minHeight -= sepRowHeight;

                    sepRowHeight = 0f;
                }
            }

            // All seven rows are rebuilt so the count still matches RowCount. Hidden sections keep
            // a zero-height row and a zero-height gap instead of being removed.
            tableLayoutPanel1.RowStyles.Clear();

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, openRowHeight));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, _showSave ? 5f : 0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, saveRowHeight));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, _showTransfer ? 5f : 0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, transferRowHeight));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, sepRowHeight));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));

            // This keeps MinimumSize from going negative if the subtracted heights are larger than
            // the starting minimum.
            if (minHeight < 0f)
                minHeight = 0f;

            Size = new Size(Size.Width, (int)height);
            MinimumSize = new Size(MinimumSize.Width, (int)minHeight);

            ResumeLayout(true);
        }

        private void buttonTransfer_Click(object sender, System.EventArgs e)
        {
            Globals.Status = @"Transferring Joystick Settings...";

            using (new Utilities.WaitCursor("Transferring Joystick Parameters"))
            using (new LogSection("Transferring Parameters"))
            {
                bool success = true;
                int xferCount = 1;
                // One fewer than the joystick count, because the active joystick is skipped in the
                // loop below.
                int totalCount = Globals.Joysticks.Count - 1;

                foreach (var joystick in Globals.Joysticks.ConnectedJoysticks)
                {
                    if (joystick.ID == Globals.Joysticks.ActiveJoystickID)
                        continue;

                    labelTransferStatus.Text = totalCount > 1
                        ? $@"Transferring to Joystick {xferCount} of {totalCount}"
                        : @"Transferring. Please Wait...";

                    // A failed transfer does not stop the loop. Any single false marks the whole
                    // run as failed, but the remaining joysticks are still tried.
                    bool transferred = Globals.Joystick.TransferTo(joystick.ID);

                    if (success && !transferred)
                        success = false;

                    xferCount++;
                }

                // The label keeps this result. Globals.Status is overwritten with "Parameter
                // Transfer Complete" once the using blocks finish.
                Globals.Status = labelTransferStatus.Text = @"Transfer " + (success ? "was successful" : "failed");
            }

            Globals.Status = @"Parameter Transfer Complete";
        }

        private void ButtonOpen_Click(object sender, System.EventArgs e)
        {
            // The form closes only when OpenFile returns true. Otherwise the dialog stays open for
            // another choice.
            if (ParameterFileUtilities.OpenFile())
                Close();
        }

        private void ButtonSave_Click(object sender, System.EventArgs e)
        {
            if (ParameterFileUtilities.SaveFile())
                Close();
        }

        private void ParameterFileForm_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void ParameterFileForm_Shown(object sender, System.EventArgs e)
        {
            switch (_bufferedAction)
            {
                // Buttons are clicked here rather than in the constructor, so any dialog they open
                // appears after this form is visible.
                case OnVisibleAction.OpenFile:
                    buttonOpen.PerformClick();
                    break;
                case OnVisibleAction.NewFile:
                case OnVisibleAction.SaveFile:
                    buttonSaveFile.PerformClick();
                    break;
            }

            _bufferedAction = OnVisibleAction.None;
        }

        private void buttonDone_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components. Child controls are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The row order of tableLayoutPanel1 set here must match the indices used
        /// by ResizeLayout. StartPosition is Manual, so the Location set in the constructor is
        /// respected. buttonDone is both the accept and the cancel button, so Enter and Esc both
        /// close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.windows8Theme1 = new Windows8Theme();
            this.windows7Theme1 = new Windows7Theme();
            this.groupBoxOpen = new RadGroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.buttonOpen = new RadButton();
            this.groupBoxSave = new RadGroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.buttonSaveFile = new RadButton();
            this.labelNoJoystick = new RadLabel();
            this.pictureBoxNoJoystick = new PictureBox();
            this.groupBoxTransfer = new RadGroupBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.buttonTransfer = new RadButton();
            this.labelTransferText = new RadLabel();
            this.labelTransferStatus = new RadLabel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.radSeparator1 = new RadSeparator();
            this.buttonDone = new RadButton();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.picWarning = new PictureBox();
            this.labelWarning = new RadLabel();
            ((ISupportInitialize)(this.groupBoxOpen)).BeginInit();
            this.groupBoxOpen.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.buttonOpen)).BeginInit();
            ((ISupportInitialize)(this.groupBoxSave)).BeginInit();
            this.groupBoxSave.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.buttonSaveFile)).BeginInit();
            ((ISupportInitialize)(this.labelNoJoystick)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNoJoystick)).BeginInit();
            ((ISupportInitialize)(this.groupBoxTransfer)).BeginInit();
            this.groupBoxTransfer.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)(this.buttonTransfer)).BeginInit();
            ((ISupportInitialize)(this.labelTransferText)).BeginInit();
            ((ISupportInitialize)(this.labelTransferStatus)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((ISupportInitialize)(this.buttonDone)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)(this.picWarning)).BeginInit();
            ((ISupportInitialize)(this.labelWarning)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOpen
            // 
            this.groupBoxOpen.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxOpen.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxOpen.Dock = DockStyle.Fill;
            this.groupBoxOpen.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.groupBoxOpen.HeaderText = " Open";
            this.groupBoxOpen.Location = new Point(0, 0);
            this.groupBoxOpen.Margin = new Padding(0);
            this.groupBoxOpen.Name = "groupBoxOpen";
            this.groupBoxOpen.Size = new Size(336, 77);
            this.groupBoxOpen.TabIndex = 0;
            this.groupBoxOpen.Text = " Open";
            this.groupBoxOpen.ThemeName = "Windows7";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 74F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.buttonOpen, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.picWarning, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelWarning, 2, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(2, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(332, 57);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Dock = DockStyle.Right;
            this.buttonOpen.Font = new Font("Arial", 9.75F);
            this.buttonOpen.Location = new Point(20, 16);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new Size(71, 24);
            this.buttonOpen.TabIndex = 101;
            this.buttonOpen.Text = "&Open";
            this.buttonOpen.ThemeName = "Windows8";
            this.buttonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            // 
            // groupBoxSave
            // 
            this.groupBoxSave.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxSave.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxSave.Dock = DockStyle.Fill;
            this.groupBoxSave.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.groupBoxSave.HeaderText = " Save";
            this.groupBoxSave.Location = new Point(0, 82);
            this.groupBoxSave.Margin = new Padding(0);
            this.groupBoxSave.Name = "groupBoxSave";
            this.groupBoxSave.Size = new Size(336, 77);
            this.groupBoxSave.TabIndex = 1;
            this.groupBoxSave.Text = " Save";
            this.groupBoxSave.ThemeName = "Windows7";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 74F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.buttonSaveFile, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelNoJoystick, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxNoJoystick, 1, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(2, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(332, 57);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // buttonSaveFile
            // 
            this.buttonSaveFile.Dock = DockStyle.Right;
            this.buttonSaveFile.Font = new Font("Arial", 9.75F);
            this.buttonSaveFile.Location = new Point(20, 16);
            this.buttonSaveFile.Name = "buttonSaveFile";
            this.buttonSaveFile.Size = new Size(71, 24);
            this.buttonSaveFile.TabIndex = 202;
            this.buttonSaveFile.Text = "&Save";
            this.buttonSaveFile.ThemeName = "Windows8";
            this.buttonSaveFile.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // labelNoJoystick
            // 
            this.labelNoJoystick.AutoSize = false;
            this.labelNoJoystick.BackColor = Color.Transparent;
            this.labelNoJoystick.Dock = DockStyle.Fill;
            this.labelNoJoystick.Font = new Font("Arial", 9.75F);
            this.labelNoJoystick.Location = new Point(171, 16);
            this.labelNoJoystick.Name = "labelNoJoystick";
            this.labelNoJoystick.Size = new Size(158, 24);
            this.labelNoJoystick.TabIndex = 3;
            this.labelNoJoystick.Text = "No Joystick Connected";
            this.labelNoJoystick.Visible = false;
            // 
            // pictureBoxNoJoystick
            // 
            this.pictureBoxNoJoystick.Dock = DockStyle.Right;
            this.pictureBoxNoJoystick.Image = Properties.Resources.warning;
            this.pictureBoxNoJoystick.Location = new Point(134, 13);
            this.pictureBoxNoJoystick.Margin = new Padding(3, 0, 3, 0);
            this.pictureBoxNoJoystick.Name = "pictureBoxNoJoystick";
            this.pictureBoxNoJoystick.Size = new Size(31, 30);
            this.pictureBoxNoJoystick.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxNoJoystick.TabIndex = 4;
            this.pictureBoxNoJoystick.TabStop = false;
            this.pictureBoxNoJoystick.Visible = false;
            // 
            // groupBoxTransfer
            // 
            this.groupBoxTransfer.AccessibleRole = AccessibleRole.Grouping;
            this.groupBoxTransfer.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxTransfer.Dock = DockStyle.Fill;
            this.groupBoxTransfer.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.groupBoxTransfer.HeaderText = " Transfer";
            this.groupBoxTransfer.Location = new Point(0, 164);
            this.groupBoxTransfer.Margin = new Padding(0);
            this.groupBoxTransfer.Name = "groupBoxTransfer";
            this.groupBoxTransfer.Size = new Size(336, 102);
            this.groupBoxTransfer.TabIndex = 2;
            this.groupBoxTransfer.Text = " Transfer";
            this.groupBoxTransfer.ThemeName = "Windows7";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 271F));
            this.tableLayoutPanel4.Controls.Add(this.buttonTransfer, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelTransferText, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelTransferStatus, 1, 2);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(2, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new Size(332, 82);
            this.tableLayoutPanel4.TabIndex = 33;
            // 
            // buttonTransfer
            // 
            this.buttonTransfer.Dock = DockStyle.Right;
            this.buttonTransfer.Font = new Font("Arial", 9.75F);
            this.buttonTransfer.Location = new Point(20, 50);
            this.buttonTransfer.Name = "buttonTransfer";
            this.buttonTransfer.Size = new Size(71, 24);
            this.buttonTransfer.TabIndex = 301;
            this.buttonTransfer.Text = "&Transfer";
            this.buttonTransfer.ThemeName = "Windows8";
            this.buttonTransfer.Click += new System.EventHandler(this.buttonTransfer_Click);
            // 
            // labelTransferText
            // 
            this.labelTransferText.AutoSize = false;
            this.labelTransferText.BackColor = Color.Transparent;
            this.tableLayoutPanel4.SetColumnSpan(this.labelTransferText, 2);
            this.labelTransferText.Dock = DockStyle.Fill;
            this.labelTransferText.Font = new Font("Arial", 9.75F);
            this.labelTransferText.Location = new Point(18, 8);
            this.labelTransferText.Margin = new Padding(18, 3, 48, 3);
            this.labelTransferText.Name = "labelTransferText";
            this.labelTransferText.Size = new Size(299, 36);
            this.labelTransferText.TabIndex = 4;
            this.labelTransferText.Text = "Transfer the parameters from Joystick ID 3 to the 2 other Joysticks";
            // 
            // labelTransferStatus
            // 
            this.labelTransferStatus.AutoSize = false;
            this.labelTransferStatus.BackColor = Color.Transparent;
            this.labelTransferStatus.Dock = DockStyle.Fill;
            this.labelTransferStatus.Font = new Font("Arial", 9.75F);
            this.labelTransferStatus.Location = new Point(97, 50);
            this.labelTransferStatus.Margin = new Padding(3, 3, 34, 3);
            this.labelTransferStatus.Name = "labelTransferStatus";
            this.labelTransferStatus.Size = new Size(234, 24);
            this.labelTransferStatus.TabIndex = 303;
            this.labelTransferStatus.Text = "Transferring to Joystick 1 of 2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.radSeparator1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxOpen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxTransfer, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxSave, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 6);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(9, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new Size(336, 323);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // radSeparator1
            // 
            this.radSeparator1.Dock = DockStyle.Bottom;
            this.radSeparator1.Location = new Point(3, 278);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new Size(330, 1);
            this.radSeparator1.TabIndex = 4;
            this.radSeparator1.ThemeName = "Windows8";
            // 
            // buttonDone
            // 
            this.buttonDone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonDone.DialogResult = DialogResult.Cancel;
            this.buttonDone.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.buttonDone.Location = new Point(262, 8);
            this.buttonDone.Margin = new Padding(6, 8, 3, 9);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new Size(71, 24);
            this.buttonDone.TabIndex = 901;
            this.buttonDone.Text = "&Done";
            this.buttonDone.ThemeName = "Windows8";
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel5.Controls.Add(this.buttonDone, 2, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(0, 282);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(336, 41);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // picWarning
            // 
            this.picWarning.Dock = DockStyle.Right;
            this.picWarning.Enabled = false;
            this.picWarning.Image = Properties.Resources.warning;
            this.picWarning.Location = new Point(133, 13);
            this.picWarning.Margin = new Padding(3, 0, 3, 0);
            this.picWarning.MaximumSize = new Size(32, 32);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new Size(32, 30);
            this.picWarning.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picWarning.TabIndex = 5;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // labelWarning
            // 
            this.labelWarning.AutoSize = false;
            this.labelWarning.BackColor = Color.Transparent;
            this.labelWarning.Dock = DockStyle.Fill;
            this.labelWarning.Enabled = false;
            this.labelWarning.Font = new Font("Arial", 9.75F);
            this.labelWarning.Location = new Point(171, 16);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new Size(158, 24);
            this.labelWarning.TabIndex = 6;
            this.labelWarning.Text = "Joystick is Read-Only.";
            this.labelWarning.Visible = false;
            // 
            // ParameterFileActions
            // 
            this.AcceptButton = this.buttonDone;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.buttonDone;
            this.ClientSize = new Size(354, 332);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Location = new Point(50, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(362, 362);
            this.Name = "ParameterFileActions";
            this.Padding = new Padding(9, 9, 9, 0);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Parameter Files";
            this.ThemeName = "Windows8";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.ParameterFileForm_Shown);
            this.DragDrop += new DragEventHandler(this.ParameterFileForm_DragDrop);
            ((ISupportInitialize)(this.groupBoxOpen)).EndInit();
            this.groupBoxOpen.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.buttonOpen)).EndInit();
            ((ISupportInitialize)(this.groupBoxSave)).EndInit();
            this.groupBoxSave.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.buttonSaveFile)).EndInit();
            ((ISupportInitialize)(this.labelNoJoystick)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNoJoystick)).EndInit();
            ((ISupportInitialize)(this.groupBoxTransfer)).EndInit();
            this.groupBoxTransfer.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((ISupportInitialize)(this.buttonTransfer)).EndInit();
            ((ISupportInitialize)(this.labelTransferText)).EndInit();
            ((ISupportInitialize)(this.labelTransferStatus)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.radSeparator1)).EndInit();
            ((ISupportInitialize)(this.buttonDone)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((ISupportInitialize)(this.picWarning)).EndInit();
            ((ISupportInitialize)(this.labelWarning)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
