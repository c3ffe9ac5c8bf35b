// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. The property grid is the WinForms PropertyGrid showing a view of the
// selected object: hidden items left out, RadSortOrder kept, ReadOnly and RadRange enforced.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RadSortOrderAttribute : Attribute
    {
        public RadSortOrderAttribute(int value) { Value = value; }
        public int Value { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RadRangeAttribute : Attribute
    {
        public RadRangeAttribute(long minValue, long maxValue) { MinValue = minValue; MaxValue = maxValue; }
        public long MinValue { get; }
        public long MaxValue { get; }
    }

    public class PropertyStoreItem
    {
        public PropertyStoreItem(Type propertyType, string propertyName, object value, string description, string category, bool readOnly)
        {
            PropertyType = propertyType; PropertyName = propertyName; Value = value; Description = description; Category = category; ReadOnly = readOnly;
        }
        public Type PropertyType { get; }
        public string PropertyName { get; }
        public object Value { get; set; }
        public string Description { get; }
        public string Category { get; }
        public bool ReadOnly { get; }
    }

    // Its items show as the grid's rows; the grid refreshes when items are added or removed.
    public class RadPropertyStore : ObservableCollection<PropertyStoreItem> { }

    public class PropertyGridItem
    {
        readonly RadPropertyGrid grid;
        bool visible = true;
        internal PropertyGridItem(RadPropertyGrid grid, string name) { this.grid = grid; Name = name; }
        public string Name { get; }
        public bool Visible { get => visible; set { visible = value; grid.ShowSelected(); } }
    }

    public class PropertyGridItemCollection
    {
        readonly RadPropertyGrid grid;
        readonly Dictionary<string, PropertyGridItem> items = new Dictionary<string, PropertyGridItem>();
        internal PropertyGridItemCollection(RadPropertyGrid grid) { this.grid = grid; }
        public PropertyGridItem this[string name] => items.TryGetValue(name, out var item) ? item : items[name] = new PropertyGridItem(grid, name);
    }

    public class PropertyGridItemFormattingEventArgs : EventArgs
    {
        public PropertyGridItem Item { get; }
        public VisualElement VisualElement { get; }
    }

    public class PropertyGridTableElement : RadElement
    {
        /// <summary>
        /// Stored only: no indentation follows from it, unlike Telerik.
        /// </summary>
        public int ItemIndent;
    }

    public class RadPropertyGrid : PropertyGrid, ISupportInitialize
    {
        readonly RadElement root = new RadElement(new RadElement(new RadElement(), new RadElement(new PropertyGridTableElement())));
        object selected;

        public RadPropertyGrid()
        {
            Items = new PropertyGridItemCollection(this);
            PropertySort = PropertySort.Categorized;
            ToolbarVisible = false;
            GetChildAt(0).GetChildAt(1).GetChildAt(0).Bind(this);
        }
        public RadElement GetChildAt(int index) => root.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public string ThemeName { get; set; }

        // Rows cannot be styled one by one in a WinForms PropertyGrid, so this is never raised.
        public event EventHandler<PropertyGridItemFormattingEventArgs> ItemFormatting { add { } remove { } }
        public PropertyGridItemCollection Items { get; }
        /// <summary>
        /// ItemIndent, HelpBarHeight and SortOrder are plain fields that nothing reads. In Telerik
        /// they set the row indent, the help bar's height and the sort direction; here rows keep
        /// the RadSortOrder order that View builds.
        /// </summary>
        public int ItemIndent;
        public float HelpBarHeight;
        public SortOrder SortOrder;

        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; ShowSelected(); } }

        public new object SelectedObject
        {
            get => selected;
            set
            {
                if (selected is INotifyCollectionChanged old) old.CollectionChanged -= SelectedChanged;
                selected = value;
                if (selected is INotifyCollectionChanged store) store.CollectionChanged += SelectedChanged;
                ShowSelected();
            }
        }

        void SelectedChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (InvokeRequired) BeginInvoke((Action)ShowSelected); else ShowSelected();
        }

        internal void ShowSelected() => base.SelectedObject = selected == null ? null : new View(this, selected);

        // Mono's reload goes round the view and would show a store's own members; a new view reads every value again.
        public override void Refresh() => ShowSelected();

        sealed class View : CustomTypeDescriptor
        {
            readonly PropertyDescriptorCollection rows;

            public View(RadPropertyGrid grid, object target) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target))
            {
                IEnumerable<Row> all = target is RadPropertyStore store
                    ? store.ToList().Select(item => new Row(item.PropertyName, Attributes(item), item.PropertyType,
                        () => item.Value, v => item.Value = v, grid.ReadOnly || item.ReadOnly))
                    : TypeDescriptor.GetProperties(target).Cast<PropertyDescriptor>().Select(p => new Row(p.Name,
                        p.Attributes.Cast<Attribute>().ToArray(), p.PropertyType, () => p.GetValue(target),
                        v => { CheckRange(p, v); p.SetValue(target, v); }, grid.ReadOnly || p.IsReadOnly));
                var shown = all.Where(row => grid.Items[row.Name].Visible)
                    .OrderBy(row => (row.Attributes[typeof(RadSortOrderAttribute)] as RadSortOrderAttribute)?.Value ?? int.MaxValue)
                    .ToArray<PropertyDescriptor>();
                rows = new PropertyDescriptorCollection(shown).Sort(shown.Select(row => row.Name).ToArray());
            }

            static Attribute[] Attributes(PropertyStoreItem item)
            {
                var list = new List<Attribute> { new DescriptionAttribute(item.Description) };
                if (!string.IsNullOrEmpty(item.Category)) list.Add(new CategoryAttribute(item.Category));
                return list.ToArray();
            }

            static void CheckRange(PropertyDescriptor p, object value)
            {
                if (p.Attributes[typeof(RadRangeAttribute)] is RadRangeAttribute range && value is IConvertible
                    && (Convert.ToInt64(value) < range.MinValue || Convert.ToInt64(value) > range.MaxValue))
                    throw new ArgumentOutOfRangeException(p.DisplayName, $"{p.DisplayName} must be from {range.MinValue} to {range.MaxValue}.");
            }

            public override PropertyDescriptorCollection GetProperties() => rows;
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => rows;
        }

        sealed class Row : PropertyDescriptor
        {
            readonly Type type;
            readonly Func<object> get;
            readonly Action<object> set;
            readonly bool readOnly;

            public Row(string name, Attribute[] attributes, Type type, Func<object> get, Action<object> set, bool readOnly) : base(name, attributes)
            {
                this.type = type; this.get = get; this.set = set; this.readOnly = readOnly;
            }

            public override Type ComponentType => typeof(View);
            public override Type PropertyType => type;
            public override bool IsReadOnly => readOnly;
            public override object GetValue(object component) => get();
            public override void SetValue(object component, object value) { set(value); OnValueChanged(component, EventArgs.Empty); }
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
