// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. Menus, status strip and command bar, on WinForms tool strips.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Layout;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class RadShortcut
    {
        internal readonly Keys Keys;
        /// <summary>
        /// Telerik's RadShortcut takes modifiers plus a sequence of keys pressed in turn. This stub
        /// ORs every key into one Keys value, so a sequence becomes a single combination.
        /// </summary>
        public RadShortcut(Keys modifiers, params Keys[] keys) { Keys = modifiers; foreach (var key in keys) Keys |= key; }
    }

    public class RadMenuItem : RadItem
    {
        ToolStripMenuItem Menu => (ToolStripMenuItem)Tool;

        public RadMenuItem() : base(new ToolStripMenuItem(), new FillPrimitive())
        {
            GetChildAt(0).Bind(Tool);
            Items = new RadItemOwnerCollection(Menu.DropDownItems);
            // Each added shortcut overwrites ShortcutKeys, so only the last one added works on the
            // menu item. Telerik's item answers to every shortcut in the collection.
            Shortcuts.Added = shortcut => Menu.ShortcutKeys = shortcut.Keys;
        }

        public RadItemOwnerCollection Items { get; }
        public RadCollection<RadShortcut> Shortcuts { get; } = new RadCollection<RadShortcut>();
        public bool IsChecked { get => Menu.Checked; set => Menu.Checked = value; }
        public bool CheckOnClick { get => Menu.CheckOnClick; set => Menu.CheckOnClick = value; }
        public ToggleState ToggleState { get => Menu.Checked ? ToggleState.On : ToggleState.Off; set => Menu.Checked = value == ToggleState.On; }
        public bool EnableElementShadow;
        public Font DescriptionFont;
    }

    public class RadMenuSeparatorItem : RadItem
    {
        public RadMenuSeparatorItem() : base(new ToolStripSeparator()) { }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public RadMenu() { Items = new RadItemOwnerCollection(base.Items); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// The theme name is only stored. Telerik loads and applies the named theme, while these
        /// controls keep the WinForms look.
        /// </summary>
        public string ThemeName { get; set; }
        public new RadItemOwnerCollection Items { get; }
    }

    public class RadStatusBarElement : RadElement
    {
        public RadStatusBarElement() : base(new RadElement(), new RadElement(), new WrapLayoutPanel(), new StatusBarBoxLayout()) { }
    }

    public class StatusBarBoxLayout : RadElement { }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        readonly RadElement root = new RadElement(new RadStatusBarElement());
        public RadStatusStrip() { AutoSize = false; Items = new RadItemOwnerCollection(base.Items); }
        public RadElement GetChildAt(int index) => root.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public new RadItemOwnerCollection Items { get; }
        public void SetSpring(RadItem item, bool spring) { if (item.Tool is ToolStripStatusLabel label) label.Spring = spring; }
    }

    public class UpperProgressIndicatorElement : RadElement { }

    public class RadProgressBarElement : RadItem
    {
        public RadProgressBarElement() : base(new ToolStripProgressBar(), new RadElement(), new UpperProgressIndicatorElement()) { }
        public int Value1 { get => ((ToolStripProgressBar)Tool).Value; set => ((ToolStripProgressBar)Tool).Value = value; }

        // How Telerik draws the bar; the WinForms bar has its own look.
        public int Value2, NumberOfColors, SeparatorGradientAngle, SeparatorNumberOfColors, SeparatorWidth, Step, StepWidth, SweepAngle;
        public bool Dash, IntegralDash, Hatch;
        public float GradientPercentage, GradientPercentage2, SeparatorGradientPercentage1, SeparatorGradientPercentage2;
        public Color SeparatorColor1, SeparatorColor2, SeparatorColor3, SeparatorColor4;
        public GradientStyles GradientStyle;
    }

    public class RadSplitButtonElement : RadItem
    {
        public RadSplitButtonElement() : base(new ToolStripSplitButton()) { Items = new RadItemOwnerCollection(((ToolStripSplitButton)Tool).DropDownItems); }
        public RadItemOwnerCollection Items { get; }
        public Size ArrowButtonMinSize;
        public RadItem DefaultItem;
        public DisplayStyle DisplayStyle;
        public bool ExpandArrowButton;
        public RadDirection DropDownDirection;
    }

    // Puts the items of its rows' strips on the tool strip.
    public class RadCommandBar : ToolStrip, ISupportInitialize
    {
        public RadCommandBar() { Rows.Added = row => { foreach (var strip in row.Strips) strip.Items.Attach(Items); }; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }
        public RadCollection<CommandBarRowElement> Rows { get; } = new RadCollection<CommandBarRowElement>();
    }

    public class CommandBarRowElement : RadElement
    {
        public RadCollection<CommandBarStripElement> Strips { get; } = new RadCollection<CommandBarStripElement>();
    }

    public class RadCommandBarOverflowButton : RadElement { }

    public class CommandBarStripElement : RadElement
    {
        public CommandBarStripElement() : base(new RadElement(), new RadElement(), new RadCommandBarOverflowButton()) { }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public RadCommandBarOverflowButton OverflowButton => (RadCommandBarOverflowButton)GetChildAt(2);
    }

    public class RadCommandBarBaseItem : RadItem
    {
        internal RadCommandBarBaseItem(ToolStripItem tool) : base(tool) { }
        public bool DrawText { get => Tool.DisplayStyle != ToolStripItemDisplayStyle.Image; set => Tool.DisplayStyle = value ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image; }
        public ContentAlignment ImageAlignment { get => Tool.ImageAlign; set => Tool.ImageAlign = value; }
        public Color BorderColor;
        public ImageLayout ImageLayout;
    }

    public class CommandBarButton : RadCommandBarBaseItem
    {
        public CommandBarButton() : base(new ToolStripButton()) { }
    }

    public class CommandBarSplitButton : RadCommandBarBaseItem
    {
        public CommandBarSplitButton() : base(new ToolStripSplitButton()) { Items = new RadItemOwnerCollection(((ToolStripSplitButton)Tool).DropDownItems); }
        public RadItemOwnerCollection Items { get; }
        public RadItem DefaultItem;
    }

    public class CommandBarLabel : RadCommandBarBaseItem
    {
        public CommandBarLabel() : base(new ToolStripLabel()) { }
    }

    public class CommandBarTextBox : RadCommandBarBaseItem
    {
        public CommandBarTextBox() : base(new SizedTextBox()) { }
        public string NullText;
        public event KeyEventHandler KeyUp { add => ((ToolStripTextBox)Tool).KeyUp += value; remove => ((ToolStripTextBox)Tool).KeyUp -= value; }
        public event EventHandler TextChanged { add => Tool.TextChanged += value; remove => Tool.TextChanged -= value; }

        // Mono's tool strip lays a text box out at its preferred width, which Mono gives as 0.
        sealed class SizedTextBox : ToolStripTextBox { public override Size GetPreferredSize(Size constrainingSize) => Size; }
    }
}
