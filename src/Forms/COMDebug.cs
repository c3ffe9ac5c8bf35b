/*
 * Sends one typed command on the active COM port and lists it beside its reply, so the device can
 * be probed by hand. Each press of Send, or Enter through AcceptButton, trims the text, adds a
 * carriage return and blocks under a wait cursor until the reply comes back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JoystickProgrammer.COM;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace JoystickProgrammer.Forms
{
    /// <summary>
    /// COM Port Messenger: sends a typed command such as "RD,1,14" on the open port and lists each
    /// command with its reply.
    /// </summary>
    public class COMDebug : RadForm
    {
        public COMDebug()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // With no open port nothing is sent, and the note goes into the same list as the
            // replies.
            if (!COMPorts.HasActiveCOMPort)
            {
                listMessages.Items.Add("No COM port is open.");
                return;
            }

            string command = textBoxCommand.Text.Trim();
            // The send blocks the UI thread, so the wait cursor stays up until the reply is back.
            using (new Utilities.WaitCursor())
                listMessages.Items.Add(command + "  >>  " + COMPort.SendDataLoop(command + "\r", 1));
            // Scrolls the list so that the newest line is always in view.
            listMessages.TopIndex = listMessages.Items.Count - 1;
        }

        #endregion

        #region Designer

        private IContainer components;
        private RadTextBox textBoxCommand;
        private RadButton buttonSend;
        private ListBox listMessages;
        private Windows8Theme windows8Theme1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBoxCommand = new RadTextBox();
            buttonSend = new RadButton();
            listMessages = new ListBox();
            windows8Theme1 = new Windows8Theme();
            ((ISupportInitialize)textBoxCommand).BeginInit();
            ((ISupportInitialize)buttonSend).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            textBoxCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxCommand.Location = new Point(9, 9);
            textBoxCommand.Name = "textBoxCommand";
            textBoxCommand.Size = new Size(325, 24);
            textBoxCommand.TabIndex = 0;
            textBoxCommand.ThemeName = "Windows8";

            buttonSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSend.Location = new Point(340, 9);
            buttonSend.Name = "buttonSend";
            buttonSend.Size = new Size(78, 24);
            buttonSend.TabIndex = 1;
            buttonSend.Text = "&Send";
            buttonSend.ThemeName = "Windows8";
            buttonSend.Click += buttonSend_Click;

            listMessages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listMessages.Font = new Font("Consolas", 9F);
            listMessages.IntegralHeight = false;
            listMessages.Location = new Point(9, 42);
            listMessages.Name = "listMessages";
            listMessages.Size = new Size(409, 309);
            listMessages.TabIndex = 2;

            AcceptButton = buttonSend;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(427, 360);
            Controls.Add(listMessages);
            Controls.Add(buttonSend);
            Controls.Add(textBoxCommand);
            Location = new Point(50, 50);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(435, 200);
            Name = "COMDebug";
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.Manual;
            Text = "COM Port Messenger";
            ThemeName = "Windows8";

            ((ISupportInitialize)textBoxCommand).EndInit();
            ((ISupportInitialize)buttonSend).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
