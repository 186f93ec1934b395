// Stand-in for DevExpress (XtraGrid and its views, columns, export, localization): a DataGridView with a GridView facade over it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>
    /// No navigator is drawn in this stub: the grid never shows its EmbeddedNavigator, and these
    /// settings are only stored. DevExpress can show the embedded navigator below the grid's rows.
    /// </summary>
    public class ControlNavigator : Control
    {
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        /// <summary>
        /// The tag argument is dropped in this stub, whereas DevExpress keeps it in the condition's
        /// Tag.
        /// </summary>
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Value1 = value1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        /// <summary>
        /// Only Equal and NotEqual are tested here, by comparing both values as strings, so
        /// Between, Less, Greater, Expression and the other conditions never match. DevExpress
        /// evaluates each of these conditions against the cell value.
        /// </summary>
        internal bool Matches(object value)
        {
            return Condition == FormatConditionEnum.Equal ? Equals(Convert.ToString(value), Convert.ToString(Value1))
                : Condition == FormatConditionEnum.NotEqual && !Equals(Convert.ToString(value), Convert.ToString(Value1));
        }
    }

    public class StyleFormatConditionCollection : CollectionBase
    {
        public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
        public int Add(StyleFormatCondition condition) { return List.Add(condition); }
        public void AddRange(StyleFormatCondition[] items) { foreach (var i in items) List.Add(i); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
    }

    /// <summary>A DataGridView; its MainView (a GridView) gives the columns and answers the row calls.</summary>
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        private BaseView mainView;
        private ToolTipController toolTipController;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            DataError += (s, e) => e.ThrowException = false;
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// LookAndFeel is only stored here, so skins and styles set on it change nothing. In
        /// DevExpress they set how the grid is painted.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; value?.Attach(this); }
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null) { value.GridControl = this; value.Attach(this); }
            }
        }
        public BaseView DefaultView { get { return mainView; } }

        /// <summary>With no columns defined, the view takes one column per field of the new source first.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                (mainView as ColumnView)?.BeforeDataSource(value, DataMember);
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Any point gives the main view here, even a point outside the grid. DevExpress returns
        /// the view under the point, such as a detail view, or null where there is none.
        /// </summary>
        public BaseView GetViewAt(Point p) { return mainView; }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>The active grid localizer; the stand-in's grid has no built-in strings to localize.</summary>
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action Changed;
        private bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
    }

    /// <summary>A column of a view; it shows as one DataGridViewColumn bound to FieldName.</summary>
    public class GridColumn : Component
    {
        private string caption = "", fieldName = "", name = "";
        private int visibleIndex = -1, width = 75;
        private FixedStyle fixedStyle;
        private RepositoryItem columnEdit;
        internal DataGridViewColumn Dgv;

        public GridColumn() { OptionsColumn.Changed = Changed; }
        public ColumnView View { get; internal set; }
        /// <summary>
        /// AppearanceCell and AppearanceHeader are never applied to the cells or the header in this
        /// stub, unlike DevExpress, which paints with them.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public object Tag { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// DisplayFormat is only stored: cell text comes from the DataGridView's own formatting.
        /// DevExpress formats the column's cells with its DisplayFormat.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value ?? ""; Changed(); } }
        public int Width { get { return Dgv?.Width ?? width; } set { width = value; Changed(); } }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { if (value == columnEdit) return; columnEdit = value; if (Dgv != null) { View?.RemoveDgv(this); } Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Changed(); } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.VisibleColumns.Count) : -1;
                Changed();
            }
        }
        public int AbsoluteIndex { get { return View?.Columns.IndexOf(this) ?? -1; } }
        public ColumnSortOrder SortOrder
        {
            get
            {
                var g = View?.GridControl;
                if (g == null || Dgv == null || g.SortedColumn != Dgv) return ColumnSortOrder.None;
                return g.SortOrder == System.Windows.Forms.SortOrder.Descending ? ColumnSortOrder.Descending
                    : g.SortOrder == System.Windows.Forms.SortOrder.Ascending ? ColumnSortOrder.Ascending : ColumnSortOrder.None;
            }
            // Setting None returns without any change here, so it never clears a sort. DevExpress
            // removes the column from the sorting when it is set to None.
            set
            {
                var g = View?.GridControl;
                if (g == null || Dgv == null || value == ColumnSortOrder.None || g.DataSource == null) return;
                g.Sort(Dgv, value == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
        }
        public void BestFit() { if (Dgv?.DataGridView != null) Dgv.DataGridView.AutoResizeColumn(Dgv.Index); }
        private void Changed() { View?.SyncColumns(); }
        public override string ToString() { return caption; }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public void Add(GridColumn column) { List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn(); c.FieldName = fieldName; List.Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            return null;
        }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view.SyncColumns(); }
        protected override void OnRemoveComplete(int index, object value) { view.RemoveDgv((GridColumn)value); ((GridColumn)value).View = null; view.SyncColumns(); }
        protected override void OnClear() { foreach (GridColumn c in List) { view.RemoveDgv(c); c.View = null; } }
        protected override void OnClearComplete() { view.SyncColumns(); }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase
    {
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { InnerList.AddRange(columns.ToList()); }
        public GridColumn this[int index] { get { return (GridColumn)InnerList[index]; } }
        public int IndexOf(GridColumn column) { return InnerList.IndexOf(column); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, string cellName) { RowHandle = rowHandle; Column = column; CellName = cellName; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string CellName { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (grid != null && grid.MainView == null) grid.MainView = this;
            }
        }
        /// <summary>The list shown: a DataTable source gives its DefaultView, as callers cast it to DataView.</summary>
        public object DataSource { get { object source = grid?.DataSource; return source is DataTable table ? table.DefaultView : source; } }
        /// <summary>The data rows: the grid's own new-row line is not one.</summary>
        public virtual int RowCount { get { return grid == null ? 0 : grid.Rows.Count - (grid.Rows.Count > 0 && grid.Rows[grid.Rows.Count - 1].IsNewRow ? 1 : 0); } }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal virtual void Attach(GridControl g)
        {
            g.MouseDown += (s, e) => { if (g.MainView == this) MouseDown?.Invoke(this, e); };
            g.MouseUp += (s, e) => { if (g.MainView == this) MouseUp?.Invoke(this, e); };
            g.MouseMove += (s, e) => { if (g.MainView == this) MouseMove?.Invoke(this, e); };
            g.Click += (s, e) => { if (g.MainView == this) Click?.Invoke(this, e); };
            g.DoubleClick += (s, e) => { if (g.MainView == this) DoubleClick?.Invoke(this, e); };
            g.KeyDown += (s, e) => { if (g.MainView == this) KeyDown?.Invoke(this, e); };
        }

        public void BeginUpdate() { grid?.SuspendLayout(); }
        public void EndUpdate() { grid?.ResumeLayout(); grid?.Invalidate(); }
        /// <summary>
        /// BeginDataUpdate only suspends layout here, just as BeginUpdate does. DevExpress also
        /// holds back data processing, such as sorting, until EndDataUpdate.
        /// </summary>
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public void RefreshData()
        {
            if (grid?.DataSource != null && grid.BindingContext != null)
                ((CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember]).Refresh();
            grid?.Invalidate();
        }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress they defer the view's
        /// initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Row handles are the DataGridView's row indexes (the rows as sorted and shown).</summary>
    public class ColumnView : BaseView
    {
        private bool attached, setting;
        private int lastRow = GridControl.InvalidRowHandle;
        private GridColumn lastColumn;

        public ColumnView() { Columns = CreateColumnCollection(); }
        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        /// <summary>
        /// ShowButtonMode is only stored here. DevExpress uses it to decide when editor buttons
        /// show in cells.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        private DataGridView Grid { get { return GridControl; } }
        private bool IsRow(int rowHandle) { return Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count; }

        public int DataRowCount { get { return RowCount; } }
        public GridColumnReadOnlyCollection VisibleColumns
        {
            get { return new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex)); }
        }
        /// <summary>
        /// This holds at most one column here, because the DataGridView sorts by a single column.
        /// DevExpress can sort by several columns at once.
        /// </summary>
        public GridColumnReadOnlyCollection SortedColumns
        {
            get { return new GridColumnReadOnlyCollection(Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None)); }
        }
        /// <summary>The filter of the bound DataView, in DataView filter syntax ("" when none).</summary>
        public string RowFilter
        {
            get
            {
                var source = Grid?.DataSource;
                var dv = source as DataView ?? (source as DataTable)?.DefaultView;
                return dv?.RowFilter ?? "";
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                if (Grid == null || Grid.Rows.Count == 0) return GridControl.InvalidRowHandle;
                int r = Grid.CurrentCellAddress.Y;
                return r >= 0 ? r : 0;
            }
            set
            {
                if (!IsRow(value)) return;
                var col = Grid.CurrentCell != null && Grid.CurrentCell.Visible ? Grid.Columns[Grid.CurrentCell.ColumnIndex] : Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (col == null) return;
                Grid.CurrentCell = Grid.Rows[value].Cells[col.Index];
                CheckFocus();
            }
        }
        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : ColumnOf(Grid.Columns[Grid.CurrentCell.ColumnIndex]); }
            set
            {
                int row = FocusedRowHandle;
                if (value?.Dgv == null || !value.Dgv.Visible || !IsRow(row)) return;
                Grid.CurrentCell = Grid.Rows[row].Cells[value.Dgv.Index];
                CheckFocus();
            }
        }

        public object GetRow(int rowHandle) { return IsRow(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }
        public DataRow GetDataRow(int rowHandle)
        {
            var item = GetRow(rowHandle);
            return (item as DataRowView)?.Row ?? item as DataRow;
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsRow(rowHandle)) return null;
            if (GetRow(rowHandle) is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName)) return drv[fieldName];
            var col = Columns[fieldName];
            if (col?.Dgv != null) return Grid.Rows[rowHandle].Cells[col.Dgv.Index].Value;
            var item = GetRow(rowHandle);
            var prop = item == null ? null : TypeDescriptor.GetProperties(item)[fieldName];
            return prop?.GetValue(item);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column?.Dgv != null && IsRow(rowHandle)) return Convert.ToString(Grid.Rows[rowHandle].Cells[column.Dgv.Index].FormattedValue);
            return Convert.ToString(GetRowCellValue(rowHandle, column));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsRow(rowHandle) || column == null) return;
            setting = true;
            try
            {
                if (GetRow(rowHandle) is DataRowView drv && drv.Row.Table.Columns.Contains(column.FieldName)) { drv.Row[column.FieldName] = value ?? DBNull.Value; if (drv.IsEdit) drv.EndEdit(); }
                else if (column.Dgv != null) Grid.Rows[rowHandle].Cells[column.Dgv.Index].Value = value;
            }
            finally { setting = false; }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName], value); }

        protected bool MultiSelectOn { get { return Grid != null && Grid.MultiSelect; } }
        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            if (!MultiSelectOn) { int f = FocusedRowHandle; return IsRow(f) ? new[] { f } : new int[0]; }
            return Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)).Distinct().OrderBy(i => i).ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public void ClearSelection() { Grid?.ClearSelection(); }
        public void SelectRow(int rowHandle) { if (IsRow(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle)
        {
            if (!IsRow(rowHandle)) return;
            Grid.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in Grid.Rows[rowHandle].Cells) c.Selected = false;
        }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            if (Grid == null) return;
            for (int i = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); i <= Math.Max(startRowHandle, endRowHandle) && i < Grid.Rows.Count; i++)
                Grid.Rows[i].Selected = true;
        }

        public void MoveNext() { int f = FocusedRowHandle; if (IsRow(f + 1)) FocusedRowHandle = f + 1; }
        public void DeleteRow(int rowHandle)
        {
            if (!IsRow(rowHandle)) return;
            if (GetRow(rowHandle) is DataRowView drv) drv.Delete();
            else Grid.Rows.RemoveAt(rowHandle);
        }
        public void DeleteSelectedRows() { foreach (int r in GetSelectedRows().Reverse()) DeleteRow(r); }
        /// <summary>Adds an empty row at the end of the bound list and focuses it.</summary>
        public void AddNewRow()
        {
            // The new item is committed at once through EndCurrentEdit here. DevExpress opens it
            // in the new item row and commits it only when that row is updated.
            if (Grid?.DataSource == null || Grid.BindingContext == null) return;
            var cm = (CurrencyManager)Grid.BindingContext[Grid.DataSource, Grid.DataMember];
            cm.AddNew();
            cm.EndCurrentEdit();
            int added = cm.Position;
            cm.Refresh(); // Mono's grid can keep a stale line for the committed new item: rebuild its rows
            FocusedRowHandle = added;
        }
        public void UpdateCurrentRow()
        {
            if (Grid == null) return;
            Grid.EndEdit();
            if (Grid.DataSource != null && Grid.BindingContext != null) Grid.BindingContext[Grid.DataSource, Grid.DataMember].EndCurrentEdit();
        }
        public void CopyToClipboard()
        {
            var data = Grid?.GetClipboardContent();
            if (data != null) Clipboard.SetDataObject(data);
        }
        public BaseExportLink CreateExportLink(IExportProvider provider) { return new GridViewExportLink(this, provider); }
        public void ExportToText(string filePath, string separator, bool quoteStringsWithSeparators, Encoding encoding) { WriteText(filePath, separator, quoteStringsWithSeparators, encoding); }
        /// <summary>Writes the visible columns' captions and the rows' display texts as an XML spreadsheet (Excel opens it).</summary>
        public void ExportToXls(string filePath)
        {
            // The output is XML whatever the file's extension, and every cell is typed as a
            // string. DevExpress writes a binary XLS workbook here.
            var columns = VisibleColumns.Cast<GridColumn>().ToList();
            var rows = new List<IEnumerable<string>> { columns.Select(c => c.Caption) };
            for (int r = 0; r < RowCount; r++) { int row = r; rows.Add(columns.Select(c => ExportText(row, c))); }
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss), new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Sheet1"),
                    new XElement(ss + "Table", rows.Select(cells => new XElement(ss + "Row", cells.Select(t => new XElement(ss + "Cell",
                        new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), t ?? ""))))))))).Save(filePath);
        }

        /// <summary>Writes the visible columns' captions and the rows' display texts, one line per row.</summary>
        internal void WriteText(string filePath, string separator, bool quote, Encoding encoding)
        {
            var columns = VisibleColumns.Cast<GridColumn>().ToList();
            Func<string, string> cell = t => quote && t.Contains(separator) ? "\"" + t.Replace("\"", "\"\"") + "\"" : t;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(separator, columns.Select(c => cell(c.Caption))));
            for (int r = 0; r < RowCount; r++)
                sb.AppendLine(string.Join(separator, columns.Select(c => cell(ExportText(r, c)))));
            File.WriteAllText(filePath, sb.ToString(), encoding);
        }

        /// <summary>A cell's display text, or its value where the grid column shows none (a column added to a grid already bound).</summary>
        private string ExportText(int rowHandle, GridColumn column)
        {
            string text = GetRowCellDisplayText(rowHandle, column);
            return string.IsNullOrEmpty(text) ? Convert.ToString(GetRowCellValue(rowHandle, column)) : text;
        }

        internal GridColumn ColumnOf(DataGridViewColumn c) { return Columns.Cast<GridColumn>().FirstOrDefault(g => g.Dgv == c); }

        /// <summary>One column per field, in order, when the view has none (as DevExpress does on binding).</summary>
        internal void BeforeDataSource(object source, string member)
        {
            if (Columns.Count > 0 || source == null) return;
            PopulateColumns(source, member);
        }
        public void PopulateColumns() { if (Grid?.DataSource != null) PopulateColumns(Grid.DataSource, Grid.DataMember); }
        private void PopulateColumns(object source, string member)
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in ItemProperties(source, member))
            {
                var c = CreateColumn();
                c.FieldName = p.Name; c.Caption = p.DisplayName; c.Name = "col" + p.Name; c.VisibleIndex = i++;
                Columns.Add(c);
            }
        }
        protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        /// <summary>The fields of the rows of a data source (a DataTable, DataView, DataSet table or list).</summary>
        internal static PropertyDescriptorCollection ItemProperties(object source, string member)
        {
            object list = source is DataSet ds && !string.IsNullOrEmpty(member) ? ds.Tables[member]?.DefaultView : source;
            if (list is IListSource ls) list = ls.GetList();
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            if (list is IList items && items.Count > 0) return TypeDescriptor.GetProperties(items[0]);
            var type = list?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
            return type == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(type);
        }

        internal override void Attach(GridControl g)
        {
            if (attached) { SyncColumns(); return; }
            attached = true;
            base.Attach(g);
            g.CurrentCellChanged += (s, e) => { if (g.MainView == this) CheckFocus(); };
            g.CellValueChanged += (s, e) =>
            {
                if (g.MainView != this || setting || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (g.Rows[e.RowIndex].DataBoundItem is DataRowView edited) // posted to its row first (a column made again for a new editor is not bound)
                {
                    string field = ColumnOf(g.Columns[e.ColumnIndex])?.FieldName; object typed = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? DBNull.Value;
                    if (field != null && edited.Row.Table.Columns.Contains(field) && !Equals(edited[field], typed)) { setting = true; try { edited[field] = typed; } finally { setting = false; } }
                    if (edited.IsEdit) edited.EndEdit();
                }
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnOf(g.Columns[e.ColumnIndex]), g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellFormatting += (s, e) => { if (g.MainView == this && e.RowIndex >= 0 && e.ColumnIndex >= 0 && (g.DataSource == null || g.Rows[e.RowIndex].DataBoundItem != null)) FormatCell(e); };
            g.CellBeginEdit += (s, e) => { if (g.MainView == this) InPlaceEditor(g, e); };
            ApplyOptions();
            SyncColumns();
        }

        /// <summary>A cell of a column edited by a combo or text repository item is edited in that editor over the cell: its
        /// MouseDown, SelectedIndexChanged, SelectedValueChanged and EditValueChanged go to the item's handlers; leaving it writes the cell.</summary>
        private void InPlaceEditor(GridControl g, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = ColumnOf(g.Columns[e.ColumnIndex]);
            RepositoryItem item = column?.ColumnEdit;
            if (!(item is RepositoryItemComboBox) && item?.GetType() != typeof(RepositoryItemTextEdit)) return;
            e.Cancel = true;
            int row = e.RowIndex;
            Rectangle cell = g.GetCellDisplayRectangle(e.ColumnIndex, row, false);
            Control editor;
            if (item is RepositoryItemComboBox combo)
            {
                ComboBoxEdit box = new ComboBoxEdit { DropDownStyle = ComboBoxStyle.DropDownList };
                item.RaiseMouseDown(box, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                if (column.ColumnEdit != item) { box.Dispose(); return; } // its editor replaced by the handler: the grid closes it
                foreach (object i in combo.Items) box.Properties.Items.Add(i);
                box.SelectionChangeCommitted += (s, a) => { SetRowCellValue(row, column, box.SelectedItem); combo.RaiseSelectedIndexChanged(box, a); combo.RaiseSelectedValueChanged(box, a); };
                editor = box;
            }
            else
            {
                TextEdit text = new TextEdit { Text = Convert.ToString(GetRowCellValue(row, column)) };
                text.TextChanged += (s, a) => item.RaiseEditValueChanged(text, a);
                text.Leave += (s, a) => SetRowCellValue(row, column, text.Text);
                text.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter) g.Focus(); };
                editor = text;
            }
            editor.Bounds = cell;
            editor.Leave += (s, a) => g.BeginInvoke((Action)editor.Dispose);
            g.Controls.Add(editor);
            editor.Focus();
        }

        private void CheckFocus()
        {
            int row = FocusedRowHandle;
            var col = FocusedColumn;
            if (row != lastRow)
            {
                int prev = lastRow;
                lastRow = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
            }
            if (col != lastColumn)
            {
                var prev = lastColumn;
                lastColumn = col;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col));
            }
        }

        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnOf(Grid.Columns[e.ColumnIndex]);
            foreach (StyleFormatCondition fc in FormatConditions)
            {
                if (fc.Column == null || (!fc.ApplyToRow && fc.Column != column)) continue;
                if (fc.Matches(GetRowCellValue(e.RowIndex, fc.Column))) Apply(fc.Appearance, e.CellStyle);
            }
        }
        protected static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Font != null) style.Font = a.Font;
        }

        internal virtual void ApplyOptions() { }
        internal virtual string HeaderOf(GridColumn c) { return c.Caption.Length > 0 ? c.Caption : c.FieldName; }

        /// <summary>Makes the DataGridView's columns match Columns: one per column, in VisibleIndex order.</summary>
        internal void SyncColumns()
        {
            var g = GridControl;
            if (g == null || g.MainView != this) return;
            var props = g.DataSource == null ? null : ItemProperties(g.DataSource, g.DataMember);
            foreach (GridColumn c in Columns)
            {
                if (c.Dgv == null)
                {
                    var type = props?.Find(c.FieldName, false)?.PropertyType;
                    c.Dgv = c.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool) ? new DataGridViewCheckBoxColumn()
                        : c.ColumnEdit is RepositoryItemImageEdit || c.ColumnEdit is RepositoryItemPictureEdit || type == typeof(byte[]) || typeof(Image).IsAssignableFrom(type ?? typeof(object))
                            ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    g.Columns.Add(c.Dgv);
                }
                var d = c.Dgv;
                d.DataPropertyName = c.FieldName;
                d.HeaderText = HeaderOf(c);
                d.Name = c.Name;
                d.Tag = c;
                d.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || c.ColumnEdit?.ReadOnly == true;
                d.Visible = c.Visible;
            }
            // Columns fixed at the left come first and are frozen (a frozen column may not fill).
            foreach (GridColumn c in Columns) c.Dgv.Frozen = false;
            var shown = VisibleColumns.Cast<GridColumn>().OrderBy(c => c.Fixed == XtraGrid.Columns.FixedStyle.Left ? 0 : 1).ToList();
            int display = 0;
            foreach (GridColumn c in shown) c.Dgv.DisplayIndex = display++;
            foreach (GridColumn c in Columns) if (!c.Visible) c.Dgv.DisplayIndex = display++;
            var lastFixed = shown.LastOrDefault(c => c.Fixed == XtraGrid.Columns.FixedStyle.Left);
            foreach (GridColumn c in Columns) c.Dgv.AutoSizeMode = lastFixed != null && shown.IndexOf(c) >= 0 && shown.IndexOf(c) <= shown.IndexOf(lastFixed)
                ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet;
            if (lastFixed != null) lastFixed.Dgv.Frozen = true;
            ApplyOptions();
        }
        internal void RemoveDgv(GridColumn c)
        {
            if (c.Dgv != null && c.Dgv.DataGridView != null) c.Dgv.DataGridView.Columns.Remove(c.Dgv);
            c.Dgv = null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class GridOptionsBehavior : GridOptions
    {
        private bool editable = true;
        public bool Editable { get { return editable; } set { Set(ref editable, value); } }
        /// <summary>
        /// AllowIncrementalSearch, AutoSelectAllInEditor, ImmediateUpdateRowPosition and
        /// KeepGroupExpandedOnSorting are only stored; no code here reads them. DevExpress changes
        /// the view's behavior with each of them.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
    }

    public class GridOptionsCustomization : GridOptions
    {
        private bool allowColumnMoving = true, allowColumnResizing = true, allowRowSizing, allowSort = true;
        public bool AllowColumnMoving { get { return allowColumnMoving; } set { Set(ref allowColumnMoving, value); } }
        public bool AllowColumnResizing { get { return allowColumnResizing; } set { Set(ref allowColumnResizing, value); } }
        public bool AllowRowSizing { get { return allowRowSizing; } set { Set(ref allowRowSizing, value); } }
        public bool AllowSort { get { return allowSort; } set { Set(ref allowSort, value); } }
        /// <summary>
        /// AllowFilter and AllowGroup have no effect here, because this grid has no filtering or
        /// grouping, unlike DevExpress.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsView : GridOptions
    {
        private bool columnAutoWidth = true, rowAutoHeight, showColumnHeaders = true, showIndicator = true;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { Set(ref columnAutoWidth, value); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { Set(ref rowAutoHeight, value); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { Set(ref showColumnHeaders, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        /// <summary>
        /// ShowGroupPanel has no effect here: no group panel is ever shown. DevExpress shows one
        /// above the columns while this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection : GridOptions
    {
        private bool multiSelect;
        private GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { Set(ref multiSelect, value); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { Set(ref mode, value); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>
    /// No column, footer or group panel menus exist in this stub, so these settings are only
    /// stored. DevExpress shows each of those menus while it is enabled.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class GridOptionsDetail { public bool AutoZoomDetail { get; set; } }
    public class GridOptionsHint { public bool ShowColumnHeaderHints { get; set; } = true; }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>The grid view: its options go to the DataGridView; CustomDrawCell and RowCellStyle come from CellFormatting.</summary>
    public class GridView : ColumnView
    {
        private int columnPanelRowHeight = -1;
        private bool panelHeightSet;
        public GridView()
        {
            OptionsBehavior.Changed = OptionsCustomization.Changed = OptionsView.Changed = OptionsSelection.Changed = ApplyOptions;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        /// <summary>
        /// FocusRectStyle is only stored here, and the DataGridView draws its own focus. DevExpress
        /// draws the focus rectangle in the chosen style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; ApplyOptions(); } }
        /// <summary>
        /// CustomDrawCell here only replaces the display text during CellFormatting, and it is not
        /// raised for image or bool values. Handlers cannot paint, and Handled is ignored.
        /// DevExpress lets a handler draw the cell itself.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;

        internal override void ApplyOptions()
        {
            var g = GridControl;
            if (g == null || g.MainView != this) return;
            g.ReadOnly = !OptionsBehavior.Editable;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (columnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = columnPanelRowHeight; }
            else if (panelHeightSet) FitHeaders(g); // -1 after a height: the headers' own height again
            panelHeightSet = columnPanelRowHeight > 0;
            foreach (GridColumn c in Columns)
                if (c.Dgv != null)
                {
                    c.Dgv.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    if (!OptionsView.ColumnAutoWidth) c.Dgv.Width = Math.Max(c.Dgv.MinimumWidth, c.Width);
                }
        }

        protected override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            base.FormatCell(e);
            var column = ColumnOf(GridControl.Columns[e.ColumnIndex]);
            if (RowCellStyle != null)
            {
                var args = new RowCellStyleEventArgs(e.RowIndex, column, e.Value);
                RowCellStyle(this, args);
                Apply(args.Appearance, e.CellStyle);
            }
            if (CustomDrawCell != null && !(e.Value is Image) && !(e.Value is bool))
            {
                var args = new RowCellCustomDrawEventArgs(e.RowIndex, column, e.Value, Convert.ToString(e.Value));
                CustomDrawCell(this, args);
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
        }

        /// <summary>The header row as high as its captions' lines.</summary>
        internal static void FitHeaders(DataGridView g)
        {
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            int lines = g.Columns.Cast<DataGridViewColumn>().Where(d => d.Visible).Select(d => d.HeaderText.Split('\n').Length).DefaultIfEmpty(1).Max();
            g.ColumnHeadersHeight = lines * (g.ColumnHeadersDefaultCellStyle.Font ?? g.Font).Height + 8;
        }

        public void BestFitColumns() { GridControl?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        /// <summary>
        /// This never reports ColumnEdge, GroupPanel or FilterPanel, and any point outside the
        /// DataGridView's cells and headers gives EmptyRow. DevExpress tells those areas apart.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var g = GridControl;
            if (g == null) return new GridHitInfo(pt, GridHitTest.None, GridControl.InvalidRowHandle, null);
            var h = g.HitTest(pt.X, pt.Y);
            var column = h.ColumnIndex >= 0 ? ColumnOf(g.Columns[h.ColumnIndex]) : null;
            var test = h.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell
                : h.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column
                : h.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator
                : h.Type == DataGridViewHitTestType.TopLeftHeader ? GridHitTest.ColumnPanel
                : h.Type == DataGridViewHitTestType.None ? GridHitTest.EmptyRow : GridHitTest.None;
            return new GridHitInfo(pt, test, h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle, column);
        }

        /// <summary>Selects the block of cells between the two corners.</summary>
        public void SelectCellAnchorRange(int startRowHandle, GridColumn startColumn, int endRowHandle, GridColumn endColumn)
        {
            var g = GridControl;
            if (g == null || startColumn?.Dgv == null || endColumn?.Dgv == null) return;
            int c0 = Math.Min(startColumn.Dgv.DisplayIndex, endColumn.Dgv.DisplayIndex), c1 = Math.Max(startColumn.Dgv.DisplayIndex, endColumn.Dgv.DisplayIndex);
            for (int r = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); r <= Math.Max(startRowHandle, endRowHandle) && r < g.Rows.Count; r++)
                foreach (DataGridViewColumn c in g.Columns)
                    if (c.Visible && c.DisplayIndex >= c0 && c.DisplayIndex <= c1) g.Rows[r].Cells[c.Index].Selected = true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnPanel, RowCell, RowIndicator, EmptyRow, GroupPanel, FilterPanel }

    public class GridHitInfo
    {
        internal GridHitInfo(Point pt, GridHitTest test, int rowHandle, GridColumn column) { HitPoint = pt; HitTest = test; RowHandle = rowHandle; Column = column; }
        public Point HitPoint { get; }
        public GridHitTest HitTest { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InFilterPanel { get { return HitTest == GridHitTest.FilterPanel; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
    }

    public class GridBand : Component
    {
        public GridBand() { Children = new GridBandCollection { Owner = this }; }
        public GridBand ParentBand { get; internal set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public GridBandCollection Children { get; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public int RowCount { get; set; } = 1;
        /// <summary>
        /// Visible, Width, RowCount and OptionsBand are only stored here. A hidden band's caption
        /// still shows in its columns' headers, whereas DevExpress hides the band together with its
        /// columns.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
    }

    public class GridBandCollection : CollectionBase
    {
        internal GridBand Owner;
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { return List.Add(band); }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) List.Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; List.Add(b); return b; }
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).ParentBand = Owner; }
    }

    public class BandedGridColumn : GridColumn
    {
        private GridBand ownerBand;
        public GridBand OwnerBand { get { return ownerBand; } set { ownerBand = value; View?.SyncColumns(); } }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
    }

    /// <summary>A grid view with bands: a column's header shows the captions of its band and the bands above it, one a
    /// line (the column's own caption under them only with ShowColumnHeaders); the header row stays while there are bands.</summary>
    public class BandedGridView : GridView
    {
        internal override string HeaderOf(GridColumn c)
        {
            var lines = new List<string>();
            for (var b = (c as BandedGridColumn)?.OwnerBand; b != null; b = b.ParentBand) lines.Insert(0, b.Caption);
            if (OptionsView.ShowColumnHeaders || lines.Count == 0) lines.Add(base.HeaderOf(c));
            return string.Join("\n", lines);
        }
        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var g = GridControl;
            if (g == null || g.MainView != this || Bands.Count == 0) return;
            g.ColumnHeadersVisible = true;
            FitHeaders(g);
        }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    /// <summary>
    /// This adds nothing to BandedGridView in this stub, so columns are never laid out in several
    /// rows as DevExpress's advanced banded view allows.
    /// </summary>
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Export
{
    public class BaseExportLink
    {
        private readonly ColumnView view;
        private readonly IExportProvider provider;
        internal BaseExportLink(ColumnView view, IExportProvider provider) { this.view = view; this.provider = provider; }

        /// <summary>Writes the visible columns and the rows, tab-separated, to the provider's file.</summary>
        public bool ExportTo(bool closeProvider)
        {
            // The provider's kind is ignored: the output is always tab-separated UTF-8 text
            // written to the provider's FileName, and the call always returns true. DevExpress
            // writes in the provider's own format.
            view.WriteText(provider.FileName, "\t", false, Encoding.UTF8);
            if (closeProvider) provider.Dispose();
            return true;
        }
    }

    public class GridViewExportLink : BaseExportLink
    {
        internal GridViewExportLink(ColumnView view, IExportProvider provider) : base(view, provider) { }
        /// <summary>
        /// ExpandAll is only stored; with no grouping in this stub it has no effect.
        /// </summary>
        public bool ExpandAll { get; set; } = true;
    }
}
