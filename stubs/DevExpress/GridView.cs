// Stand-in for the DevExpress WinForms controls: the grid views. A GridView keeps the rows of its
// GridControl's DataSource (ordered by SortInfo; a row handle is an index into them), reads and
// writes cell values through the row's properties or CustomUnboundColumnData, and shows them in the
// GridControl's DataGridView: one DataGridView column per visible GridColumn, a check box column
// for check editors and bool fields, a button column for button editors, a combo editor for combo
// boxes and lookups, a text editor otherwise, and a "+" button column for rows with detail lists.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private string viewCaption;
        protected int InitCount;

        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public string ViewCaption
        {
            get => viewCaption;
            set { viewCaption = value; if (GridControl?.MainView == this) GridControl.UpdateCaption(); }
        }

        void ISupportInitialize.BeginInit() => InitCount++;
        void ISupportInitialize.EndInit() { if (--InitCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }
    }

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        internal virtual void OnColumnsChanged() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GridColumn column, object cellValue, AppearanceObject appearance)
        {
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the new handle is carried, because SetFocus passes just that. DevExpress's
        /// FocusedRowChangedEventArgs also gives the previously focused row handle.
        /// </summary>
        internal FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, object row, bool isGetData, object value)
        {
            Column = column;
            Row = row;
            IsGetData = isGetData;
            Value = value;
        }

        public GridColumn Column { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// Only stored: no group panel is ever shown here. In DevExpress, true shows the panel
        /// above the column headers where columns are dragged to group rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// Only stored: neighbouring cells with equal values are never merged here. In DevExpress,
        /// setting this to true merges them into one cell.
        /// </summary>
        public bool AllowCellMerge { get; set; }
    }

    public class GridOptionsBehavior
    {
        private bool editable = true;
        internal event Action Changed;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
    }

    public class GridOptionsCustomization
    {
        public DefaultBoolean AllowMergedGrouping { get; set; }
    }

    public class GridOptionsFind
    {
        /// <summary>
        /// Only stored: this stub has no find panel at all. In DevExpress, true keeps the find
        /// panel shown above the grid.
        /// </summary>
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsNavigation
    {
        /// <summary>
        /// Only stored: Enter keeps the DataGridView's own behaviour. In DevExpress, true makes
        /// Enter move focus to the next column.
        /// </summary>
        public bool EnterMoveNextColumn { get; set; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        internal CustomMasterRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class CustomRowCellEditEventArgs : EventArgs { }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridView : ColumnView
    {
        internal const int InvalidRowHandle = int.MinValue;

        private List<object> rows = new();
        private Type itemType;
        private int focused = InvalidRowHandle;
        private GridColumn focusedColumn, committingColumn;
        private bool reloading;
        private int expandedRow = -1;
        private object expandedItem;
        private GridView detailView;
        private BaseEdit cellEditor;
        private DataGridViewCell editingCell;
        private string editingText;
        private (int row, GridColumn column, object value)? pendingChange;
        private (int row, int col, int kind, int tick) lastClick = (-1, -1, 0, 0);
        private (int kind, int tick) lastDoubleClick;
        private RowStyleEventHandler rowStyle;
        private EventHandler<RowCellCustomDrawEventArgs> customDrawCell;

        public GridView()
        {
            Columns.Changed += OnColumnsChanged;
            SortInfo.Changed += Reload;
            OptionsBehavior.Changed += OnColumnsChanged;
        }

        public ItemCollection<GridColumnSortInfo> SortInfo { get; } = new();
        /// <summary>
        /// Only stored: rows are never grouped here, and Sort below orders them only by SortInfo.
        /// In DevExpress, the group count decides how many sorted columns also group the rows.
        /// </summary>
        public int GroupCount { get; set; }
        public GridOptionsView OptionsView { get; } = new();
        public GridOptionsBehavior OptionsBehavior { get; } = new();
        public GridOptionsCustomization OptionsCustomization { get; } = new();
        public GridOptionsFind OptionsFind { get; } = new();
        public GridOptionsNavigation OptionsNavigation { get; } = new();

        public event CellValueChangedEventHandler CellValueChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<CustomColumnDataEventArgs> CustomUnboundColumnData;
        public event EventHandler<CustomMasterRowEventArgs> MasterRowExpanded;
        public event EventHandler DoubleClick;
        /// <summary>Never raised: every cell of a column uses the column's ColumnEdit.</summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit { add { } remove { } }

        /// <summary>Its Appearance (BackColor, Font) becomes the DataGridView row's DefaultCellStyle.</summary>
        public event RowStyleEventHandler RowStyle
        {
            add { rowStyle += value; RestyleRows(); }
            remove { rowStyle -= value; RestyleRows(); }
        }

        /// <summary>Its Appearance.BackColor becomes the DataGridView cell's Style.BackColor.</summary>
        public event EventHandler<RowCellCustomDrawEventArgs> CustomDrawCell
        {
            add { customDrawCell += value; RestyleRows(); }
            remove { customDrawCell -= value; RestyleRows(); }
        }

        private GridHost Host => GridControl?.MainView == this && InitCount == 0 ? GridControl.Host : null;

        public int RowCount => rows.Count;

        public int FocusedRowHandle
        {
            get => focused;
            set { if (value >= 0 && value < rows.Count) SetFocus(value, true); }
        }

        public GridColumn FocusedColumn
        {
            get => committingColumn ?? (Host?.CurrentCell?.OwningColumn is { } c ? TagOf(c).column : null) ?? focusedColumn;
            set
            {
                focusedColumn = value;
                var host = Host;
                var target = host?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => TagOf(c).column == value);
                if (target != null && focused >= 0 && focused < host.Rows.Count) MoveHostCell(host, target.Index, focused);
            }
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);

        /// <summary>The value of the field in the row, or null when the row has no such field.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            var column = Columns[fieldName];
            return row == null ? null : column != null ? ValueOf(row, column) : Property(row, fieldName)?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns[fieldName];
            if (column == null || GetRow(rowHandle) == null || Store(rowHandle, column, value) != null) return;
            RaiseCellValueChanged(rowHandle, column, value);
        }

        public int[] GetSelectedRows()
        {
            var selected = new SortedSet<int>();
            if (Host is { } host)
            {
                foreach (DataGridViewRow row in host.SelectedRows) selected.Add(row.Index);
                foreach (DataGridViewCell cell in host.SelectedCells) selected.Add(cell.RowIndex);
            }
            if (focused >= 0) selected.Add(focused);
            return selected.Where(i => i >= 0 && i < rows.Count).ToArray();
        }

        public void RefreshData() => Reload();
        public void RefreshRow(int rowHandle) => FillRow(rowHandle);
        /// <summary>
        /// Empty in this stub, since no group rows exist. DevExpress's ExpandAllGroups expands
        /// every group row of the view.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>Commits the open cell editor, as leaving the cell would.</summary>
        public void CloseEditor()
        {
            var host = Host;
            if (host != null && host.IsCurrentCellInEditMode && !host.EndEdit()) host.CancelEdit();
        }

        public void UpdateCurrentRow() => CloseEditor();

        /// <summary>The detail view of an expanded row (its first list property), or null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) =>
            rowHandle == expandedRow && relationIndex == 0 ? detailView : null;

        // ---- data ----

        internal void Reload()
        {
            if (reloading) return;
            reloading = true;
            try
            {
                var source = GridControl?.DataSource is IListSource ls ? ls.GetList() : GridControl?.DataSource;
                var items = source is IEnumerable e && source is not string ? e.Cast<object>().ToList() : new List<object>();
                itemType = ElementType(source?.GetType()) ?? items.FirstOrDefault()?.GetType();
                rows = Sort(items);
                if (expandedRow >= 0 && (expandedRow >= rows.Count || rows[expandedRow] != expandedItem)) CollapseDetail();
                SyncLayout(true);
            }
            finally { reloading = false; }
            if (rows.Count == 0) SetFocus(InvalidRowHandle, true);
            else SetFocus(focused < 0 ? 0 : Math.Min(focused, rows.Count - 1), true);
        }

        private List<object> Sort(List<object> items)
        {
            IOrderedEnumerable<object> ordered = null;
            var comparer = Comparer<object>.Create(CompareValues);
            // Each SortInfo column is applied in turn, always in ascending order, and no sort
            // direction is read. DevExpress also honours a descending order set on a sort item.
            foreach (var column in SortInfo.Select(s => s.Column).Where(c => c != null))
            {
                ordered = ordered == null ? items.OrderBy(r => ValueOf(r, column), comparer) : ordered.ThenBy(r => ValueOf(r, column), comparer);
            }
            return ordered?.ToList() ?? items;
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCulture);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private static Type ElementType(Type listType)
        {
            var enumerable = listType?.GetInterfaces().Append(listType)
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var type = enumerable?.GetGenericArguments()[0];
            return type == typeof(object) ? null : type;
        }

        internal static PropertyDescriptor Property(object item, string name) =>
            item == null || string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(item).Find(name, false);

        private object ValueOf(object row, GridColumn column)
        {
            if (!column.IsUnbound) return Property(row, column.FieldName)?.GetValue(row);
            var e = new CustomColumnDataEventArgs(column, row, true, null);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        private object CellValue(int row, GridColumn column) => ValueOf(rows[row], column);

        /// <summary>Writes the value to the row; returns an error text when it cannot be converted.</summary>
        private string Store(int row, GridColumn column, object value)
        {
            var item = rows[row];
            if (column.IsUnbound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, item, false, value));
                return null;
            }
            var property = Property(item, column.FieldName);
            if (property == null || property.IsReadOnly) return null;
            if (!TryConvert(value, property.PropertyType, out var converted)) return "Geçersiz değer";
            property.SetValue(item, converted);
            return null;
        }

        private static bool TryConvert(object value, Type type, out object result)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            result = null;
            if (value == null || value is DBNull || (value is string { Length: 0 } && target != typeof(string)))
            {
                if (type.IsValueType && target == type) result = Activator.CreateInstance(type);
                return true;
            }
            if (target.IsInstanceOfType(value)) { result = value; return true; }
            var culture = CultureInfo.CurrentCulture;
            try
            {
                result = value switch
                {
                    string s when target == typeof(Guid) => Guid.Parse(s),
                    string s when target.IsEnum => Enum.Parse(target, s, true),
                    string s when target == typeof(DateTimeOffset) => DateTimeOffset.Parse(s, culture),
                    DateTime d when target == typeof(DateTimeOffset) => new DateTimeOffset(d),
                    DateTimeOffset d when target == typeof(DateTime) => d.DateTime,
                    _ when target == typeof(string) => Convert.ToString(value, culture),
                    _ => Convert.ChangeType(value, target, culture)
                };
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
        }

        private Type FieldType(GridColumn column)
        {
            var type = column.IsUnbound ? column.UnboundValueType
                : itemType == null ? null : TypeDescriptor.GetProperties(itemType).Find(column.FieldName ?? "", false)?.PropertyType;
            return type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
        }

        private bool IsDateColumn(GridColumn column) =>
            column.ColumnEdit is RepositoryItemDateEdit || FieldType(column) == typeof(DateTime) || FieldType(column) == typeof(DateTimeOffset);

        private bool CanEdit(GridColumn column) => OptionsBehavior.Editable && column.OptionsColumn.AllowEdit;

        // ---- display ----

        internal string DisplayText(int row, GridColumn column)
        {
            object value = CellValue(row, column);
            string text;
            var edit = column.ColumnEdit;
            string format = (edit as RepositoryItemTextEdit)?.DisplayFormat.FormatString;
            if (edit is RepositoryItemLookUpEditBase lookUp)
            {
                var item = value == null ? null : ((lookUp.DataSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
                    .FirstOrDefault(i => Equals(LookUpValue(lookUp, i), value));
                text = item == null ? lookUp.NullText ?? "" : Convert.ToString(string.IsNullOrEmpty(lookUp.DisplayMember) ? item : Property(item, lookUp.DisplayMember)?.GetValue(item));
            }
            else if (value is IFormattable formattable && !string.IsNullOrEmpty(format)) text = formattable.ToString(format, CultureInfo.CurrentCulture);
            else if (value is DateTime date) text = date.ToString("d", CultureInfo.CurrentCulture);
            else text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            var e = new CustomColumnDisplayTextEventArgs(column, value, text);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText ?? "";
        }

        internal static object LookUpValue(RepositoryItemLookUpEditBase lookUp, object item) =>
            string.IsNullOrEmpty(lookUp.ValueMember) ? item : Property(item, lookUp.ValueMember)?.GetValue(item);

        private static (GridColumn column, CellKind kind) TagOf(DataGridViewColumn column) =>
            column.Tag is ValueTuple<GridColumn, CellKind> tag ? tag : (null, CellKind.Text);

        private CellKind KindOf(GridColumn column) => column.ColumnEdit switch
        {
            RepositoryItemCheckEdit => CellKind.Check,
            RepositoryItemComboBox or RepositoryItemLookUpEditBase => CellKind.Combo,
            RepositoryItemDateEdit => CellKind.Text,
            RepositoryItemButtonEdit => CellKind.Button,
            null when FieldType(column) == typeof(bool) => CellKind.Check,
            _ => CellKind.Text
        };

        private static PropertyDescriptor DetailProperty(Type type) => type == null ? null :
            TypeDescriptor.GetProperties(type).Cast<PropertyDescriptor>().FirstOrDefault(p =>
                p.PropertyType != typeof(string) && !p.PropertyType.IsArray && typeof(IList).IsAssignableFrom(p.PropertyType));

        internal override void OnColumnsChanged() => SyncLayout(false);

        protected override void OnEndInit() => Reload();

        /// <summary>Makes the DataGridView's columns and rows match the view (rows are refilled
        /// when <paramref name="fill"/> or when the columns or row count changed).</summary>
        private void SyncLayout(bool fill)
        {
            var host = Host;
            if (host == null) return;
            host.Suppress++;
            try
            {
                var wanted = new List<(GridColumn column, CellKind kind)>();
                if (DetailProperty(itemType) != null) wanted.Add((null, CellKind.Expander));
                wanted.AddRange(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => (c, KindOf(c))));
                bool same = host.Columns.Count == wanted.Count && wanted.Select((w, i) => TagOf(host.Columns[i]).Equals(w)).All(b => b);
                if (!same)
                {
                    if (host.IsCurrentCellInEditMode) host.CancelEdit();
                    host.Rows.Clear();
                    host.Columns.Clear();
                    foreach (var w in wanted) host.Columns.Add(GridHost.CreateColumn(w.column, w.kind));
                    fill = true;
                }
                foreach (DataGridViewColumn c in host.Columns)
                {
                    var (column, kind) = TagOf(c);
                    if (column == null) continue;
                    c.HeaderText = column.Caption ?? column.FieldName;
                    c.Width = Math.Max(20, column.Width);
                    c.ReadOnly = kind is not (CellKind.Text or CellKind.Combo) || !CanEdit(column);
                    if (c is DataGridViewTextBoxColumn text) text.MaxInputLength = column.ColumnEdit is RepositoryItemTextEdit { MaxLength: > 0 } te ? te.MaxLength : 32767;
                    if (c is DataGridViewButtonColumn button) button.Text = (column.ColumnEdit as RepositoryItemButtonEdit)?.Buttons.FirstOrDefault()?.Caption ?? column.Caption;
                }
                if (host.Rows.Count != rows.Count)
                {
                    if (host.IsCurrentCellInEditMode) host.CancelEdit();
                    if (rows.Count == 0) host.Rows.Clear();
                    while (host.Rows.Count > rows.Count) host.Rows.RemoveAt(host.Rows.Count - 1);
                    if (host.Rows.Count < rows.Count && host.Columns.Count > 0) host.Rows.Add(rows.Count - host.Rows.Count);
                    fill = true;
                }
                if (fill) for (int i = 0; i < rows.Count; i++) FillRow(i);
            }
            finally { host.Suppress--; }
            SyncHostCell();
            host.Invalidate();
        }

        /// <summary>Shows the row's current values and look (RowStyle, CustomDrawCell).</summary>
        private void FillRow(int row)
        {
            var host = Host;
            if (host == null || row < 0 || row >= rows.Count || row >= host.Rows.Count) return;
            foreach (DataGridViewCell cell in host.Rows[row].Cells)
            {
                var (column, kind) = TagOf(cell.OwningColumn);
                if (cell == editingCell || kind == CellKind.Button) continue;
                cell.Value = kind switch
                {
                    CellKind.Expander => row == expandedRow ? "−" : "+",
                    CellKind.Check => CellValue(row, column) is true,
                    _ => CellValue(row, column)
                };
            }
            StyleRow(row);
        }

        private void StyleRow(int row)
        {
            var host = Host;
            if (host == null || row < 0 || row >= rows.Count || row >= host.Rows.Count) return;
            var look = new AppearanceObject { Font = host.Font };
            var gridFont = look.Font;
            rowStyle?.Invoke(this, new RowStyleEventArgs(row, look));
            var gridRow = host.Rows[row];
            gridRow.DefaultCellStyle.BackColor = look.BackColor;
            gridRow.DefaultCellStyle.Font = look.Font == gridFont ? null : look.Font;
            if (customDrawCell == null) return;
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                var column = TagOf(cell.OwningColumn).column;
                if (column == null) continue;
                var cellLook = new AppearanceObject { BackColor = look.BackColor, Font = look.Font };
                customDrawCell(this, new RowCellCustomDrawEventArgs(column, CellValue(row, column), cellLook));
                cell.Style.BackColor = cellLook.BackColor == look.BackColor ? Color.Empty : cellLook.BackColor;
            }
        }

        private void RestyleRows()
        {
            for (int i = 0; i < rows.Count; i++) StyleRow(i);
        }

        // ---- focus ----

        private void SetFocus(int row, bool moveHost)
        {
            if (row != focused)
            {
                int old = focused;
                focused = row;
                if (moveHost) SyncHostCell();
                StyleRow(old);
                StyleRow(row);
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row));
            }
            else if (moveHost) SyncHostCell();
        }

        /// <summary>Puts the DataGridView's current cell on the focused row.</summary>
        internal void SyncHostCell()
        {
            var host = Host;
            if (host == null) return;
            if (focused < 0 || focused >= host.Rows.Count)
            {
                if (host.CurrentCell != null) MoveHostCell(host, -1, -1);
            }
            else if (host.CurrentCell?.RowIndex != focused && host.Columns.Count > 0)
                MoveHostCell(host, host.CurrentCell?.ColumnIndex ?? (host.Columns.Count > 1 && TagOf(host.Columns[0]).kind == CellKind.Expander ? 1 : 0), focused);
        }

        private static void MoveHostCell(GridHost host, int column, int row)
        {
            host.Suppress++;
            try { host.CurrentCell = row < 0 ? null : host[column, row]; }
            catch (InvalidOperationException) { }
            finally { host.Suppress--; }
        }

        internal void OnHostCurrentCellChanged()
        {
            var cell = Host?.CurrentCell;
            if (cell != null && cell.RowIndex < rows.Count) SetFocus(cell.RowIndex, false);
        }

        // ---- editing ----

        internal void OnHostCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var host = Host;
            var (column, kind) = TagOf(host.Columns[e.ColumnIndex]);
            if (column == null || kind is not (CellKind.Text or CellKind.Combo) || !CanEdit(column) || e.RowIndex >= rows.Count)
            {
                e.Cancel = true;
                return;
            }
            editingCell = host[e.ColumnIndex, e.RowIndex];
            editingText = DisplayText(e.RowIndex, column);
            pendingChange = null;
        }

        internal void SetupComboEditor(GridComboEditor editor, int row, int col)
        {
            var column = TagOf(Host.Columns[col]).column;
            editor.Setup(this, column.ColumnEdit, row < rows.Count ? CellValue(row, column) : null);
        }

        /// <summary>The editor's value, typed: text, DateTime for dates, the item or lookup value for combos.</summary>
        private object EditorValue(GridColumn column, Control editor, object formattedValue)
        {
            if (editor is GridComboEditor combo) return combo.Value;
            string text = editor?.Text ?? formattedValue?.ToString();
            if (!IsDateColumn(column)) return text;
            if (string.IsNullOrWhiteSpace(text)) return null;
            var edit = column.ColumnEdit as RepositoryItemTextEdit;
            var culture = CultureInfo.CurrentCulture;
            foreach (var format in new[] { edit?.EditFormat.FormatString, edit?.DisplayFormat.FormatString }.Where(f => !string.IsNullOrEmpty(f)))
                if (DateTime.TryParseExact(text.Trim(), format, culture, DateTimeStyles.None, out var exact)) return exact;
            return DateTime.TryParse(text, culture, DateTimeStyles.None, out var date) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date : null;
        }

        internal void OnHostCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            var host = Host;
            if (!host.IsCurrentCellInEditMode || editingCell == null || e.RowIndex >= rows.Count) return;
            var column = TagOf(host.Columns[e.ColumnIndex]).column;
            var editor = host.EditingControl;
            bool modified = editor is GridComboEditor combo ? combo.Picked : (editor?.Text ?? e.FormattedValue?.ToString()) != editingText;
            if (column == null || !modified) return;
            if (Commit(e.RowIndex, column, EditorValue(column, editor, e.FormattedValue), out var value)) pendingChange = (e.RowIndex, column, value);
        }

        internal void OnHostCellEndEdit(DataGridViewCellEventArgs e)
        {
            var change = pendingChange;
            editingCell = null;
            pendingChange = null;
            FillRow(e.RowIndex);
            if (change is { } c) RaiseCellValueChanged(c.row, c.column, c.value);
        }

        /// <summary>Raises ValidatingEditor and stores the value when it is valid; a refused value
        /// is not stored and its ErrorText is shown on the cell.</summary>
        private bool Commit(int row, GridColumn column, object value, out object stored)
        {
            committingColumn = column;
            try
            {
                var e = new BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor?.Invoke(this, e);
                stored = e.Value;
                string error = e.Valid ? Store(row, column, e.Value) : e.ErrorText ?? "Geçersiz değer";
                var cell = Host?.Rows[row].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => TagOf(c.OwningColumn).column == column);
                if (cell != null) cell.ErrorText = error ?? "";
                return error == null;
            }
            finally { committingColumn = null; }
        }

        private void RaiseCellValueChanged(int row, GridColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, column, value));
            FillRow(row);
        }

        private BaseEdit CellEditor(object value)
        {
            cellEditor ??= new BaseEdit();
            cellEditor.EditValue = value;
            return cellEditor;
        }

        /// <summary>A combo or lookup item was picked in the open cell editor.</summary>
        internal void OnEditorPicked(GridComboEditor editor)
        {
            var cell = Host?.CurrentCell;
            if (cell != null) TagOf(cell.OwningColumn).column?.ColumnEdit?.RaiseEditValueChanged(CellEditor(editor.Value));
        }

        // ---- clicks ----

        /// <summary>Check, button and expander cells act on a click; a real click raises both
        /// CellClick and CellContentClick, so the second of the pair is ignored.</summary>
        internal void OnHostCellClick(int row, int col, int clickKind)
        {
            var host = Host;
            if (host == null || row < 0 || row >= rows.Count || col < 0 || col >= host.Columns.Count) return;
            var (column, kind) = TagOf(host.Columns[col]);
            if (kind is CellKind.Text or CellKind.Combo) return;
            int now = Environment.TickCount;
            bool echo = lastClick.row == row && lastClick.col == col && lastClick.kind != clickKind && now - lastClick.tick < 500;
            lastClick = echo ? (-1, -1, 0, 0) : (row, col, clickKind, now);
            if (echo || (column != null && !CanEdit(column))) return;
            if (host.CurrentCell?.RowIndex != row || host.CurrentCell.ColumnIndex != col)
            {
                try { host.CurrentCell = host[col, row]; } catch (InvalidOperationException) { }
            }
            SetFocus(row, false);
            if (kind == CellKind.Expander) ToggleDetail(row);
            else if (kind == CellKind.Button) (column.ColumnEdit as RepositoryItemButtonEdit)?.RaiseClick(CellEditor(null));
            else
            {
                bool value = !(CellValue(row, column) is true);
                if (!Commit(row, column, value, out var stored)) { FillRow(row); return; }
                FillRow(row);
                column.ColumnEdit?.RaiseEditValueChanged(CellEditor(stored));
                RaiseCellValueChanged(row, column, stored);
            }
        }

        /// <summary>A row double-click; the DataGridView's CellDoubleClick and DoubleClick of one
        /// real double-click raise it once.</summary>
        internal void OnHostDoubleClick(int row)
        {
            int kind = row >= 0 ? 1 : 2, now = Environment.TickCount;
            bool echo = lastDoubleClick.kind != 0 && lastDoubleClick.kind != kind && now - lastDoubleClick.tick < 500;
            lastDoubleClick = echo ? (0, 0) : (kind, now);
            if (echo) return;
            if (row >= 0 && row < rows.Count) SetFocus(row, true);
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        // ---- master-detail ----

        private void ToggleDetail(int row)
        {
            bool wasOpen = row == expandedRow;
            CollapseDetail();
            var property = DetailProperty(rows[row].GetType());
            if (wasOpen || property == null || GridControl == null) return;
            var list = property.GetValue(rows[row]) as IList ?? new List<object>();
            var elementType = ElementType(property.PropertyType) ?? list.Cast<object>().FirstOrDefault()?.GetType();
            var view = new GridView();
            ((ISupportInitialize)view).BeginInit();
            if (elementType != null)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(elementType)) view.Columns.AddField(p.Name);
            ((ISupportInitialize)view).EndInit();
            expandedRow = row;
            expandedItem = rows[row];
            detailView = view;
            GridControl.ShowDetail(view, list);
            FillRow(row);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(row));
        }

        private void CollapseDetail()
        {
            if (expandedRow < 0) return;
            int row = expandedRow;
            expandedRow = -1;
            expandedItem = null;
            detailView = null;
            GridControl?.HideDetail();
            FillRow(row);
        }
    }
}
