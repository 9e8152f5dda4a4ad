// Stand-in for the DevExpress WinForms controls: GridControl and GridColumn. The GridControl hosts
// a plain DataGridView (its first child control) that its MainView fills; an expanded master row
// shows its detail rows in a second grid docked under it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public ItemCollection<GridLevelNode> Nodes { get; } = new();
    }

    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly GridHost Host = new();
        private readonly Label caption = new() { Dock = DockStyle.Top, Visible = false, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Panel detailPanel = new() { Dock = DockStyle.Bottom, Visible = false };
        private GridControl detailGrid;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Controls.Add(Host);
            Controls.Add(detailPanel);
            Controls.Add(caption);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList newList) newList.ListChanged += OnListChanged;
                (mainView as GridView)?.Reload();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Host.View = value as GridView;
                UpdateCaption();
                Host.View?.Reload();
            }
        }

        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new();
        public ItemCollection<BaseView> ViewCollection { get; } = new();
        public GridLevelTree LevelTree { get; } = new();
        public GridControlNavigator EmbeddedNavigator { get; } = new();

        private void OnListChanged(object sender, ListChangedEventArgs e) => (mainView as GridView)?.Reload();

        internal void UpdateCaption()
        {
            caption.Text = mainView?.ViewCaption ?? "";
            caption.Visible = caption.Text.Length > 0;
        }

        internal void ShowDetail(GridView view, object rows)
        {
            if (detailGrid == null)
            {
                detailGrid = new GridControl { Dock = DockStyle.Fill };
                detailPanel.Controls.Add(detailGrid);
            }
            detailPanel.Height = Math.Max(120, Height * 2 / 5);
            detailGrid.MainView = view;
            detailGrid.DataSource = rows;
            detailPanel.Visible = true;
        }

        internal void HideDetail()
        {
            detailPanel.Visible = false;
            if (detailGrid != null) detailGrid.DataSource = null;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool allowEdit = true;
        internal event Action Changed;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
    }

    /// <summary>
    /// A column shows the row's property named by FieldName, or, when UnboundType or
    /// UnboundDataType is set, the value the view's CustomUnboundColumnData handler supplies.
    /// </summary>
    public class GridColumn : Component
    {
        private string caption, fieldName;
        private int width = 75, visibleIndex = -1;
        private bool visible;
        private RepositoryItem columnEdit;
        private Type unboundDataType;
        private UnboundColumnType? unboundType;

        public GridColumn() { OptionsColumn.Changed += Changed; }

        internal ColumnView View { get; set; }
        internal bool IsUnbound => unboundType != null || unboundDataType != null;
        internal Type UnboundValueType => unboundType == UnboundColumnType.Boolean ? typeof(bool) : unboundDataType;

        public string Name { get; set; }
        public int MinWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new();
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public Type UnboundDataType { get => unboundDataType; set { unboundDataType = value; Changed(); } }
        public UnboundColumnType UnboundType { get => unboundType ?? default; set { unboundType = value; Changed(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (View?.Columns.Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() ?? -1) + 1 : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        private void Changed() => View?.OnColumnsChanged();
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// The sort order argument is not stored in this stub, unlike DevExpress, where
        /// GridColumnSortInfo keeps it as SortOrder.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; }
        internal GridColumn Column { get; }
    }

    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column with this FieldName, or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        /// <summary>Adds a visible column for the field.</summary>
        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = fieldName };
            Add(column);
            column.Visible = true;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}
