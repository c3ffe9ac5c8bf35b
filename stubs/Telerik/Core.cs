// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. Core: elements, items and the collections that put items on tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum RadAutoSizeMode { FitToAvailableSize, WrapAroundChildren }
    public enum GradientStyles { Solid, Linear }
    public enum ValueResetFlags { Local }

    // A Rad control is a WinForms control with an element tree; an interface because the
    // controls derive from different WinForms controls.
    public interface RadControl
    {
        RootRadElement RootElement { get; }
        RadElement GetChildAt(int index);
        bool TabStop { get; set; }
        bool Enabled { get; set; }
    }

    public class RadCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        public void AddRange(params T[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }

    public class RadElementCollection : Collection<RadElement> { }

    // An element stores what is set on it; the ones that stand for a WinForms control or tool
    // strip item (their host) pass what shows (text, image, colours, font, ...) on to it.
    public class RadElement
    {
        object host;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public RadElement(params RadElement[] children) { foreach (var child in children) Children.Add(child); }

        internal RadElement Bind(object target) { host = target; return this; }
        public RadElementCollection Children { get; } = new RadElementCollection();
        public RadElement GetChildAt(int index) => Children[index];

        PropertyInfo HostProperty(string name)
        {
            for (var type = host?.GetType(); type != null; type = type.BaseType)
            {
                var p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0) return p;
            }
            return null;
        }

        protected T Get<T>(string name, T fallback = default)
        {
            var p = HostProperty(name);
            if (p != null && typeof(T).IsAssignableFrom(p.PropertyType)) return (T)p.GetValue(host);
            return values.TryGetValue(name, out var v) ? (T)v : fallback;
        }

        protected void Set(string name, object value)
        {
            values[name] = value;
            var p = HostProperty(name);
            if (p == null || (value != null && !p.PropertyType.IsInstanceOfType(value))) return;
            try { p.SetValue(host, value); }
            catch (TargetInvocationException) { } // e.g. a transparent back colour the control refuses
        }

        public string Name { get => Get(nameof(Name), ""); set => Set(nameof(Name), value); }
        public string Text { get => Get(nameof(Text), ""); set => Set(nameof(Text), value); }
        public Image Image { get => Get<Image>(nameof(Image)); set => Set(nameof(Image), value); }
        public Font Font { get => Get(nameof(Font), Control.DefaultFont); set => Set(nameof(Font), value); }
        public Color ForeColor { get => Get(nameof(ForeColor), Color.Black); set => Set(nameof(ForeColor), value); }
        public Color BackColor { get => Get(nameof(BackColor), Color.Transparent); set => Set(nameof(BackColor), value); }
        public bool Enabled { get => Get(nameof(Enabled), true); set => Set(nameof(Enabled), value); }
        public ContentAlignment TextAlignment { get => Get("TextAlign", ContentAlignment.MiddleLeft); set => Set("TextAlign", value); }
        public TextImageRelation TextImageRelation { get => Get(nameof(TextImageRelation), TextImageRelation.Overlay); set => Set(nameof(TextImageRelation), value); }
        public Size MinSize { get => Get<Size>("MinimumSize"); set => Set("MinimumSize", value); }
        public Size MaxSize { get => Get<Size>("MaximumSize"); set => Set("MaximumSize", value); }
        public bool AutoSize { get => Get<bool>(nameof(AutoSize)); set => Set(nameof(AutoSize), value); }
        public string ToolTipText { get => Get(nameof(ToolTipText), ""); set => Set(nameof(ToolTipText), value); }

        /// <summary>
        /// Hidden and Collapsed both just hide the host here; in Telerik a Hidden element still
        /// takes its space in the layout and a Collapsed one does not.
        /// </summary>
        public ElementVisibility Visibility
        {
            get => Get(nameof(Visibility), ElementVisibility.Visible);
            set { Set(nameof(Visibility), value); Set("Visible", value == ElementVisibility.Visible); }
        }

        public Size Size { get => Get<Size>(nameof(Size)); set => Set(nameof(Size), value); }
        public Rectangle Bounds { get => Get<Rectangle>(nameof(Bounds)); set { Set(nameof(Bounds), value); Size = value.Size; } }

        // Set by the designer code; nothing here shows them.
        public Padding Padding, Margin;
        public ContentAlignment Alignment;
        public RadAutoSizeMode AutoSizeMode;
        public bool StretchHorizontally, StretchVertically, ShowHorizontalLine, UseCompatibleTextRendering, TextWrap, DrawBorder;
        public System.Drawing.Text.TextRenderingHint TextRenderingHint, DisabledTextRenderingHint;
        public string DisplayName;
    }

    public class VisualElement : RadElement
    {
        public static readonly object BackColorProperty = nameof(BackColor), ForeColorProperty = nameof(ForeColor);
        /// <summary>
        /// Sets the colour to Color.Empty instead of clearing a local value, and any property other
        /// than BackColorProperty resets ForeColor; Telerik's ResetValue returns the named property
        /// to its inherited or themed value.
        /// </summary>
        public void ResetValue(object property, ValueResetFlags flags)
        {
            if (property == BackColorProperty) BackColor = Color.Empty; else ForeColor = Color.Empty;
        }
    }

    // The element tree's root; its Enabled keeps a control drawn normally while the control
    // itself is disabled, so it is not passed on.
    public class RootRadElement : RadElement
    {
        public RootRadElement() { }
        internal RootRadElement(Control owner, params RadElement[] children) : base(children) { Bind(owner); }
        public new bool Enabled { get; set; } = true;
        /// <summary>
        /// Only stored; no shape is applied to the control.
        /// </summary>
        public bool ApplyShapeToControl { get; set; }
    }

    // An item that shows as a tool strip item (menus, status strip, command bar, drop-downs).
    public class RadItem : RadElement
    {
        internal readonly ToolStripItem Tool;

        internal RadItem(ToolStripItem tool, params RadElement[] children) : base(children)
        {
            Tool = tool;
            Bind(tool);
            if (tool != null) tool.Click += (s, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;
        public void PerformClick() => Tool?.PerformClick();
    }

    // Items of an element or control; those added are put on the tool strip collection attached.
    public class RadItemOwnerCollection : RadCollection<RadItem>
    {
        ToolStripItemCollection target;

        internal RadItemOwnerCollection(ToolStripItemCollection target = null) { Attach(target); Added = item => this.target?.Add(item.Tool); }

        internal void Attach(ToolStripItemCollection items) { target = items; if (items != null) foreach (var item in this) items.Add(item.Tool); }

        public RadItem this[string name] => this.FirstOrDefault(item => item.Name == name);

        protected override void RemoveItem(int index) { target?.Remove(this[index].Tool); base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var item in this) target?.Remove(item.Tool); base.ClearItems(); }
    }

    public class RadTypeResolver
    {
        public static RadTypeResolver Instance { get; } = new RadTypeResolver();
        /// <summary>
        /// Only stored; it changes no type lookup here.
        /// </summary>
        public bool ResolveTypesInCurrentAssembly { get; set; }
    }

    // Telerik shows HTML-like markup in Text; the WinForms controls show plain text.
    internal static class Markup
    {
        public static string Plain(string text)
        {
            // Only text beginning with <html> is converted: <br> and paragraph breaks become line
            // breaks and every other tag is dropped, so colour, size and bold markup that Telerik
            // renders is lost.
            if (text == null || !text.TrimStart().StartsWith("<html>", StringComparison.OrdinalIgnoreCase)) return text;
            var lines = System.Text.RegularExpressions.Regex.Replace(text, @"<br\s*/?>|</p>\s*<p>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(lines, "<[^>]*>", ""));
        }

        public static TextFormatFlags Flags(ContentAlignment alignment)
        {
            var a = (int)alignment;
            return ((a & 0x111) != 0 ? TextFormatFlags.Left : (a & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter)
                | ((a & 0x7) != 0 ? TextFormatFlags.Top : (a & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ImageScaling { None, SizeToFit }
    public enum ToggleState { Off, On }
    public enum TickStyles { BottomRight }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : RadElement { }

    public class ImagePrimitive : RadElement
    {
        public Enumerations.ImageScaling ImageScaling { get; set; }
    }

    public class TextPrimitive : RadElement
    {
        public bool LineLimit { get; set; }
    }
}

namespace Telerik.WinControls.Layouts
{
    public class DockLayoutPanel : RadElement
    {
        public DockLayoutPanel(params RadElement[] children) : base(children) { }
    }
}

namespace Telerik.WinControls.Layout
{
    public class WrapLayoutPanel : RadElement { }
}
