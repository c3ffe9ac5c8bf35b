/*
 * Collects the user's description of a problem and uploads it with the log file as two form
 * fields. An empty description stops the upload before anything is read. Failures show in the red
 * status line and leave the form open, so the user can edit and send again; only a successful
 * upload closes the form.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using NLog;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// Upload bug report and log file: posts the user's description of the problem and the log file
    /// to the address in Properties.Settings.LogUploadAddress.
    /// </summary>
    public class LogUpload : RadForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public LogUpload()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as empty, so "   " is refused.
            if (textBoxDescription.Text.Trim().Length == 0)
            {
                labelStatus.Text = "Please describe the problem before sending.";
                return;
            }

            try
            {
                // The log is read from the temp directory while the request is being built, so a
                // missing file fails in the same way as a failed upload.
                using (new Utilities.WaitCursor("Uploading the log file"))
                using (var client = new WebClient())
                    client.UploadValues(Properties.Settings.Default.LogUploadAddress, new NameValueCollection
                    {
                        { "description", textBoxDescription.Text },
                        { "log", File.ReadAllText(Path.GetTempPath() + "joystick-config_log.txt") },
                    });
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                labelStatus.Text = "Upload failed: " + ex.Message;
                return;
            }

            // The success is logged and shown on the main status line before the form closes.
            Log.Info("Bug report and log file uploaded");
            Globals.Status = "Bug report and log file uploaded";
            Close();
        }

        #endregion

        #region Designer

        private IContainer components;
        private RadLabel labelDescription;
        private RadTextBox textBoxDescription;
        private RadLabel labelStatus;
        private RadButton buttonSend;
        private Windows8Theme windows8Theme1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelDescription = new RadLabel();
            textBoxDescription = new RadTextBox();
            labelStatus = new RadLabel();
            buttonSend = new RadButton();
            windows8Theme1 = new Windows8Theme();
            ((ISupportInitialize)labelDescription).BeginInit();
            ((ISupportInitialize)textBoxDescription).BeginInit();
            ((ISupportInitialize)labelStatus).BeginInit();
            ((ISupportInitialize)buttonSend).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            labelDescription.Location = new Point(9, 9);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new Size(409, 18);
            labelDescription.TabIndex = 0;
            labelDescription.Text = "Please describe the problem:";

            textBoxDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxDescription.Location = new Point(9, 30);
            textBoxDescription.Multiline = true;
            textBoxDescription.Name = "textBoxDescription";
            textBoxDescription.ScrollBars = ScrollBars.Vertical;
            textBoxDescription.Size = new Size(409, 285);
            textBoxDescription.TabIndex = 1;
            textBoxDescription.ThemeName = "Windows8";

            labelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelStatus.ForeColor = Color.Red;
            labelStatus.Location = new Point(9, 328);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new Size(322, 18);
            labelStatus.TabIndex = 3;
            labelStatus.Text = "";

            buttonSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSend.Location = new Point(337, 325);
            buttonSend.Name = "buttonSend";
            buttonSend.Size = new Size(78, 24);
            buttonSend.TabIndex = 2;
            buttonSend.Text = "&Send";
            buttonSend.ThemeName = "Windows8";
            buttonSend.Click += buttonSend_Click;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(427, 360);
            Controls.Add(buttonSend);
            Controls.Add(labelStatus);
            Controls.Add(textBoxDescription);
            Controls.Add(labelDescription);
            Location = new Point(50, 50);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(435, 250);
            Name = "LogUpload";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.Manual;
            Text = "Upload Bug Report and Log File";
            ThemeName = "Windows8";

            ((ISupportInitialize)labelDescription).EndInit();
            ((ISupportInitialize)textBoxDescription).EndInit();
            ((ISupportInitialize)labelStatus).EndInit();
            ((ISupportInitialize)buttonSend).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
