// Stand-in for DevExpress's ColumnView (the library is served by no registry): binds the grid's data source,
// maps row handles to the sorted and filtered rows, reads and writes them, and draws them through the
// GridControl's DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public partial class ColumnView : BaseView
    {
        private readonly List<GridColumn> visibleColumns = new List<GridColumn>();
        private IList list;
        private PropertyDescriptorCollection props;
        private List<int> map = new List<int>();
        private List<GroupRow> groups = new List<GroupRow>();
        private List<int> visibleRows;
        private readonly HashSet<string> expandedGroups = new HashSet<string>();

        /// <summary>A group row: the data rows First..Last that share the values of the grouped columns down to Level.</summary>
        private class GroupRow
        {
            public int Handle, Level, First, Last;
            public GridColumn Column;
            public object Value;
            public string Key;
            public GroupRow Parent;
            public readonly List<GroupRow> Children = new List<GroupRow>();
        }
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly HashSet<object> selected = new HashSet<object>();
        private string activeFilterString = "";
        private DataRowView pendingNew;
        private bool gridUpdating, columnsDirty = true;
        private int updateLevel;
        private DataGridView hooked;

        public ColumnView() { Columns = CreateColumnCollection(); OptionsBehavior.Changed = SyncReadOnly; }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        /// <summary>The columns shown, in order; a grouped column is shown on its group rows instead, unless ShowGroupedColumns.</summary>
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(ShownColumns); } }
        private List<GridColumn> ShownColumns { get { return visibleColumns.Where(c => c.GroupIndex < 0 || OptionsView.ShowGroupedColumns).ToList(); } }

        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler RowCountChanged;
        public event RowObjectEventHandler RowUpdated;
        public event DevExpress.Data.RowDeletedEventHandler RowDeleted;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event ColumnEventHandler ColumnWidthChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CellMergeEventHandler CellMerge;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event DragObjectDropEventHandler DragObjectDrop;

        #region data binding

        /// <summary>The bound list: for a DataTable its DefaultView.</summary>
        public object DataSource { get { return list; } }

        internal override void OnDataSourceChanged()
        {
            object oldList = list;
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            pendingNew = null;
            object src = GridControl?.DataSource;
            // A member that the new source does not hold is dropped, and the source itself is bound.
            string member = src == null || ListBindingHelper.GetListItemProperties(src).Find(GridControl.DataMember, false) == null ? "" : GridControl.DataMember;
            list = src == null ? null : ListBindingHelper.GetList(src, member) as IList;
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (list is IBindingList bl) bl.ListChanged += OnListChanged;
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            selected.Clear();
            // A new list drops the focused column: the current cell's, the first, answers (a new bill is typed from its first column).
            if (list != oldList) focusedColumn = null;
            int oldCount = map.Count;
            Rebuild();
            int prev = focusedRowHandle;
            if (map.Count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle < 0 || focusedRowHandle >= map.Count) focusedRowHandle = 0;
            // A new list focuses its first row anew, though the handle stays 0: the focused row is another.
            if (prev != focusedRowHandle || (list != oldList && map.Count > 0)) RaiseFocusedRowChanged(prev, focusedRowHandle);
            RaiseDataSourceChanged();
            if (oldCount != map.Count) OnRowCountChanged();
            columnsDirty = true;
            RefreshGrid();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ListBindingHelper.GetListItemProperties(list);
            // A changed value reorders nothing while the rows are neither sorted, filtered nor grouped.
            if (e.ListChangedType == ListChangedType.ItemChanged && SortedColumnCount == 0 && GroupedColumnList.Count == 0 && GetFilterExpression().Length == 0 && list.Count == map.Count)
            {
                InvalidateRow(GetRowHandle(e.NewIndex));
                return;
            }
            RefreshData();
        }

        /// <summary>Sorts and filters the bound list again and redraws.</summary>
        public override void RefreshData()
        {
            int oldCount = map.Count;
            Rebuild();
            int prev = focusedRowHandle;
            if (map.Count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle >= map.Count) focusedRowHandle = map.Count - 1;
            else if (focusedRowHandle == GridControl.InvalidRowHandle) focusedRowHandle = 0;
            if (prev != focusedRowHandle) RaiseFocusedRowChanged(prev, focusedRowHandle);
            if (oldCount != map.Count) OnRowCountChanged();
            RefreshGrid();
        }

        protected virtual void OnRowCountChanged() { RowCountChanged?.Invoke(this, EventArgs.Empty); }

        private void Rebuild()
        {
            var result = new List<int>();
            if (list != null)
            {
                IEnumerable<int> indexes = Enumerable.Range(0, list.Count);
                string filter = GetFilterExpression();
                if (filter.Length > 0 && list is DataView dv)
                {
                    string rowFilter = string.IsNullOrEmpty(dv.RowFilter) ? filter : "(" + dv.RowFilter + ") AND (" + filter + ")";
                    var keep = new HashSet<DataRow>(new DataView(dv.Table, rowFilter, "", dv.RowStateFilter).Cast<DataRowView>().Select(r => r.Row));
                    indexes = indexes.Where(i => ((DataRowView)list[i]).IsNew || keep.Contains(((DataRowView)list[i]).Row));
                }
                List<GridColumn> grouped = GroupedColumnList;
                List<GridColumn> sorts = grouped.Concat(SortedColumns.Where(c => !grouped.Contains(c))).ToList();
                result = indexes.ToList();
                if (sorts.Count > 0)
                {
                    Comparison<int> cmp = (a, b) =>
                    {
                        foreach (GridColumn c in sorts)
                        {
                            int r = CompareValues(GetListValue(a, c), GetListValue(b, c));
                            if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                        }
                        return a.CompareTo(b);
                    };
                    result.Sort(cmp);
                }
            }
            map = result;
            BuildGroups();
        }

        internal List<GridColumn> GroupedColumnList { get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }

        /// <summary>Splits the sorted rows into groups by the grouped columns and lists the rows shown.</summary>
        private void BuildGroups()
        {
            groups = new List<GroupRow>();
            List<GridColumn> grouped = GroupedColumnList;
            if (grouped.Count == 0 || map.Count == 0) { visibleRows = grouped.Count == 0 ? null : new List<int>(); return; }
            var top = AddGroups(grouped, 0, 0, map.Count - 1, null);
            visibleRows = new List<int>();
            AddVisible(top);
        }

        private List<GroupRow> AddGroups(List<GridColumn> grouped, int level, int first, int last, GroupRow parent)
        {
            var result = new List<GroupRow>();
            GridColumn c = grouped[level];
            int start = first;
            while (start <= last)
            {
                object value = GetListValue(map[start], c);
                int end = start;
                while (end + 1 <= last && CompareValues(GetListValue(map[end + 1], c), value) == 0) end++;
                var g = new GroupRow { Handle = -(groups.Count + 1), Level = level, First = start, Last = end, Column = c, Value = value, Parent = parent };
                g.Key = (parent == null ? "" : parent.Key + "\u0001") + Convert.ToString(value);
                groups.Add(g);
                result.Add(g);
                if (level + 1 < grouped.Count) g.Children.AddRange(AddGroups(grouped, level + 1, start, end, g));
                start = end + 1;
            }
            return result;
        }

        private void AddVisible(IEnumerable<GroupRow> level)
        {
            foreach (GroupRow g in level)
            {
                visibleRows.Add(g.Handle);
                if (!IsExpanded(g)) continue;
                if (g.Children.Count > 0) AddVisible(g.Children);
                else for (int h = g.First; h <= g.Last; h++) visibleRows.Add(h);
            }
        }

        private bool IsExpanded(GroupRow g) { return OptionsBehavior.AutoExpandAllGroups || expandedGroups.Contains(g.Key); }
        private GroupRow Group(int rowHandle) { int i = -rowHandle - 1; return rowHandle < 0 && i < groups.Count ? groups[i] : null; }

        internal int GroupLevel(int rowHandle) { GroupRow g = Group(rowHandle); return g != null ? g.Level : (visibleRows == null ? 0 : GroupedColumnList.Count); }
        internal int GroupChildCount(int rowHandle) { GroupRow g = Group(rowHandle); return g == null ? 0 : g.Children.Count > 0 ? g.Children.Count : g.Last - g.First + 1; }
        internal int GroupChildHandle(int rowHandle, int index)
        {
            GroupRow g = Group(rowHandle);
            if (g == null || index < 0 || index >= GroupChildCount(rowHandle)) return GridControl.InvalidRowHandle;
            return g.Children.Count > 0 ? g.Children[index].Handle : g.First + index;
        }
        internal int GroupParent(int rowHandle)
        {
            GroupRow g = Group(rowHandle);
            if (g != null) return g.Parent == null ? GridControl.InvalidRowHandle : g.Parent.Handle;
            GroupRow inner = groups.LastOrDefault(x => x.Children.Count == 0 && x.First <= rowHandle && rowHandle <= x.Last);
            return inner == null ? GridControl.InvalidRowHandle : inner.Handle;
        }
        internal object GroupValue(int rowHandle) { return Group(rowHandle)?.Value; }
        internal GridColumn GroupColumn(int rowHandle) { return Group(rowHandle)?.Column; }
        internal bool GroupExpanded(int rowHandle) { GroupRow g = Group(rowHandle); return g != null && IsExpanded(g); }
        internal void SetGroupExpanded(int rowHandle, bool expanded, bool recursive)
        {
            GroupRow g = Group(rowHandle);
            if (g == null) return;
            var all = new List<GroupRow> { g };
            if (recursive) all.AddRange(groups.Where(x => x.Key.StartsWith(g.Key + "\u0001", StringComparison.Ordinal)));
            foreach (GroupRow x in all) { if (expanded) expandedGroups.Add(x.Key); else expandedGroups.Remove(x.Key); }
            RefreshVisible();
        }
        internal void SetAllGroupsExpanded(bool expanded)
        {
            foreach (GroupRow g in groups) { if (expanded) expandedGroups.Add(g.Key); else expandedGroups.Remove(g.Key); }
            RefreshVisible();
        }
        private void RefreshVisible()
        {
            if (visibleRows == null) return;
            int oldCount = RowCount;
            visibleRows = new List<int>();
            AddVisible(groups.Where(g => g.Parent == null));
            if (oldCount != RowCount) OnRowCountChanged();
            RefreshGrid();
        }
        internal object GroupSummaryValue(GridSummaryItem item, GridColumn column, int rowHandle)
        {
            GroupRow g = Group(rowHandle);
            return g == null ? CalcSummary(item, column) : CalcSummary(item, column, g.First, g.Last);
        }

        /// <summary>The text of a value in the column: its editor, or its display format.</summary>
        internal string FormatValue(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime d && column.DisplayFormat.FormatType == FormatType.None) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            return column.DisplayFormat.GetDisplayText(value);
        }

        private static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        public List<GridColumn> SortedColumns { get { return Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList(); } }
        public int SortedColumnCount { get { return SortedColumns.Count; } }

        internal void OnSortChanged() { if (updateLevel > 0) return; StartSorting?.Invoke(this, EventArgs.Empty); RefreshData(); EndSorting?.Invoke(this, EventArgs.Empty); }
        // An editor open when the filter changes is closed unposted: its row may now show another record.
        internal void OnFilterChanged() { if (updateLevel > 0) return; if (IsEditorActive) HideEditor(); RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The view's filter in DataView RowFilter syntax, built from ActiveFilterString and the column filters.</summary>
        private string GetFilterExpression()
        {
            var parts = new List<string>();
            if (ActiveFilterEnabled && !string.IsNullOrWhiteSpace(activeFilterString)) parts.Add(ToRowFilter(activeFilterString));
            foreach (GridColumn c in Columns) if (!string.IsNullOrWhiteSpace(c.FilterInfo.FilterString)) parts.Add(ToRowFilter(c.FilterInfo.FilterString));
            return parts.Count == 0 ? "" : string.Join(" AND ", parts.Select(p => "(" + p + ")"));
        }

        internal static string ToRowFilter(string criteria)
        {
            string s = Regex.Replace(criteria, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(\[[^\]]+\])\s+Is\s+Null", "$1 IS NULL", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"#(\d{4}-\d{2}-\d{2}[^#]*)#", "#$1#");
            return s;
        }

        public string ActiveFilterString { get { return activeFilterString; } set { activeFilterString = value ?? ""; OnFilterChanged(); } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria
        {
            get { return DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilterString); }
            set { ActiveFilterString = DevExpress.Data.Filtering.CriteriaOperator.ToString(value); }
        }
        public ViewFilter ActiveFilter { get { return new ViewFilter(this); } }
        public string FilterPanelText { get { return activeFilterString; } }
        public void ClearColumnsFilter() { activeFilterString = ""; foreach (GridColumn c in Columns) c.SetFilterSilently(ColumnFilterInfo.Empty); OnFilterChanged(); }
        public void ClearSorting() { BeginSort(); foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None; EndSort(); }
        public void BeginSort() { updateLevel++; }
        public void EndSort() { if (--updateLevel <= 0) { updateLevel = 0; OnSortChanged(); } }
        public void BeginDataUpdate() { updateLevel++; }
        public void EndDataUpdate() { if (--updateLevel <= 0) { updateLevel = 0; RefreshData(); } }
        public override void BeginUpdate() { updateLevel++; }
        public override void EndUpdate() { if (--updateLevel <= 0) { updateLevel = 0; columnsDirty = true; RefreshData(); } }

        internal Type GetFieldType(string fieldName)
        {
            PropertyDescriptor pd = props?.Find(fieldName, true);
            return pd?.PropertyType;
        }

        /// <summary>Makes one visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (props == null) return;
            DataTable table = (list as DataView)?.Table;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                GridColumn c = Columns.AddVisible(pd.Name);
                c.Caption = table != null && table.Columns.Contains(pd.Name) ? table.Columns[pd.Name].Caption : pd.DisplayName;
            }
        }
        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        #endregion

        #region visible columns

        internal void InsertVisible(GridColumn c, int index)
        {
            visibleColumns.Remove(c);
            index = Math.Max(0, Math.Min(index, visibleColumns.Count));
            visibleColumns.Insert(index, c);
            Renumber();
        }
        internal void RemoveVisible(GridColumn c) { visibleColumns.Remove(c); c.SetVisibleState(false, -1); Renumber(); }
        internal void SetVisibleIndex(GridColumn c, int index)
        {
            if (index < 0) { RemoveVisible(c); return; }
            visibleColumns.Remove(c);
            List<GridColumn> shown = ShownColumns;
            GridColumn before = index < shown.Count ? shown[index] : null;
            visibleColumns.Insert(before == null ? visibleColumns.Count : visibleColumns.IndexOf(before), c);
            Renumber();
        }
        private void Renumber()
        {
            List<GridColumn> shown = ShownColumns;
            foreach (GridColumn c in visibleColumns) c.SetVisibleState(true, shown.IndexOf(c));
            columnsDirty = true;
            OnVisibleColumnsChanged();
            RefreshGrid();
        }
        protected virtual void OnVisibleColumnsChanged() { }
        /// <summary>A focused column that is no longer the view's is dropped: the current cell's answers.</summary>
        internal void OnColumnsChanged() { if (!Columns.Contains(focusedColumn)) focusedColumn = null; columnsDirty = true; RefreshGrid(); }
        public override void LayoutChanged() { columnsDirty = true; RefreshGrid(); }

        public GridColumn GetVisibleColumn(int visibleIndex) { List<GridColumn> shown = ShownColumns; return visibleIndex >= 0 && visibleIndex < shown.Count ? shown[visibleIndex] : null; }
        internal void OnGroupChanged() { Renumber(); OnSortChanged(); }

        #endregion

        #region rows

        /// <summary>The rows shown: group rows and the data rows of expanded groups.</summary>
        public int RowCount { get { return visibleRows == null ? map.Count : visibleRows.Count; } }
        public override int DataRowCount { get { return map.Count; } }
        public bool IsEmpty { get { return map.Count == 0; } }

        private bool IsData(int rowHandle) { return rowHandle >= 0 && rowHandle < map.Count; }
        public bool IsValidRowHandle(int rowHandle) { return IsData(rowHandle) || IsGroupRow(rowHandle); }
        public bool IsDataRow(int rowHandle) { return IsData(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle || (IsData(rowHandle) && GetRow(rowHandle) is DataRowView drv && drv.IsNew); }
        public bool IsGroupRow(int rowHandle) { return Group(rowHandle) != null; }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }

        public int GetDataSourceRowIndex(int rowHandle) { return IsData(rowHandle) ? map[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex) { int h = map.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) { return visibleRows == null ? (IsData(rowHandle) ? rowHandle : -1) : visibleRows.IndexOf(rowHandle); }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex < 0 || visibleIndex >= RowCount ? GridControl.InvalidRowHandle : visibleRows == null ? visibleIndex : visibleRows[visibleIndex]; }
        public int GetNextVisibleRow(int visibleIndex) { return visibleIndex + 1 < RowCount ? visibleIndex + 1 : GridControl.InvalidRowHandle; }
        public int GetPrevVisibleRow(int visibleIndex) { return visibleIndex - 1 >= 0 && visibleIndex - 1 < RowCount ? visibleIndex - 1 : GridControl.InvalidRowHandle; }

        /// <summary>The list item shown at the handle: a DataRowView for a DataTable source.</summary>
        public object GetRow(int rowHandle) { return IsData(rowHandle) ? list[map[rowHandle]] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { GridColumn c = Columns.ColumnByFieldName(fieldName); return c != null ? GetListValue(listSourceRowIndex, c) : GetListValue(listSourceRowIndex, fieldName); }

        private object GetListValue(int listIndex, GridColumn c)
        {
            if (c.UnboundType != UnboundColumnType.Bound)
            {
                var e = new CustomColumnDataEventArgs(c, listIndex, list[listIndex], true, null);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetListValue(listIndex, c.FieldName);
        }
        private object GetListValue(int listIndex, string fieldName)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count || string.IsNullOrEmpty(fieldName)) return null;
            object item = list[listIndex];
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            PropertyDescriptor pd = props?.Find(fieldName, true);
            return pd?.GetValue(item);
        }

        private void SetListValue(int listIndex, GridColumn c, string fieldName, object value)
        {
            if (c != null && c.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(c, listIndex, list[listIndex], false, value));
                return;
            }
            object item = list[listIndex];
            if (item is DataRowView drv)
            {
                DataColumn dc = drv.Row.Table.Columns[fieldName];
                // A read-only column (a computed sum such as a size row's Quantity) keeps its own value.
                if (dc == null || dc.ReadOnly) return;
                drv.Row[dc] = value == null || (value is string s && s.Length == 0 && dc.DataType != typeof(string)) ? DBNull.Value : ConvertTo(value, dc.DataType);
                return;
            }
            PropertyDescriptor pd = props?.Find(fieldName, true);
            pd?.SetValue(item, value is DBNull ? null : ConvertTo(value, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType));
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value) || type == typeof(object)) return value;
            try { return Convert.ChangeType(value, type); } catch (FormatException) { return value; } catch (InvalidCastException) { return value; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column != null && IsGroupRow(rowHandle)) return GroupColumn(rowHandle) == column ? GroupValue(rowHandle) : null;
            return column == null || !IsData(rowHandle) ? null : GetListValue(map[rowHandle], column);
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null && IsGroupRow(rowHandle)) return GetRowCellValue(rowHandle, c);
            if (!IsData(rowHandle)) return null;
            return c != null ? GetListValue(map[rowHandle], c) : GetListValue(map[rowHandle], fieldName);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object FocusedValue { get { return GetFocusedValue(); } set { SetFocusedValue(value); } }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, focusedColumn); }

        /// <summary>
        /// A value that the user typed or picked in a cell: CellValueChanging, then written as SetRowCellValue writes it,
        /// unless a handler wrote that cell itself (077's refused 数量 written back): its value stands.
        /// </summary>
        private void CommitCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsData(rowHandle)) return;
            changingRow = rowHandle; changingColumn = column; changingWritten = false;
            try { CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); }
            finally { changingColumn = null; }
            if (!changingWritten) SetRowCellValue(rowHandle, column, value);
        }
        private int changingRow;
        private GridColumn changingColumn;
        private bool changingWritten;

        /// <summary>Writes the value into the bound row and raises CellValueChanged (CellValueChanging is the user's edit only).</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsData(rowHandle)) return;
            if (rowHandle == changingRow && column == changingColumn) changingWritten = true;
            CommitNewRow(rowHandle, true);
            SetListValue(map[rowHandle], column, column.FieldName, value);
            // The open editor of that cell shows the value set.
            if (activeEditor != null && rowHandle == editorRow && column == editorColumn) { activeEditor.EditValue = value; activeEditor.IsModified = false; }
            else if (!pushingCell && hooked != null && hooked.IsCurrentCellInEditMode && rowHandle == GetVisibleRowHandle(hooked.CurrentCell.RowIndex) && column == ColumnAt(hooked.CurrentCell.ColumnIndex)) RefreshEdit(hooked);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateRow(rowHandle);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            if (IsData(rowHandle)) SetListValue(map[rowHandle], null, fieldName, value);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(focusedRowHandle, focusedColumn, value); }

        /// <summary>The text shown in a cell: the column's editor and display format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, GetDataSourceRowIndex(rowHandle), column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(focusedRowHandle, focusedColumn); }

        /// <summary>The first row handle at or after startRowHandle whose cell equals the value, else InvalidRowHandle.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < map.Count; h++)
                if (Equals(GetRowCellValue(h, column), value) || Convert.ToString(GetRowCellValue(h, column)) == Convert.ToString(value)) return h;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(string fieldName, object value) { return LocateByValue(0, Columns.ColumnByFieldName(fieldName), value); }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < map.Count; h++) if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value))
                {
                    if (map.Count == 0) value = GridControl.InvalidRowHandle;
                    else if (value >= map.Count) value = map.Count - 1;
                    else if (value < 0) return;
                }
                if (value == focusedRowHandle) return;
                if (BeforeLeaveRow != null && IsValidRowHandle(focusedRowHandle))
                {
                    var leave = new RowAllowEventArgs(focusedRowHandle, true);
                    BeforeLeaveRow(this, leave);
                    if (!leave.Allow) { SyncCurrentCell(); return; }
                }
                int prev = focusedRowHandle;
                if (activeEditor != null) CloseEditor();
                bool dropNew = pendingNew != null && GetRow(prev) == pendingNew;
                focusedRowHandle = value;
                if (dropNew) CancelNewRow();
                RaiseFocusedRowChanged(prev, focusedRowHandle);
                if (!OptionsSelection.MultiSelect) { selected.Clear(); }
                SyncCurrentCell();
            }
        }

        /// <summary>Raises FocusedRowChanged.</summary>
        public virtual void RaiseFocusedRowChanged(int prevFocused, int focusedRowHandle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevFocused, focusedRowHandle));
        }

        /// <summary>The focused column; until one is chosen, the column of the grid's current cell (DevExpress focuses the first).</summary>
        public GridColumn FocusedColumn
        {
            get { DataGridViewCell cell = GridControl?.Grid.CurrentCell; return focusedColumn ?? (cell == null ? null : ColumnAt(cell.ColumnIndex)); }
            set
            {
                if (value == focusedColumn) return;
                GridColumn prev = focusedColumn;
                // The open editor is validated and written as its own cell's, before the focus leaves it (not
                // again when its own validation moves the focus, as a goods number moves it to 数量).
                if (activeEditor != null && !validatingEditor) CloseEditor();
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                SyncCurrentCell();
            }
        }

        public bool FocusedRowModified { get { DataRow r = GetFocusedDataRow(); return r != null && r.RowState != DataRowState.Unchanged; } }

        private object Key(int rowHandle) { object row = GetRow(rowHandle); return row is DataRowView drv ? (object)drv.Row : row; }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        /// <summary>The selected handles; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return Enumerable.Range(0, map.Count).Where(h => selected.Contains(Key(h))).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? IsData(rowHandle) && selected.Contains(Key(rowHandle)) : rowHandle == focusedRowHandle; }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            if (!IsData(rowHandle)) return;
            if (selected.Add(Key(rowHandle))) OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }
        public void UnselectRow(int rowHandle) { if (IsData(rowHandle) && selected.Remove(Key(rowHandle))) OnSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsData(h)) selected.Add(Key(h));
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }
        public void SelectAll() { for (int h = 0; h < map.Count; h++) selected.Add(Key(h)); OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selected.Clear(); OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        private void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
            SyncSelection();
        }

        public void MoveFirst() { FocusedRowHandle = GetVisibleRowHandle(0); }
        public void MoveLast() { FocusedRowHandle = GetVisibleRowHandle(RowCount - 1); }
        public void MoveNext() { int i = GetVisibleIndex(focusedRowHandle); if (i + 1 < RowCount) FocusedRowHandle = GetVisibleRowHandle(i + 1); }
        public void MovePrev() { int i = GetVisibleIndex(focusedRowHandle); if (i > 0) FocusedRowHandle = GetVisibleRowHandle(i - 1); }
        public void MoveBy(int delta) { FocusedRowHandle = GetVisibleRowHandle(Math.Max(0, Math.Min(RowCount - 1, GetVisibleIndex(focusedRowHandle) + delta))); }
        public bool IsFirstRow { get { return GetVisibleIndex(focusedRowHandle) == 0; } }
        public bool IsLastRow { get { return GetVisibleIndex(focusedRowHandle) == RowCount - 1; } }

        #endregion

        #region editing

        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public bool IsEditing { get { return IsEditorActive; } }
        private DevExpress.XtraEditors.BaseEdit activeEditor;
        private bool validatingEditor, editorHidden;
        private int editorRow;
        private GridColumn editorColumn;

        public bool IsEditorActive { get { return activeEditor != null || (GridControl != null && GridControl.Grid.IsCurrentCellInEditMode); } }
        /// <summary>The editor of the cell being edited when the column has a repository item; else null.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return activeEditor; } }
        public object EditingValue
        {
            get
            {
                if (activeEditor != null) return activeEditor.EditValue;
                DataGridView g = GridControl?.Grid;
                return g != null && g.IsCurrentCellInEditMode ? g.EditingControl?.Text : GetFocusedValue();
            }
            set
            {
                if (activeEditor != null) { activeEditor.EditValue = value; return; }
                DataGridView g = GridControl?.Grid;
                if (g?.EditingControl != null) g.EditingControl.Text = Convert.ToString(value); else SetFocusedValue(value);
            }
        }
        public bool EditingValueModified { get { return activeEditor != null ? activeEditor.IsModified : validatingEditor || GridControl != null && GridControl.Grid.IsCurrentCellDirty; } }

        /// <summary>Writes the open editor's value into its cell.</summary>
        public bool PostEditor()
        {
            // A post made by a handler of the value's own validation (042's ValidatingEditor) does not validate it again.
            if (validatingEditor) return true;
            if (activeEditor != null)
            {
                if (!activeEditor.IsModified) return true;
                CommitNewRow(editorRow);
                var ve = Validate(activeEditor.EditValue);
                if (ve == null) return false;
                activeEditor.IsModified = false;
                CommitCellValue(editorRow, editorColumn, ve.Value);
                return true;
            }
            DataGridView g = GridControl?.Grid;
            // A handler of the value being written (CellValueChanged) that posts the editor again finds it written;
            // a refused value is validated once and dropped, the focus left in its cell.
            if (g != null && g.IsCurrentCellInEditMode && !pushingCell)
            {
                cellRefused = false;
                g.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // The grid's current cell follows the focus that the validation moved (to the line that holds a goods number).
                if (cellRefused) { g.CancelEdit(); SyncCurrentCell(); return false; }
                // The editor shows the value written (a handler may write back another), so that ending the edit pushes nothing more.
                RefreshEdit(g);
                g.EndEdit();
            }
            return true;
        }
        private bool pushingCell, cellRefused;

        /// <summary>The cell being edited shows its value anew; a check cell, which has no editing control (Mono's RefreshEdit throws on it), takes it as its editing value.</summary>
        private static void RefreshEdit(DataGridView g)
        {
            if (g.EditingControl != null) g.RefreshEdit();
            else if (g.CurrentCell is IDataGridViewEditingCell cell) cell.EditingCellFormattedValue = g.CurrentCell.FormattedValue;
        }

        /// <summary>
        /// Raises ValidatingEditor on a value, marked as being validated while its handlers run; a refused value raises
        /// InvalidValueException and shows its error as the mode asks. Null when refused.
        /// </summary>
        private BaseContainerValidateEditorEventArgs Validate(object value)
        {
            var ve = new BaseContainerValidateEditorEventArgs(value);
            validatingEditor = true;
            editorHidden = false;
            try { ValidatingEditor?.Invoke(this, ve); }
            finally { validatingEditor = false; }
            // A handler that hides the editor (a goods number already on another line) drops the value, with no message of the grid's.
            if (editorHidden) return null;
            if (ve.Valid) return ve;
            var ie = new InvalidValueExceptionEventArgs(ve.ErrorText, ve.Value);
            InvalidValueException?.Invoke(this, ie);
            if (ie.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ie.ErrorText, ie.WindowCaption);
            return null;
        }
        /// <summary>Validates the open editor's value and writes it to its cell; false when it is refused.</summary>
        public bool ValidateEditor() { return PostEditor(); }
        public void CloseEditor() { PostEditor(); RemoveEditor(); HiddenEditor?.Invoke(this, EventArgs.Empty); }
        public void HideEditor() { editorHidden |= validatingEditor; GridControl?.Grid.CancelEdit(); RemoveEditor(); HiddenEditor?.Invoke(this, EventArgs.Empty); }

        /// <summary>The repository item that edits a cell: the column's, or the one CustomRowCellEditForEditing gives.</summary>
        protected virtual RepositoryItem GetCellEditor(int rowHandle, GridColumn column) { return column.ColumnEdit; }

        /// <summary>Opens the repository item's editor over the cell, holding the cell's value.</summary>
        private bool OpenEditor(int rowHandle, GridColumn column)
        {
            RepositoryItem item = GetCellEditor(rowHandle, column);
            DataGridView g = GridControl?.Grid;
            if (item == null || item is RepositoryItemCheckEdit || g == null) return false;
            // The editor of the cell left (by Tab or a click) writes its value before the next one opens.
            if (activeEditor != null) CloseEditor();
            DevExpress.XtraEditors.BaseEdit edit = item.CreateEditor(GetRowCellValue(rowHandle, column));
            editorRow = rowHandle;
            editorColumn = column;
            activeEditor = edit;
            edit.IsModified = false;
            int visible = GetVisibleIndex(rowHandle), col = g.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(c => c.Tag == column);
            if (visible >= 0 && col >= 0 && g.IsHandleCreated) edit.Bounds = g.GetCellDisplayRectangle(col, visible, false);
            g.Controls.Add(edit);
            // Focus going to a dialog that a button of the editor opened keeps the editor open.
            edit.Leave += (s, e) => g.BeginInvoke(new Action(() =>
            {
                Form form = g.FindForm();
                if (activeEditor == edit && !edit.ContainsFocus && form != null && form.ContainsFocus) CloseEditor();
            }));
            edit.KeyDown += (s, e) =>
            {
                GridControl?.RaiseEditorKeyDown(e);
                if (e.KeyCode == Keys.Escape) { HideEditor(); g.Focus(); }
                // Enter writes the value, then reaches the view's KeyDown handlers (the size dialog's move to the next size);
                // left unhandled, it moves to the next column as EnterMoveNextColumn says. A refused value is dropped, the focus left in its cell.
                else if (e.KeyCode == Keys.Enter) { if (!PostEditor()) { HideEditor(); g.Focus(); return; } CloseEditor(); g.Focus(); RaiseKeyDown(e); if (e.KeyData == Keys.Enter && !e.Handled) EnterMoveNextColumn(); }
                // A one-line editor leaves Up and Down to the view: its KeyDown handlers, then the move to the next row.
                else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Handled && edit.InnerControl is TextBox box && !box.Multiline && !(edit is DevExpress.XtraEditors.PopupBaseEdit p && p.IsPopupOpen))
                {
                    RaiseKeyDown(e);
                    if (e.Handled) return;
                    e.Handled = true;
                    CloseEditor(); g.Focus();
                    MoveBy(e.KeyCode == Keys.Down ? 1 : -1);
                }
            };
            // Enter and Escape reach the editor, before the DataGridView takes them as its dialog keys.
            (edit.InnerControl ?? edit).PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) e.IsInputKey = true; };
            (edit.InnerControl ?? edit).MouseDown += OnEditorMouseDown;
            (edit.InnerControl ?? edit).Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Enter that the KeyDown handlers leave, with OptionsNavigation.EnterMoveNextColumn: posts the value and focuses the
        /// next visible column, from the last one the next row's first. False (nothing done) with the option off.
        /// </summary>
        internal bool EnterMoveNextColumn()
        {
            if (!OptionsNavigation.EnterMoveNextColumn) return false;
            if (!PostEditor()) return true;
            List<GridColumn> shown = ShownColumns;
            int i = shown.IndexOf(FocusedColumn), next = GetVisibleIndex(focusedRowHandle) + 1;
            if (i + 1 < shown.Count) FocusedColumn = shown[i + 1];
            else if (next < RowCount) { FocusedRowHandle = GetVisibleRowHandle(next); FocusedColumn = shown[0]; }
            return true;
        }

        private void RemoveEditor()
        {
            DevExpress.XtraEditors.BaseEdit edit = activeEditor;
            if (edit == null) return;
            activeEditor = null;
            edit.Parent?.Controls.Remove(edit);
            edit.Dispose();
        }
        public void ShowEditor()
        {
            if (GridControl == null || !Editable || focusedColumn == null || !IsData(focusedRowHandle)) return;
            if (!focusedColumn.OptionsColumn.AllowEdit || focusedColumn.OptionsColumn.ReadOnly) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            if (OpenEditor(focusedRowHandle, focusedColumn)) return;
            if (GridControl.Grid.CurrentCell != null) GridControl.Grid.BeginEdit(true);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        public void ShowEditorByMouse() { ShowEditor(); }

        /// <summary>Validates and commits the focused row, a new row included.</summary>
        public bool UpdateCurrentRow()
        {
            PostEditor();
            object row = GetFocusedRow();
            if (row == null) return true;
            var e = new ValidateRowEventArgs(focusedRowHandle, row);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidRowExceptionEventArgs(focusedRowHandle, row, e.ErrorText);
                InvalidRowException?.Invoke(this, ie);
                return false;
            }
            if (row == pendingNew) pendingNew = null;
            if (row is DataRowView drv && (drv.IsEdit || drv.IsNew)) drv.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, row));
            return true;
        }
        /// <summary>
        /// A new row takes its place in the bound table once a value is typed into it, before the value is validated;
        /// it is kept once a value is written into it, else dropped when it is left (a refused value writes nothing).
        /// </summary>
        private void CommitNewRow(int rowHandle, bool written = false)
        {
            if (pendingNew == null || GetRow(rowHandle) != pendingNew) return;
            if (pendingNew.IsNew) pendingNew.EndEdit();
            if (written) pendingNew = null;
        }
        /// <summary>
        /// A new row left (or followed by another) with nothing written into it is dropped from the bound list; left by a
        /// move in the grid, the grid shows one row less once the move is done.
        /// </summary>
        private void CancelNewRow()
        {
            DataRowView row = pendingNew;
            pendingNew = null;
            if (row?.IsNew == true) row.CancelEdit(); else row?.Delete();
            if (row != null && gridUpdating) BeginInvokeSafe(RefreshGrid);
        }
        /// <summary>Puts the focused row in edit, so that CancelUpdateCurrentRow undoes the changes made from here.</summary>
        public void SetFocusedRowModified() { if (GetFocusedRow() is DataRowView drv) drv.BeginEdit(); }
        public void CancelUpdateCurrentRow() { if (GetFocusedRow() is DataRowView drv) drv.CancelEdit(); pendingNew = null; RefreshData(); }

        /// <summary>Adds a row to the bound list, focuses it and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            if (!(list is IBindingList bl) || !bl.AllowNew) return;
            CancelNewRow();
            object item = bl.AddNew();
            RefreshData();
            int h = Enumerable.Range(0, map.Count).FirstOrDefault(i => list[map[i]] == item);
            FocusedRowHandle = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            // Values that InitNewRow sets leave the row new; one typed or set after it keeps the row.
            pendingNew = item as DataRowView;
            RefreshGrid();
        }
        public void AddNewRow(int ignored) { AddNewRow(); }

        /// <summary>Deletes the row from the bound list.</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsData(rowHandle)) return;
            object item = GetRow(rowHandle);
            selected.Remove(Key(rowHandle));
            if (item == pendingNew) CancelNewRow();
            else if (item is DataRowView drv) drv.Delete();
            else if (list is IList l && !l.IsFixedSize) l.RemoveAt(map[rowHandle]);
            RefreshData();
            RowDeleted?.Invoke(this, new DevExpress.Data.RowDeletedEventArgs(rowHandle, item));
        }
        public void DeleteSelectedRows() { foreach (int h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }

        public void RefreshRow(int rowHandle) { InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle)
        {
            DataGridView g = GridControl?.Grid;
            int i = GetVisibleIndex(rowHandle);
            if (g != null && i >= 0 && i < g.RowCount) g.InvalidateRow(i);
            GridControl?.Footer.Invalidate();
        }
        public void InvalidateRowCell(int rowHandle, GridColumn column) { InvalidateRow(rowHandle); }
        public void SetColumnError(GridColumn column, string errorText) { ColumnErrors[column ?? (object)this] = errorText; }
        internal readonly Dictionary<object, string> ColumnErrors = new Dictionary<object, string>();
        public bool HasColumnErrors { get { return ColumnErrors.Values.Any(v => !string.IsNullOrEmpty(v)); } }
        public void ClearColumnErrors() { ColumnErrors.Clear(); }

        #endregion

        #region summaries

        internal object CalcSummary(GridSummaryItem item, GridColumn column) { return CalcSummary(item, column, 0, map.Count - 1); }
        internal object CalcSummary(GridSummaryItem item, GridColumn column, int first, int last)
        {
            var values = Enumerable.Range(first, Math.Max(0, last - first + 1)).Select(h => GetListValue(map[h], column)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)0m : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min(v => v as IComparable);
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max(v => v as IComparable);
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs { Item = item, SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, e);
                    e.SummaryProcess = CustomSummaryProcess.Calculate;
                    for (int h = first; h <= last; h++) { e.RowHandle = h; e.FieldValue = GetListValue(map[h], column); CustomSummaryCalculate?.Invoke(this, e); }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate?.Invoke(this, e);
                    return e.TotalValue;
            }
            return null;
        }

        #endregion

        #region export

        private IEnumerable<string[]> ExportRows()
        {
            GridColumn[] cols = ShownColumns.ToArray();
            yield return cols.Select(c => c.GetCaption()).ToArray();
            for (int h = 0; h < map.Count; h++) yield return cols.Select(c => GetRowCellDisplayText(h, c)).ToArray();
        }

        public void ExportToText(string filePath) { File.WriteAllLines(filePath, ExportRows().Select(r => string.Join("\t", r)), Encoding.UTF8); }
        public void ExportToCsv(string filePath) { File.WriteAllLines(filePath, ExportRows().Select(r => string.Join(",", r.Select(v => v.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + v.Replace("\"", "\"\"") + "\"" : v))), Encoding.UTF8); }
        public void ExportToHtml(string filePath)
        {
            var sb = new StringBuilder("<html><body><table border=\"1\">");
            bool header = true;
            foreach (string[] r in ExportRows())
            {
                string tag = header ? "th" : "td";
                sb.Append("<tr>").Append(string.Concat(r.Select(v => "<" + tag + ">" + System.Net.WebUtility.HtmlEncode(v) + "</" + tag + ">"))).Append("</tr>");
                header = false;
            }
            File.WriteAllText(filePath, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }
        public void ExportToXml(string filePath)
        {
            var table = new DataTable(string.IsNullOrEmpty(Name) ? "Row" : Name);
            List<string[]> rows = ExportRows().ToList();
            foreach (string caption in rows[0]) table.Columns.Add(XmlSafe(caption, table));
            foreach (string[] r in rows.Skip(1)) table.Rows.Add(r);
            table.WriteXml(filePath);
        }
        private static string XmlSafe(string name, DataTable table) { string n = name; int i = 1; while (table.Columns.Contains(n)) n = name + i++; return n; }
        public void ExportToXls(string filePath) { WriteWorkbook(new NPOI.HSSF.UserModel.HSSFWorkbook(), filePath); }
        public void ExportToXlsx(string filePath) { WriteWorkbook(new NPOI.XSSF.UserModel.XSSFWorkbook(), filePath); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { ExportToXlsx(filePath); }
        private void WriteWorkbook(NPOI.SS.UserModel.IWorkbook book, string filePath)
        {
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(ViewCaption) ? "Sheet1" : ViewCaption);
            int r = 0;
            foreach (string[] values in ExportRows())
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r++);
                for (int c = 0; c < values.Length; c++)
                {
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(c);
                    if (r > 1 && decimal.TryParse(values[c], out decimal d) && !values[c].StartsWith("0", StringComparison.Ordinal)) cell.SetCellValue((double)d); else cell.SetCellValue(values[c]);
                }
            }
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        internal override void ShowPrintPreview() { Print(); }
        public override void Print()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            ExportToHtml(path);
            System.Diagnostics.Process.Start(path);
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            var t = new DataTable("Column");
            t.Columns.Add("FieldName"); t.Columns.Add("Caption"); t.Columns.Add("VisibleIndex", typeof(int)); t.Columns.Add("Width", typeof(int));
            foreach (GridColumn c in Columns) t.Rows.Add(c.FieldName, c.Caption, c.VisibleIndex, c.Width);
            t.WriteXml(xmlFile, XmlWriteMode.WriteSchema);
        }
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var t = new DataTable();
            t.ReadXml(xmlFile);
            foreach (DataRow r in t.Rows.Cast<DataRow>().OrderBy(r => (int)r["VisibleIndex"]))
            {
                GridColumn c = Columns.ColumnByFieldName((string)r["FieldName"]);
                if (c == null) continue;
                c.Width = (int)r["Width"];
                c.VisibleIndex = (int)r["VisibleIndex"];
            }
        }
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { SaveLayoutToXml(xmlFile); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutFromXml(xmlFile); }

        #endregion

        #region drawing in the DataGridView

        internal override void Attach(GridControl control)
        {
            base.Attach(control);
            DataGridView g = control.Grid;
            hooked = g;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += OnCellValuePushed;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellContentClick += OnCellContentClick;
            g.SelectionChanged += OnGridSelectionChanged;
            g.CellFormatting += OnCellFormatting;
            g.RowPostPaint += OnRowPostPaint;
            g.ColumnHeaderMouseClick += OnHeaderClick;
            g.ColumnWidthChanged += OnColumnWidthChanged;
            g.ColumnDisplayIndexChanged += OnColumnDisplayIndexChanged;
            g.CellDoubleClick += OnCellDoubleClick;
            g.CellClick += OnCellClick;
            g.CellPainting += OnCellPainting;
            g.KeyDown += OnGridKeyDown;
            g.KeyUp += OnGridKeyUp;
            g.KeyPress += OnGridKeyPress;
            g.Click += OnGridClick;
            g.DoubleClick += OnGridDoubleClick;
            g.MouseDown += OnGridMouseDown;
            g.MouseUp += OnGridMouseUp;
            g.MouseMove += OnGridMouseMove;
            g.CellBeginEdit += OnCellBeginEdit;
            g.EditingControlShowing += OnEditingControlShowing;
            g.GotFocus += OnGridGotFocus;
            g.LostFocus += OnGridLostFocus;
            columnsDirty = true;
            RefreshGrid();
        }

        internal override void Detach()
        {
            if (hooked != null)
            {
                DataGridView g = hooked;
                g.CellValueNeeded -= OnCellValueNeeded; g.CellValuePushed -= OnCellValuePushed; g.CurrentCellChanged -= OnCurrentCellChanged; g.CellContentClick -= OnCellContentClick;
                g.SelectionChanged -= OnGridSelectionChanged; g.CellFormatting -= OnCellFormatting; g.RowPostPaint -= OnRowPostPaint;
                g.ColumnHeaderMouseClick -= OnHeaderClick; g.ColumnWidthChanged -= OnColumnWidthChanged; g.ColumnDisplayIndexChanged -= OnColumnDisplayIndexChanged; g.CellDoubleClick -= OnCellDoubleClick; g.CellClick -= OnCellClick; g.CellPainting -= OnCellPainting; g.KeyDown -= OnGridKeyDown;
                g.KeyUp -= OnGridKeyUp; g.KeyPress -= OnGridKeyPress; g.Click -= OnGridClick; g.DoubleClick -= OnGridDoubleClick;
                g.MouseDown -= OnGridMouseDown; g.MouseUp -= OnGridMouseUp; g.MouseMove -= OnGridMouseMove; g.CellBeginEdit -= OnCellBeginEdit; g.EditingControlShowing -= OnEditingControlShowing;
                g.GotFocus -= OnGridGotFocus; g.LostFocus -= OnGridLostFocus;
                hooked = null;
            }
            base.Detach();
        }

        private void OnGridKeyDown(object s, KeyEventArgs e) { RaiseKeyDown(e); }
        private void OnGridKeyUp(object s, KeyEventArgs e) { RaiseKeyUp(e); }
        private void OnGridKeyPress(object s, KeyPressEventArgs e)
        {
            RaiseKeyPress(e);
            // A character typed on a cell opens its editor (the key down did), and is the editor's text, unless its mask refuses it.
            // In a combo box that takes no typed text it selects an item.
            if (!e.Handled && !char.IsControl(e.KeyChar) && activeEditor?.InnerControl is TextBox box && !box.ReadOnly)
            {
                if (!(activeEditor.Properties is RepositoryItemTextEdit item) || item.Mask.Accepts(e.KeyChar.ToString())) { box.Text = e.KeyChar.ToString(); box.SelectionStart = 1; }
                e.Handled = true;
            }
            else (activeEditor as DevExpress.XtraEditors.ComboBoxEdit)?.SelectItemByKey(e);
        }
        private void OnGridClick(object s, EventArgs e) { RaiseClick(); }
        private void OnGridDoubleClick(object s, EventArgs e) { RaiseDoubleClick(); }
        /// <summary>A press on a row's indicator focuses that row: the grid selects it without moving its current cell.</summary>
        private void OnGridMouseDown(object s, MouseEventArgs e)
        {
            gridMouseDownTime = Environment.TickCount;
            clickTicked = false;
            DataGridView.HitTestInfo hit = ((DataGridView)s).HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader) FocusedRowHandle = GetVisibleRowHandle(hit.RowIndex);
            RaiseMouseDown(e);
        }
        private int gridMouseDownTime;
        private bool clickTicked;
        /// <summary>The second click of a double click on the current cell lands on the editor that the first opened: the view's DoubleClick.</summary>
        private void OnEditorMouseDown(object s, MouseEventArgs e) { if (unchecked(Environment.TickCount - gridMouseDownTime) <= SystemInformation.DoubleClickTime) hooked?.BeginInvoke(new Action(RaiseDoubleClick)); }
        private void OnEditingControlShowing(object s, DataGridViewEditingControlShowingEventArgs e) { e.Control.MouseDown -= OnEditorMouseDown; e.Control.MouseDown += OnEditorMouseDown; }
        private void OnGridMouseUp(object s, MouseEventArgs e) { if (!clickTicked) RaiseMouseUp(e); OnMouseUpCore(e); }
        private void OnGridMouseMove(object s, MouseEventArgs e) { RaiseMouseMove(e); }
        private void OnGridGotFocus(object s, EventArgs e) { RaiseGotFocus(); }
        private void OnGridLostFocus(object s, EventArgs e) { RaiseLostFocus(); }
        protected virtual void OnMouseUpCore(MouseEventArgs e) { }

        private GridColumn ColumnAt(int index) { DataGridView g = GridControl?.Grid; return g != null && index >= 0 && index < g.Columns.Count ? g.Columns[index].Tag as GridColumn : null; }

        /// <summary>Builds the DataGridView's columns from the visible columns and sets its row count.</summary>
        internal void RefreshGrid()
        {
            DataGridView g = GridControl?.Grid;
            if (g == null || updateLevel > 0 || gridUpdating) return;
            gridUpdating = true;
            try
            {
                if (columnsDirty)
                {
                    g.RowCount = 0;
                    g.Columns.Clear();
                    foreach (GridColumn c in ShownColumns)
                    {
                        bool check = c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && c.ColumnType == typeof(bool));
                        DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                            : c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, ReadOnly = true } : new DataGridViewTextBoxColumn();
                        dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                        dc.HeaderText = c.GetCaption();
                        dc.Width = Math.Max(c.Width, 20);
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                        g.Columns.Add(dc);
                    }
                    g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                    g.RowHeadersVisible = OptionsView.ShowIndicator;
                    g.MultiSelect = OptionsSelection.MultiSelect;
                    g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                    columnsDirty = false;
                }
                GridControl.Footer.Visible = OptionsView.ShowFooter && this is DevExpress.XtraGrid.Views.Grid.GridView;
                GridControl.Footer.Invalidate();
                SyncReadOnlyCore(g);
                g.EditMode = OptionsBehavior.EditorShowMode == EditorShowMode.Default ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditOnEnter;
                g.RowCount = g.Columns.Count == 0 ? 0 : RowCount;
                SyncCurrentCellCore(g);
                SyncSelectionCore(g);
                g.Invalidate();
            }
            finally { gridUpdating = false; }
        }

        /// <summary>The cells take typed text as Editable and each column's AllowEdit and ReadOnly say now.</summary>
        internal void SyncReadOnly() { DataGridView g = GridControl?.Grid; if (g != null) SyncReadOnlyCore(g); }
        private void SyncReadOnlyCore(DataGridView g)
        {
            g.ReadOnly = !Editable;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag is GridColumn c) dc.ReadOnly = !Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
        }

        private void SyncCurrentCell() { DataGridView g = GridControl?.Grid; if (g == null || gridUpdating) return; gridUpdating = true; try { SyncCurrentCellCore(g); } finally { gridUpdating = false; } }
        private void SyncCurrentCellCore(DataGridView g)
        {
            int row = GetVisibleIndex(focusedRowHandle);
            if (row < 0 || g.Columns.Count == 0 || row >= g.RowCount) { return; }
            int col = focusedColumn != null && focusedColumn.Visible ? Math.Min(focusedColumn.VisibleIndex, g.Columns.Count - 1) : 0;
            try { if (g.CurrentCell == null || g.CurrentCell.RowIndex != row || g.CurrentCell.ColumnIndex != col) g.CurrentCell = g[col, row]; } catch (InvalidOperationException) { }
        }
        private void SyncSelection() { DataGridView g = GridControl?.Grid; if (g == null || gridUpdating) return; gridUpdating = true; try { SyncSelectionCore(g); } finally { gridUpdating = false; } }
        private void SyncSelectionCore(DataGridView g)
        {
            if (!OptionsSelection.MultiSelect) return;
            for (int i = 0; i < g.RowCount; i++) { int h = GetVisibleRowHandle(i); bool sel = IsData(h) && selected.Contains(Key(h)); if (g.Rows[i].Selected != sel) g.Rows[i].Selected = sel; }
        }

        private static readonly Image NoImage = new Bitmap(1, 1);

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            int h = GetVisibleRowHandle(e.RowIndex);
            if (c == null || !IsValidRowHandle(h)) return;
            if (IsGroupRow(h)) { e.Value = e.ColumnIndex == 0 && !(GridControl.Grid.Columns[0] is DataGridViewCheckBoxColumn) ? (GroupExpanded(h) ? "▼ " : "► ") + GroupRowText(h) : null; return; }
            if (GridControl.Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object v = GetRowCellValue(h, c);
                e.Value = c.ColumnEdit is RepositoryItemCheckEdit ce ? Equals(v, ce.ValueChecked) || (v is bool b && b) : v is bool bb && bb;
            }
            else if (GridControl.Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                // A picture column shows its image, held as an Image or as its bytes; a cell without one is blank.
                object v = GetRowCellValue(h, c);
                try { e.Value = v as Image ?? (v is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : NoImage); }
                catch (ArgumentException) { e.Value = NoImage; }
            }
            else e.Value = IsMergedWithPrevious(e.RowIndex, h, c) ? "" : GetRowCellDisplayText(h, c);
        }

        /// <summary>With AllowCellMerge, a cell whose value equals the one above it (or that CellMerge merges) is left blank.</summary>
        private bool IsMergedWithPrevious(int visibleIndex, int rowHandle, GridColumn c)
        {
            if (!OptionsView.AllowCellMerge || visibleIndex <= 0 || c.OptionsColumn.AllowMerge == DefaultBoolean.False) return false;
            int above = GetVisibleRowHandle(visibleIndex - 1);
            if (!IsData(above)) return false;
            object v1 = GetRowCellValue(above, c), v2 = GetRowCellValue(rowHandle, c);
            var e = new CellMergeEventArgs(above, rowHandle, c, v1, v2) { Merge = Equals(v1, v2) };
            CellMerge?.Invoke(this, e);
            return e.Merge;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            int h = GetVisibleRowHandle(e.RowIndex);
            if (c == null || !IsData(h)) return;
            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            string text = Convert.ToString(e.FormattedValue);
            var args = new RowCellCustomDrawEventArgs(h, c, GetRowCellValue(h, c), text, appearance, e.Graphics, e.CellBounds);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.DisplayText == text && appearance.BackColor == e.CellStyle.BackColor && appearance.ForeColor == e.CellStyle.ForeColor) return;
            // A check or picture cell keeps its own drawing, in the colours that the handler set.
            if (!(GridControl.Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) { e.CellStyle.BackColor = appearance.BackColor; e.CellStyle.ForeColor = appearance.ForeColor; return; }
            bool selectedCell = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.CellBounds, selectedCell);
            if (!selectedCell && appearance.BackColor != e.CellStyle.BackColor) using (var b = new SolidBrush(appearance.BackColor)) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
            TextRenderer.DrawText(e.Graphics, args.DisplayText, appearance.Font ?? e.CellStyle.Font, e.CellBounds, selectedCell ? e.CellStyle.SelectionForeColor : appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            int h = GetVisibleRowHandle(e.RowIndex);
            // The edit that the grid ends as the cell's own validation moves the focus (a goods number to 数量) pushes the
            // typed value again: the value being validated is written once, as the validation leaves it.
            if (c == null || !IsData(h) || validatingEditor) return;
            object value = e.Value;
            bool check = value is bool;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce && value is bool b) value = b ? ce.ValueChecked : ce.ValueUnchecked;
            // An editor left without a change posts nothing, and is not validated; a check cell pushes its value again as its edit ends.
            if (Convert.ToString(value) == (check ? Convert.ToString(GetRowCellValue(h, c)) : GetRowCellDisplayText(h, c))) return;
            CommitNewRow(h);
            // The value pushed is a changed one (EditingValueModified) while it is validated: the grid's dirty flag is cleared before the push.
            var ve = Validate(value);
            if (cellRefused = ve == null) return;
            pushingCell = true;
            try { CommitCellValue(h, c, ve.Value); } finally { pushingCell = false; }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A cell made current while the view rebuilds the grid opens no editor: only the user opens one.
            if (gridUpdating) { e.Cancel = true; return; }
            // The key that opened a cell's editor asks again for it: the editor open there stays.
            if (activeEditor != null && editorRow == GetVisibleRowHandle(e.RowIndex) && editorColumn == ColumnAt(e.ColumnIndex)) { e.Cancel = true; return; }
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
            if (e.Cancel) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            int h = GetVisibleRowHandle(e.RowIndex);
            if (c != null && IsData(h) && OpenEditor(h, c)) { e.Cancel = true; return; }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A tick (a click or Space on a check cell) is written at once, as a value picked in another editor is:
        /// the grid pushes a check cell's value only as its edit ends, and pushes it again then without a change.
        /// The check editor takes the click that ticks, as another cell's editor takes the mouse: its button's release is not the view's MouseUp.
        /// </summary>
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = GridControl.Grid;
            if (!(g.CurrentCell is DataGridViewCheckBoxCell cell) || !g.IsCurrentCellInEditMode) return;
            clickTicked = true;
            g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // The cell shows the value written (a handler may write another), and so pushes nothing more as its edit ends.
            cell.EditingCellFormattedValue = cell.FormattedValue;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (gridUpdating) return;
            DataGridViewCell cell = GridControl.Grid.CurrentCell;
            if (cell == null) return;
            gridUpdating = true;
            try { FocusedColumn = ColumnAt(cell.ColumnIndex); FocusedRowHandle = GetVisibleRowHandle(cell.RowIndex); } finally { gridUpdating = false; }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (gridUpdating || !OptionsSelection.MultiSelect) return;
            DataGridView g = GridControl.Grid;
            selected.Clear();
            foreach (DataGridViewRow r in g.SelectedRows) { int h = GetVisibleRowHandle(r.Index); if (IsData(h)) selected.Add(Key(h)); }
            foreach (DataGridViewCell cell in g.SelectedCells) { int h = GetVisibleRowHandle(cell.RowIndex); if (IsData(h)) selected.Add(Key(h)); }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            int h = GetVisibleRowHandle(e.RowIndex);
            if (c == null || !IsValidRowHandle(h)) return;
            AppearanceObject appearance = new AppearanceObject();
            appearance.Assign(c.AppearanceCell);
            OnCellStyle(h, c, appearance);
            if (appearance.BackColor != Color.Empty) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null && appearance.Font != Control.DefaultFont) e.CellStyle.Font = appearance.Font;
            if (appearance.TextOptions.HAlignment == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (appearance.TextOptions.HAlignment == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>Lets the view change a cell's appearance before it is drawn.</summary>
        protected virtual void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance) { }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string text = GetIndicatorText(GetVisibleRowHandle(e.RowIndex));
            if (string.IsNullOrEmpty(text)) return;
            DataGridView g = GridControl.Grid;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, text, g.RowHeadersDefaultCellStyle.Font ?? g.Font, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        protected virtual string GetIndicatorText(int rowHandle) { return null; }
        /// <summary>The text shown on a group row.</summary>
        protected virtual string GroupRowText(int rowHandle) { return GetGroupText(rowHandle); }
        protected virtual string GetGroupText(int rowHandle) { GridColumn c = GroupColumn(rowHandle); return c == null ? "" : c.GetCaption() + ": " + FormatValue(c, GroupValue(rowHandle)); }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int h = GetVisibleRowHandle(e.RowIndex);
            if (IsGroupRow(h)) SetGroupExpanded(h, !GroupExpanded(h), false);
        }

        /// <summary>A click on an editable cell of a hyperlink editor opens the link: the editor's Click.</summary>
        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (e.RowIndex >= 0 && c?.ColumnEdit is RepositoryItemHyperLinkEdit link && !GridControl.Grid.Columns[e.ColumnIndex].ReadOnly) link.RaiseClick(link);
        }

        private void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            if ((Control.ModifierKeys & Keys.Shift) == 0) foreach (GridColumn other in Columns) if (other != c) other.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
            columnsDirty = true;
            EndSort();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (gridUpdating || !(e.Column.Tag is GridColumn c)) return;
            c.SetWidthSilently(e.Column.Width);
            ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        }

        /// <summary>A column dragged to another place takes that visible index, and DragObjectDrop is raised.</summary>
        private void OnColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (gridUpdating || !(e.Column.Tag is GridColumn c)) return;
            BeginInvokeSafe(() =>
            {
                c.VisibleIndex = e.Column.DisplayIndex;
                DragObjectDrop?.Invoke(this, new DragObjectDropEventArgs(c, e.Column.DisplayIndex));
            });
        }
        private void BeginInvokeSafe(Action action)
        {
            DataGridView g = GridControl?.Grid;
            if (g != null && g.IsHandleCreated) g.BeginInvoke(action); else action();
        }

        internal void BestFitColumn(GridColumn c)
        {
            Font font = GridControl?.Grid.Font ?? Control.DefaultFont;
            int width = TextRenderer.MeasureText(c.GetCaption(), font).Width + 16;
            for (int h = 0; h < Math.Min(map.Count, BestFitMaxRowCount > 0 ? BestFitMaxRowCount : 1000); h++) width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), font).Width + 10);
            c.Width = c.MaxWidth > 0 ? Math.Min(width, c.MaxWidth) : width;
        }
        /// <summary>The rows that a best fit measures; all (up to 1000) when not above 0.</summary>
        public int BestFitMaxRowCount { get; set; } = -1;
        public void BestFitColumns() { foreach (GridColumn c in ShownColumns) if (!c.OptionsColumn.FixedWidth) BestFitColumn(c); }

        #endregion
    }

    /// <summary>The view's active filter.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString) && view.Columns.All(c => string.IsNullOrEmpty(c.FilterInfo.FilterString)); } }
        public void Clear() { view.ClearColumnsFilter(); }
        /// <summary>Filters the column by the condition; a view not bound yet has no column to filter.</summary>
        public void Add(GridColumn column, ColumnFilterInfo filter) { if (column != null) column.FilterInfo = filter; }
        public string Expression { get { return view.ActiveFilterString; } }
    }
}
