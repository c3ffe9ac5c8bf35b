// Stand-in for NLog.Windows.Forms (not served by NuGet): the RichTextBoxTarget that the Log
// Watcher uses, with only the members it sets. It writes each log line into the given RichTextBox,
// coloured by level.
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog.Targets;

namespace NLog.Windows.Forms
{
    public enum RichTextBoxTargetMessageRetentionStrategy
    {
        None,
    }

    [Target("RichTextBox")]
    public sealed class RichTextBoxTarget : TargetWithLayout
    {
        public bool AutoScroll { get; set; }
        public int MaxLines { get; set; }
        public string FormName { get; set; }
        public string ControlName { get; set; }
        public Form TargetForm { get; set; }
        public RichTextBox TargetRichTextBox { get; set; }
        public bool AllowAccessoryFormCreation { get; set; }
        public RichTextBoxTargetMessageRetentionStrategy MessageRetention { get; set; }
        public bool UseDefaultRowColoringRules { get; set; }

        /// <summary>
        /// Writes only to TargetRichTextBox and drops the line when that box is missing, disposed
        /// or has no handle yet; FormName, ControlName and AllowAccessoryFormCreation are ignored,
        /// whereas NLog finds the box by form and control name.
        /// </summary>
        protected override void Write(LogEventInfo logEvent)
        {
            RichTextBox box = TargetRichTextBox;
            if (box == null || box.IsDisposed || !box.IsHandleCreated) return;
            string line = RenderLogEvent(Layout, logEvent);
            box.BeginInvoke((Action)(() => Append(box, line, logEvent.Level)));
        }

        private void Append(RichTextBox box, string line, LogLevel level)
        {
            if (box.IsDisposed) return;
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = UseDefaultRowColoringRules ? RowColor(level) : box.ForeColor;
            box.AppendText(line + Environment.NewLine);
            if (MaxLines > 0 && box.Lines.Length > MaxLines)
            {
                box.Select(0, box.GetFirstCharIndexFromLine(box.Lines.Length - MaxLines));
                box.SelectedText = string.Empty;
            }
            if (AutoScroll)
            {
                box.SelectionStart = box.TextLength;
                box.ScrollToCaret();
            }
        }

        private static Color RowColor(LogLevel level)
        {
            if (level >= LogLevel.Error) return Color.Red;
            if (level == LogLevel.Warn) return Color.Orange;
            if (level == LogLevel.Info) return Color.Black;
            return Color.Gray;
        }
    }
}
