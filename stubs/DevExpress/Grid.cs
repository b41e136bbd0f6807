// Stand-in for DevExpress.XtraGrid (GridControl with a GridView), built on a WinForms DataGridView:
// shows the objects of its data source in columns generated from their properties (captions from
// [Display]), edits those same objects, filters through an optional filter row, and reports the
// focused and selected rows. Looks-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridEmbeddedNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class ViewRepositoryCollection : List<BaseView> { }

    /// <summary>Hosts the DataGridView (and the filter row) of its MainView.</summary>
    public class GridControl : Panel, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        internal readonly DataGridView Grid;
        internal readonly Panel FilterRow;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window
            };
            FilterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            Controls.Add(Grid);
            Controls.Add(FilterRow);
        }

        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        /// <summary>Any list or sequence; a sequence is copied to a list of the same objects.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as GridView)?.SetSource(value as IEnumerable);
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each DataSource, MainView or option
        /// change rebuilds the grid at once. DevExpress instead holds such updates back until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { if (gridControl != value) { gridControl = value; OnGridControlChanged(); } }
        }

        internal virtual void OnGridControlChanged() { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
    }

    public class GridColumn
    {
        internal GridColumn(PropertyDescriptor property, GridView view)
        {
            Property = property;
            View = view;
            OptionsColumn.Changed = Apply;
        }

        internal PropertyDescriptor Property { get; }
        internal GridView View { get; }
        internal DataGridViewColumn GridColumnControl { get; set; }

        /// <summary>
        /// FieldName is read-only in this stub and always comes from the property the column was
        /// generated from. In DevExpress, FieldName can be set to bind a column to another field.
        /// </summary>
        public string FieldName { get { return Property.Name; } }

        string caption;
        public string Caption { get { return caption; } set { caption = value; Apply(); } }

        bool visible = true;
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }

        internal bool ReadOnly { get { return !View.OptionsBehavior.Editable || !OptionsColumn.AllowEdit || Property.IsReadOnly; } }

        void Apply()
        {
            if (GridColumnControl == null) return;
            GridColumnControl.HeaderText = caption;
            GridColumnControl.Visible = visible;
            GridColumnControl.ReadOnly = ReadOnly;
            View.PlaceFilters();
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();

        public int Count { get { return List.Count; } }
        public GridColumn this[int index] { get { return List[index]; } }

        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName) { return List.FirstOrDefault(c => c.FieldName == fieldName); }

        public IEnumerator<GridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        internal Action Changed;
        bool showAutoFilterRow;
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; Changed?.Invoke(); } }
        /// <summary>
        /// ShowGroupPanel is only stored in this stub, so no group panel appears and rows cannot be
        /// grouped. In DevExpress, true (the default) shows the group panel above the column
        /// headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { mode = value; Changed?.Invoke(); } }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
    }

    /// <summary>Rows are the objects of the (filtered) source list; a row handle is the row's index in it.</summary>
    public class GridView : BaseView
    {
        const string SelectColumnName = "\u0001select";
        IList all = new object[0];
        IList rows = new object[0];
        Type itemType;
        readonly Dictionary<GridColumn, TextBox> filters = new Dictionary<GridColumn, TextBox>();

        public GridView()
        {
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = ColumnsChanged;
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        DataGridView Grid { get { return GridControl?.Grid; } }

        internal override void OnGridControlChanged()
        {
            if (Grid == null) return;
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Grid.ColumnWidthChanged += (s, e) => PlaceFilters();
            Grid.Scroll += (s, e) => PlaceFilters();
            Grid.SizeChanged += (s, e) => PlaceFilters();
        }

        public int DataRowCount { get { return rows.Count; } }

        /// <summary>
        /// With no current row this stub gives -1. DevExpress gives GridControl.InvalidRowHandle,
        /// and negative handles such as -1 belong to group rows there.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return Grid?.CurrentRow == null ? -1 : Grid.CurrentRow.Index; }
            set { if (Grid != null && value >= 0 && value < Grid.Rows.Count) Grid.CurrentCell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible); }
        }

        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null; }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            return row == null || column == null ? null : column.Property.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns[fieldName]); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var column = Columns[fieldName];
            if (row == null || column == null) return;
            column.Property.SetValue(row, value);
            Grid?.InvalidateRow(rowHandle);
        }

        /// <summary>Ticked rows with CheckBoxRowSelect, else the highlighted rows.</summary>
        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            if (Grid.Columns.Contains(SelectColumnName))
                return Grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[SelectColumnName].Value)).Select(r => r.Index).ToArray();
            return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// RefreshData in this stub only repaints the DataGridView: it does not rebind or refilter,
        /// so items added to or removed from the source list do not show up. DevExpress's
        /// RefreshData reloads the rows from the data source.
        /// </summary>
        public void RefreshData()
        {
            Grid?.Refresh();
        }

        internal void SetSource(IEnumerable source)
        {
            var type = source == null ? null : ItemTypeOf(source);
            if (type != null && type != itemType)
            {
                itemType = type;
                Columns.List.Clear();
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(type))
                    Columns.List.Add(new GridColumn(p, this) { Caption = CaptionOf(p) });
            }
            all = source == null ? new object[0] : source as IList ?? ToTypedList(source, itemType);
            ColumnsChanged();
        }

        static Type ItemTypeOf(IEnumerable source)
        {
            var generic = source.GetType().GetInterfaces().Concat(new[] { source.GetType() })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (generic != null && generic.GetGenericArguments()[0] != typeof(object)) return generic.GetGenericArguments()[0];
            return source.Cast<object>().FirstOrDefault()?.GetType();
        }

        static IList ToTypedList(IEnumerable source, Type type)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type ?? typeof(object)));
            foreach (var item in source) list.Add(item);
            return list;
        }

        static string CaptionOf(PropertyDescriptor p)
        {
            var display = p.Attributes.OfType<DisplayAttribute>().FirstOrDefault();
            try { return display?.GetName() ?? p.DisplayName; }
            catch (Exception) { return p.Name; }
        }

        /// <summary>Rebuilds the grid columns from Columns and rebinds the filtered rows.</summary>
        internal void ColumnsChanged()
        {
            var grid = Grid;
            if (grid == null) return;
            grid.DataSource = null;
            grid.Columns.Clear();
            bool checkSelect = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            if (checkSelect)
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = SelectColumnName, HeaderText = string.Empty, Width = 28, ReadOnly = false });
            foreach (var column in Columns)
            {
                var type = Nullable.GetUnderlyingType(column.Property.PropertyType) ?? column.Property.PropertyType;
                DataGridViewColumn c = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                c.DataPropertyName = column.FieldName;
                c.MinimumWidth = 60;
                c.Name = column.FieldName;
                c.HeaderText = column.Caption;
                c.Visible = column.Visible;
                c.ReadOnly = column.ReadOnly;
                column.GridColumnControl = c;
                grid.Columns.Add(c);
            }
            UpdateFilterRow();
            ApplyFilter();
        }

        void UpdateFilterRow()
        {
            var panel = GridControl.FilterRow;
            panel.Visible = OptionsView.ShowAutoFilterRow;
            foreach (var box in filters.Where(f => !Columns.Contains(f.Key)).Select(f => f.Key).ToList()) filters.Remove(box);
            panel.Controls.Clear();
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (var column in Columns)
            {
                if (!filters.TryGetValue(column, out var box))
                {
                    box = new TextBox();
                    box.TextChanged += (s, e) => ApplyFilter();
                    filters[column] = box;
                }
                panel.Controls.Add(box);
            }
            PlaceFilters();
        }

        internal void PlaceFilters()
        {
            if (Grid == null) return;
            foreach (var f in filters)
            {
                var c = f.Key.GridColumnControl;
                var r = c == null || !c.Visible || c.DataGridView == null ? Rectangle.Empty : Grid.GetColumnDisplayRectangle(c.Index, false);
                f.Value.Visible = r.Width > 0;
                f.Value.SetBounds(r.X, 0, r.Width, 22);
            }
        }

        void ApplyFilter()
        {
            var active = filters.Where(f => OptionsView.ShowAutoFilterRow && f.Key.Visible && f.Value.Text.Length > 0).ToList();
            if (active.Count == 0) rows = all;
            else
            {
                rows = ToTypedList(all.Cast<object>().Where(item => active.All(f =>
                    (Convert.ToString(f.Key.Property.GetValue(item)) ?? string.Empty).IndexOf(f.Value.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)), itemType);
            }
            if (Grid != null) Grid.DataSource = rows;
            PlaceFilters();
        }
    }
}
