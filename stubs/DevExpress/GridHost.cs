// Stand-in for the DevExpress WinForms controls: the DataGridView that a GridControl shows its
// main view in, and the combo box cell editor used for combo box and lookup columns.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    internal enum CellKind { Text, Combo, Check, Button, Expander }

    /// <summary>The GridControl's DataGridView; its events are handed to the main view.</summary>
    internal sealed class GridHost : DataGridView
    {
        /// <summary>While above zero, current cell changes come from the view itself.</summary>
        public int Suppress;
        public GridView View;

        public GridHost()
        {
            Dock = DockStyle.Fill;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            CurrentCellChanged += (s, e) => { if (Suppress == 0) View?.OnHostCurrentCellChanged(); };
            CellBeginEdit += (s, e) => View?.OnHostCellBeginEdit(e);
            CellValidating += (s, e) => View?.OnHostCellValidating(e);
            CellEndEdit += (s, e) => View?.OnHostCellEndEdit(e);
            CellClick += (s, e) => View?.OnHostCellClick(e.RowIndex, e.ColumnIndex, 1);
            CellContentClick += (s, e) => View?.OnHostCellClick(e.RowIndex, e.ColumnIndex, 2);
            CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) View?.OnHostDoubleClick(e.RowIndex); };
            DoubleClick += (s, e) => View?.OnHostDoubleClick(-1);
            DataError += (s, e) => e.ThrowException = false;
            CellFormatting += (s, e) =>
            {
                if (View == null || e.RowIndex < 0 || e.RowIndex >= View.RowCount || Columns[e.ColumnIndex].Tag is not ValueTuple<GridColumn, CellKind> tag) return;
                if (tag.Item2 is not (CellKind.Text or CellKind.Combo)) return;
                e.Value = View.DisplayText(e.RowIndex, tag.Item1);
                e.FormattingApplied = true;
            };
        }

        /// <summary>The grid is never data-bound; a form making its BindingContext late would
        /// otherwise rebind it and cancel an open cell edit.</summary>
        protected override void OnBindingContextChanged(EventArgs e) { }

        /// <summary>Making the handle rebinds the grid, which moves the current cell to the first
        /// row; the view's focused row is put back.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            Suppress++;
            try { base.OnHandleCreated(e); }
            finally { Suppress--; }
            View?.SyncHostCell();
        }

        internal static DataGridViewColumn CreateColumn(GridColumn column, CellKind kind)
        {
            DataGridViewColumn result = kind switch
            {
                CellKind.Check => new DataGridViewCheckBoxColumn(),
                CellKind.Button => new DataGridViewButtonColumn { UseColumnTextForButtonValue = true },
                CellKind.Expander => new DataGridViewButtonColumn { Width = 26, HeaderText = "", ReadOnly = true },
                CellKind.Combo => new DataGridViewTextBoxColumn { CellTemplate = new ComboTextCell() },
                _ => new DataGridViewTextBoxColumn { CellTemplate = new TextCell() }
            };
            result.Name = column?.FieldName ?? "expand";
            result.Tag = (column, kind);
            result.SortMode = DataGridViewColumnSortMode.NotSortable;
            return result;
        }
    }

    /// <summary>A text cell whose edited text is handed to the view as it is; the view converts
    /// and stores it, then shows the row's value again.</summary>
    internal class TextCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is TextBox box && OwningColumn is DataGridViewTextBoxColumn column) box.MaxLength = column.MaxInputLength;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter) => formattedValue;
    }

    /// <summary>A text cell that edits with a GridComboEditor.</summary>
    internal sealed class ComboTextCell : TextCell
    {
        public override Type EditType => typeof(GridComboEditor);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (DataGridView is GridHost { View: { } view } host && host.EditingControl is GridComboEditor editor)
                view.SetupComboEditor(editor, rowIndex, ColumnIndex);
        }
    }

    /// <summary>
    /// Cell editor of combo box columns (their Items) and lookup columns (DataSource shown by
    /// DisplayMember, SelectedValue is the ValueMember value). Picking an item raises the
    /// repository item's EditValueChanged; the value is stored when the cell edit ends.
    /// </summary>
    internal sealed class GridComboEditor : ComboBox, IDataGridViewEditingControl
    {
        private GridView view;
        private RepositoryItem edit;
        private bool loading;

        /// <summary>True once the user picked or typed something.</summary>
        public bool Picked { get; private set; }

        public object Value
        {
            get
            {
                if (edit is RepositoryItemLookUpEditBase lookUp) return SelectedItem == null ? null : GridView.LookUpValue(lookUp, SelectedItem);
                return SelectedItem ?? (DropDownStyle == ComboBoxStyle.DropDown ? Text : null);
            }
        }

        internal void Setup(GridView owner, RepositoryItem repositoryItem, object value)
        {
            view = owner;
            edit = repositoryItem;
            loading = true;
            try
            {
                // Each editor keeps its own list position: the grid makes a new editor for each
                // edit, and the ones before it would otherwise follow this one's position.
                BindingContext = new BindingContext();
                DataSource = null;
                Items.Clear();
                if (edit is RepositoryItemLookUpEditBase lookUp)
                {
                    DropDownStyle = ComboBoxStyle.DropDownList;
                    var list = lookUp.DataSource as IList ?? new ArrayList((lookUp.DataSource as IEnumerable)?.Cast<object>().ToArray() ?? new object[0]);
                    if (list.Count > 0)
                    {
                        DisplayMember = lookUp.DisplayMember ?? "";
                        ValueMember = lookUp.ValueMember ?? "";
                        DataSource = list;
                    }
                    SelectedIndex = list.Cast<object>().ToList().FindIndex(i => Equals(GridView.LookUpValue(lookUp, i), value));
                }
                else if (edit is RepositoryItemComboBox combo)
                {
                    DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    Items.AddRange(combo.Items.ToArray());
                    SelectedIndex = combo.Items.IndexOf(value);
                    if (SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = value?.ToString() ?? "";
                }
            }
            finally
            {
                loading = false;
                Picked = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (loading) return;
            Picked = true;
            EditingControlValueChanged = true;
            view?.OnEditorPicked(this);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            if (!loading) Picked = true;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => Text; set { } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.Default;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) => Font = style.Font;
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) =>
            (keyData & Keys.KeyCode) is Keys.Up or Keys.Down or Keys.F4 || !dataGridViewWantsInputKey;
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
        public void PrepareEditingControlForEdit(bool selectAll) { }
    }
}
