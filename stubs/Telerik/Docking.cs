// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. Docking: tab strips are TabControls and dock windows their pages.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;

namespace Telerik.WinControls.UI.Docking
{
    public enum DockState { Docked, TabbedDocument }
    public enum DocumentStripButtons { None }
    public enum SplitPanelSizeMode { Fill }

    public class SplitPanelSizeInfo
    {
        public Size AbsoluteSize, SplitterCorrection;
        public SplitPanelSizeMode SizeMode;
    }

    public class DockWindow : TabPage
    {
        public DocumentStripButtons DocumentButtons;
        public DockState PreviousDockState;
    }

    public class DocumentWindow : DockWindow { }

    public class ToolWindow : DockWindow
    {
        public string Caption;
    }

    public class DockTabStrip : TabControl, ISupportInitialize
    {
        // The (pin, close, float) buttons sit in a dock layout panel at the end of this chain.
        public DockTabStrip() { RootElement = new RootRadElement(this, new RadElement(new RadElement(), new RadElement(), new RadElement(new RadElement(new RadElement(), new RadElement(), new DockLayoutPanel(new RadElement(), new RadElement(), new RadElement()))))); }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public bool CanUpdateChildIndex { get; set; }
    }

    public class DocumentTabStrip : DockTabStrip
    {
        public DocumentTabStrip() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
    }

    public class ToolTabStrip : DockTabStrip
    {
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public bool TabStripVisible { get; set; } = true;
    }

    // What the dock and its document container share (Telerik's split container).
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        public RadSplitContainer() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public Orientation Orientation { get; set; }
    }

    public class DocumentContainer : RadSplitContainer
    {
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        protected override void OnControlAdded(ControlEventArgs e) { e.Control.Dock = DockStyle.Fill; base.OnControlAdded(e); }
    }

    // Its main document container fills what the other parts, docked at the bottom or right, leave.
    public class RadDock : RadSplitContainer
    {
        public DockWindow ActiveWindow { get; set; }
        public DocumentContainer MainDocumentContainer { get; set; }
        public bool IsCleanUpTarget { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control part in Controls)
                part.Dock = part == MainDocumentContainer ? DockStyle.Fill : Orientation == Orientation.Horizontal ? DockStyle.Bottom : DockStyle.Right;
            base.OnLayout(e);
        }
    }
}
