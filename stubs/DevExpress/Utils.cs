// Stand-in for the DevExpress WinForms controls: shared helpers (DevExpress.Utils, DevExpress.Data,
// masks). Appearance, format and mask settings only keep their values; the grid reads the
// appearance objects that its RowStyle and CustomDrawCell handlers fill.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public enum FormatType { DateTime }

    public enum ToolTipAnchor { Default }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Font Font { get; set; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    /// <summary>List that tells its owner when it changes; AddRange takes the designer's arrays.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>Image of a button or navigation item; the owner shows it when it changes.</summary>
    public class ImageOptions
    {
        private Image image;
        internal event Action Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Boolean }

    public enum ColumnSortOrder { Ascending }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default }

    public class MaskProperties
    {
        private readonly Dictionary<string, object> settings = new();
        public string EditMask { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public void Set(string name, object value) => settings[name] = value;
    }
}
