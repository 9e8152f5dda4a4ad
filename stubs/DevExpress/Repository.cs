// Stand-in for the DevExpress WinForms controls: repository items, the editor settings shared by
// stand-alone editors (their Properties) and grid columns (ColumnEdit). Settings that only shape
// DevExpress' own drawing (masks, formats, buttons, AutoHeight...) are kept and otherwise unused.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public event EventHandler EditValueChanged;

        /// <summary>Set by the stand-alone editor that owns these properties.</summary>
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public MaskProperties MaskSettings { get; } = new();
        public MaskProperties Mask { get; } = new();
        public bool UseMaskAsDisplayFormat { get; set; }
        public FormatInfo DisplayFormat { get; } = new();
        public FormatInfo EditFormat { get; } = new();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public ItemCollection<EditorButton> Buttons { get; } = new();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        /// <summary>Raised when the button of a grid cell is clicked, after its row got the focus.</summary>
        public event EventHandler Click;
        internal void RaiseClick(object editor) => Click?.Invoke(editor, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<object> Items { get; } = new();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new();
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
    }

    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemDateEdit { }

    /// <summary>Lookups list DataSource, show DisplayMember and store ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase { }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; } = new();

        /// <summary>Adds a column for every field of DataSource that View has no column for yet.</summary>
        public void PopulateViewColumns()
        {
            var item = DataSource is System.Collections.IEnumerable list ? list.Cast<object>().FirstOrDefault() : null;
            if (item == null) return;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
                if (View.Columns[p.Name] == null) View.Columns.AddField(p.Name);
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ItemCollection<RadioGroupItem> Items { get; } = new();
    }
}
