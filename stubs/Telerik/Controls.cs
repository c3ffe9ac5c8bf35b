// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. Controls derive from the nearest WinForms control; each keeps the
// element tree the program walks with GetChildAt. Designer code casts every Rad control to
// ISupportInitialize, so they implement it (with nothing to do).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls
{
    public enum DisplayStyle { Text }
    public enum RadMessageIcon { Question = (int)MessageBoxIcon.Question }

    public static class RadMessageBox
    {
        public static UI.RadMessageBoxForm Instance { get; } = new UI.RadMessageBoxForm();
        /// <summary>
        /// Does nothing here; Telerik applies the named theme to the message boxes shown
        /// afterwards.
        /// </summary>
        public static void SetThemeName(string themeName) { }
        /// <summary>
        /// Shows a plain WinForms MessageBox rather than Telerik's themed dialog, so the Instance
        /// form is never the one on screen.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, (MessageBoxIcon)icon);
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadDirection { Up }
    public enum ToggleStateMode { Click }
    public enum TrackBarLabelStyle { TopLeft, BottomRight }
    public enum TrackBarSnapModes { None }
    public enum PageViewItemSizeMode { EqualSize }
    public enum PageViewMode { Stack }
    public enum StackViewPosition { Bottom }
    public enum StackViewItemSelectionMode { ContentWithSelected }

    public class RadMessageBoxForm : Form { }

    public class RadFormTitleBarElement : RadElement
    {
        public RadElement HelpButton { get; } = new RadElement();
    }

    public class RadFormElement : RadElement
    {
        public RadFormTitleBarElement TitleBar { get; } = new RadFormTitleBarElement();
    }

    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadFormElement FormElement { get; } = new RadFormElement();
        /// <summary>
        /// Only stored, here and on the other Rad controls; no theme is applied, whereas Telerik
        /// restyles the control from it.
        /// </summary>
        public string ThemeName { get; set; }
        public bool EnableKeyMap { get; set; }
        public Enumerations.ImageScaling IconScaling { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButtonElement : RadElement
    {
        public RadButtonElement() : base(new FillPrimitive()) { }
    }

    public class RadButton : Button, RadControl, ISupportInitialize
    {
        public RadButton() { RootElement = new RootRadElement(this, new RadButtonElement().Bind(this)); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public override string Text { get => base.Text; set => base.Text = Markup.Plain(value); }
        public DisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// TextWrap and DisplayStyle are only stored and have no effect on the WinForms button
        /// here.
        /// </summary>
        public bool TextWrap { get; set; }
    }

    // Clicks again and again while held down.
    public class RadRepeatButton : RadButton
    {
        readonly Timer timer = new Timer();
        public RadRepeatButton() { timer.Tick += (s, e) => { timer.Interval = 60; if (Enabled) OnClick(e); }; }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { timer.Interval = 400; timer.Start(); } }
        protected override void OnMouseUp(MouseEventArgs e) { timer.Stop(); base.OnMouseUp(e); }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }

    // On a status strip it is a status label; in a RadLabel it passes on to the label.
    public class RadLabelElement : RadItem
    {
        public RadLabelElement() : this(new ToolStripStatusLabel()) { }
        internal RadLabelElement(object host) : base(host as ToolStripItem, new FillPrimitive(), new RadElement(), new RadElement(new ImagePrimitive(), new TextPrimitive())) { Bind(host); }
        public void UpdateLayout() => Tool?.Invalidate();
    }

    public class RadLabel : Label, RadControl, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; RootElement = new RootRadElement(this, new RadLabelElement(this)); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public override string Text { get => base.Text; set => base.Text = Markup.Plain(value); }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        public TextImageRelation TextImageRelation { get; set; }
        /// <summary>
        /// Only ImageBeforeText gets its own drawing below; other relations fall back to plain
        /// Label drawing, and TextWrap is only stored, unlike Telerik, which lays out every
        /// relation and wraps on request.
        /// </summary>
        public bool TextWrap { get; set; }

        bool ImageBeforeText => Image != null && TextImageRelation == TextImageRelation.ImageBeforeText;

        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            if (ImageBeforeText) size.Width += Math.Min(size.Height, Image.Height) + 3;
            return size;
        }

        // A Label draws its image under the text; Telerik puts it before the text, fitted.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!ImageBeforeText) { base.OnPaint(e); return; }
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var side = Math.Min(r.Height, Image.Height);
            e.Graphics.DrawImage(Image, r.X, r.Y + (r.Height - side) / 2, side * Image.Width / Image.Height, side);
            r = new Rectangle(r.X + side + 3, r.Y, r.Width - side - 3, r.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, Markup.Flags(TextAlign));
        }
    }

    // A panel that also shows its Text, as the drop zones do.
    public class RadPanel : Panel, ISupportInitialize
    {
        public RadPanel() { ResizeRedraw = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Markup.Plain(Text), Font, ClientRectangle, ForeColor, Markup.Flags(TextAlignment) | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }

    public class GroupBoxHeader : RadElement { }

    public class RadGroupBoxElement : RadElement
    {
        public RadGroupBoxElement() : base(new RadElement(new FillPrimitive()), new GroupBoxHeader()) { }
    }

    public class RadGroupBox : GroupBox, RadControl, ISupportInitialize
    {
        public RadGroupBox() { RootElement = new RootRadElement(this, new RadGroupBoxElement()); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public string HeaderText { get => Text; set => Text = value; }

        // Telerik's padding already leaves room for the header; a GroupBox would add its own.
        public override Rectangle DisplayRectangle
        {
            get { var top = Math.Max(Padding.Top, Font.Height + 2); return new Rectangle(Padding.Left, top, Width - Padding.Horizontal, Height - top - Padding.Bottom); }
        }
    }

    // Form.ToReadOnly tests for these; the program never makes one.
    public class RadCheckBox : CheckBox { }
    public class RadDropDownList : ComboBox { }
    public class RadSpinEditor : NumericUpDown { }
    public class RadMultiColumnComboBox : ComboBox { }
    public class RadRangeSelector : Control { }

    public class RadTextBox : TextBox, RadControl, ISupportInitialize
    {
        public RadTextBox() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public bool AutoScroll { get; set; }
    }

    public class RadRadioButton : RadioButton, RadControl, ISupportInitialize
    {
        public RadRadioButton() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public bool IsChecked { get => Checked; set => Checked = value; }
    }

    // An on/off switch: a push-like check box that shows OnText or OffText.
    public class RadToggleSwitch : CheckBox, RadControl, ISupportInitialize
    {
        string onText = "ON", offText = "OFF";
        public RadToggleSwitch() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; RootElement = new RootRadElement(this); OnCheckedChanged(EventArgs.Empty); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public bool Value { get => Checked; set => Checked = value; }
        public string OnText { get => onText; set { onText = value; OnCheckedChanged(EventArgs.Empty); } }
        public string OffText { get => offText; set { offText = value; OnCheckedChanged(EventArgs.Empty); } }
        /// <summary>
        /// ThumbTickness and ToggleStateMode are only stored; this switch has no thumb to draw or
        /// drag and toggles on any click, as a check box does.
        /// </summary>
        public int ThumbTickness { get; set; }
        public ToggleStateMode ToggleStateMode { get; set; }
        protected override void OnCheckedChanged(EventArgs e) { Text = Checked ? onText : offText; base.OnCheckedChanged(e); }
    }

    public class RadSeparator : Control, ISupportInitialize
    {
        public RadSeparator() { ResizeRedraw = true; SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, Height / 2 + 1, Width, Height / 2 + 1);
        }
    }

    public class ActionButtonElement : RadElement { }

    public class RadDropDownButtonElement : RadElement
    {
        public RadDropDownButtonElement() : base(new RadElement(), new RadElement(new RadElement(), new ActionButtonElement())) { }
        public bool CanFocus { get; set; }
    }

    // A button that opens a menu of its items.
    public class RadDropDownButton : Button, RadControl, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public RadDropDownButton() { Items = new RadItemOwnerCollection(menu.Items); RootElement = new RootRadElement(this, new RadDropDownButtonElement().Bind(this)); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public RadItemOwnerCollection Items { get; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (Items.Count > 0) menu.Show(this, 0, Height); }
        protected override void Dispose(bool disposing) { if (disposing) menu.Dispose(); base.Dispose(disposing); }
    }

    public class TrackBarArrowButton : RadElement
    {
        public bool IsVertical { get; set; }
    }

    public class TrackBarLineElement : RadElement { }

    public class TrackBarScaleElement : RadElement
    {
        public Orientation Orientation { get; set; }
    }

    public class TrackBarScaleContainerElement : RadElement
    {
        public TrackBarScaleContainerElement() : base(new TrackBarScaleElement(), new TrackBarLineElement()) { }
        public Orientation Orientation { get; set; }
    }

    public class TrackBarBodyElement : RadElement
    {
        public TrackBarBodyElement() : base(new TrackBarScaleContainerElement()) { }
    }

    public class RadTrackBarElement : RadElement
    {
        public RadTrackBarElement() : base(new TrackBarArrowButton(), new TrackBarBodyElement(), new TrackBarArrowButton()) { }
    }

    // Telerik's track bar has float values; the WinForms one has whole numbers.
    public class RadTrackBar : TrackBar, RadControl
    {
        public RadTrackBar() { RootElement = new RootRadElement(this, new RadTrackBarElement().Bind(this)); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);

        public string ThemeName { get; set; }
        public new float Value { get => base.Value; set => base.Value = (int)Math.Round(Math.Max(Minimum, Math.Min(base.Maximum, value))); }
        /// <summary>
        /// Truncates a fractional maximum while Value rounds; Telerik keeps both as floats.
        /// </summary>
        public new float Maximum { get => base.Maximum; set => base.Maximum = (int)value; }
        public int SmallTickFrequency { get => TickFrequency; set => TickFrequency = value; }
        /// <summary>
        /// Hides TrackBar.TickStyle and, like the fields below, has no effect on how the bar is
        /// drawn here.
        /// </summary>
        public new Enumerations.TickStyles TickStyle { get; set; }
        public int LargeTickFrequency;
        public TrackBarLabelStyle LabelStyle;
        public TrackBarSnapModes SnapMode;
        public bool ShowButtons, AllowKeyNavigation;
    }

    public class RadHostItem : RadItem
    {
        internal readonly Control HostedControl;
        public RadHostItem(Control control) : base(null) { HostedControl = control; }
    }

    // Shows the control of one of its items at a time.
    public class RadRotator : Panel, ISupportInitialize
    {
        int current = -1;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        /// <summary>
        /// Running and LocationAnimation are only stored: items change only through Goto, Next and
        /// Previous, with no timer or sliding, unlike Telerik, whose rotator moves on by itself
        /// while Running.
        /// </summary>
        public bool Running { get; set; }
        public SizeF LocationAnimation { get; set; }

        public bool Goto(int index)
        {
            if (index < 0 || index >= Items.Count) return false;
            current = index;
            SuspendLayout();
            foreach (var item in Items)
                if (item is RadHostItem hosted && !Controls.Contains(hosted.HostedControl)) { hosted.HostedControl.Dock = DockStyle.Fill; Controls.Add(hosted.HostedControl); }
            if (Items[index] is RadHostItem host) host.HostedControl.BringToFront();
            ResumeLayout();
            return true;
        }

        public bool Next() => Goto((current + 1) % Math.Max(Items.Count, 1));
        public bool Previous() => Goto((current + Items.Count - 1) % Math.Max(Items.Count, 1));
    }

    public class RadOffice2007ScreenTipElement : RadElement { }

    public class RadPageViewLabelElement : RadElement { }

    public class RadPageViewStackElement : RadElement
    {
        public RadPageViewStackElement() : base(new RadElement(), new RadPageViewLabelElement(), new RadPageViewLabelElement()) { }
        public StackViewPosition StackPosition;
        public StackViewItemSelectionMode ItemSelectionMode;
        public int ItemSpacing;
        public PageViewItemSizeMode ItemSizeMode;
    }

    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
        public RadElement Item { get; } = new RadElement();
    }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }

    // The pages as tabs.
    public class RadPageView : TabControl, RadControl, ISupportInitialize
    {
        public RadPageView() { Multiline = true; RootElement = new RootRadElement(this, new RadPageViewStackElement().Bind(this)); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;
        public TabPageCollection Pages => TabPages;
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }
        /// <summary>
        /// DefaultPage, ItemSizeMode and ViewMode are only stored, and the Padding below hides
        /// Control.Padding without touching layout, so Telerik's stack view and item sizing never
        /// take effect here.
        /// </summary>
        public RadPageViewPage DefaultPage { get; set; }
        public new Padding Padding { get; set; }
        public PageViewItemSizeMode ItemSizeMode { get; set; }
        public PageViewMode ViewMode { get; set; }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new RadPageViewCancelEventArgs(e.TabPage as RadPageViewPage);
            if (args.Page != null) SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }
    }
}
