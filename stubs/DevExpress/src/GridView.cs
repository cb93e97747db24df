// Stand-in for DevExpress's GridView and BandedGridView (the library is served by no registry): a ColumnView
// with the grid's events (row styles, row indicator, column menu) and bands of columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public ImageAlignment ImageIndex { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public enum ImageAlignment { None }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
    }
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum GridGroupPanelText { }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2) { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public string CellValueText { get; internal set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    [Flags]
    public enum GridRowCellState { Default = 0, Dirty = 1, Focused = 2, Selected = 4, FocusedCell = 8, GridFocused = 16, Hot = 32, Pressed = 64 }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public RowStyleEventArgs(int rowHandle, GridRowCellState state, AppearanceObject appearance) : this(rowHandle, appearance) { State = state; }
        public GridRowCellState State { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Allow = true; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; }
        public Point Point { get; internal set; }
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class PopupMenuShowingEventArgs : GridMenuEventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo) : base(menuType, menu, hitInfo) { }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    /// <summary>An entry of a column's filter popup: the text shown and the value filtered on.</summary>
    public class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }

    public class FilterPopupCheckedListBoxEventArgs : EventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.CheckedListBoxControl CheckedComboBox { get; } = new DevExpress.XtraEditors.CheckedListBoxControl();
    }
    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>A grid view of rows and columns.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl gridControl) { GridControl = gridControl; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        /// <summary>Recomputes the footer's totals from the rows.</summary>
        public void UpdateTotalSummary() { RefreshData(); }
        public int IndicatorWidth { get { return GridControl?.Grid.RowHeadersWidth ?? indicatorWidth; } set { indicatorWidth = value; if (GridControl != null && value >= 4) GridControl.Grid.RowHeadersWidth = value; } }
        private int indicatorWidth = -1;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int GroupCount { get { return GroupedColumnList.Count; } }
        /// <summary>The columns the rows are grouped by, by GroupIndex.</summary>
        public GridColumnReadOnlyCollection GroupedColumns { get { return new GridColumnReadOnlyCollection(GroupedColumnList); } }
        public string GroupPanelText { get; set; } = "";
        public string GroupFormat { get; set; } = "";
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int TopRowIndex { get { return GridControl?.Grid.FirstDisplayedScrollingRowIndex ?? 0; } set { if (GridControl != null && IsValidRowHandle(value)) GridControl.Grid.FirstDisplayedScrollingRowIndex = value; } }
        public string PreviewFieldName { get; set; } = "";
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility HorzScrollVisibility { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event GridMenuEventHandler ShowGridMenu;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event EventHandler TopRowChanged;
        public event EventHandler ColumnPositionChanged;

        protected override void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0 && Appearance.EvenRow.BackColor != Color.Empty) appearance.BackColor = Appearance.EvenRow.BackColor;
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1 && Appearance.OddRow.BackColor != Color.Empty) appearance.BackColor = Appearance.OddRow.BackColor;
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            if (RowCellStyle != null)
            {
                var e = new RowCellStyleEventArgs(rowHandle, column, appearance) { CellValue = GetRowCellValue(rowHandle, column) };
                RowCellStyle(this, e);
            }
        }

        /// <summary>The repository item that shows a cell: the column's, or the one CustomRowCellEdit gives.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        protected override DevExpress.XtraEditors.Repository.RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        protected override string GetIndicatorText(int rowHandle)
        {
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
            if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(rowHandle, info));
            return info.DisplayText;
        }

        /// <summary>A right click on a column header raises ShowGridMenu and PopupMenuShowing, then shows the menu.</summary>
        protected override void OnMouseUpCore(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || GridControl == null) return;
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.InRow && RowClick != null) RowClick(this, new RowClickEventArgs(e, hit.RowHandle));
            GridMenuType type = hit.InColumnPanel ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            GridViewMenu menu = null;
            if (type == GridMenuType.Column && OptionsMenu.EnableColumnMenu)
            {
                var cm = new GridViewColumnMenu(this) { Column = hit.Column };
                cm.Items.Add(new DXMenuItem("Sort Ascending", (s, a) => { if (hit.Column != null) hit.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending; }));
                cm.Items.Add(new DXMenuItem("Sort Descending", (s, a) => { if (hit.Column != null) hit.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending; }));
                cm.Items.Add(new DXMenuItem("Clear Sorting", (s, a) => ClearSorting()));
                cm.Items.Add(new DXMenuItem("Best Fit", (s, a) => hit.Column?.BestFit()) { BeginGroup = true });
                cm.Items.Add(new DXMenuItem("Choose Columns...", (s, a) => ShowCustomization()));
                menu = cm;
            }
            var args = new PopupMenuShowingEventArgs(type, menu, hit) { Point = e.Location };
            ShowGridMenu?.Invoke(this, args);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null) args.Menu.ShowPopup(GridControl.Grid, args.Point);
        }

        /// <summary>Where a point of the grid falls: row, cell or column header.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hit = new GridHitInfo { HitPoint = pt };
            DataGridView g = GridControl?.Grid;
            if (g == null) return hit;
            DataGridView.HitTestInfo info = g.HitTest(pt.X, pt.Y);
            hit.Column = info.ColumnIndex >= 0 ? g.Columns[info.ColumnIndex].Tag as GridColumn : null;
            hit.RowHandle = info.RowIndex >= 0 ? info.RowIndex : GridControl.InvalidRowHandle;
            switch (info.Type)
            {
                case DataGridViewHitTestType.Cell: hit.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: hit.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: hit.HitTest = GridHitTest.RowIndicator; break;
                default: hit.HitTest = GridHitTest.EmptyRow; break;
            }
            return hit;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Shows a list of the columns whose check marks set their visibility.</summary>
        public void ShowCustomization()
        {
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
            using (var form = new Form { Text = "Customization", Size = new Size(240, 320), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                List<GridColumn> cols = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
                foreach (GridColumn c in cols) list.Items.Add(c.GetCaption(), c.Visible);
                list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
                form.Controls.Add(list);
                form.ShowDialog(GridControl?.FindForm());
            }
            HideCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        public void ColumnsCustomization() { ShowCustomization(); }
        public void DestroyCustomization() { }

        /// <summary>The group summary item shown under the column, with its value over the view's rows.</summary>
        public System.Collections.DictionaryEntry GetRowSummaryItem(int rowHandle, GridColumn column)
        {
            GridGroupSummaryItem item = GroupSummary.FirstOrDefault(i => i.ShowInGroupColumnFooter == column || (i.ShowInGroupColumnFooter == null && i.FieldName == column.FieldName));
            return item == null ? new System.Collections.DictionaryEntry() : new System.Collections.DictionaryEntry(item, GroupSummaryValue(item, Columns.ColumnByFieldName(item.FieldName) ?? column, rowHandle));
        }
        public System.Collections.Hashtable GetGroupSummaryValues(int rowHandle)
        {
            var values = new System.Collections.Hashtable();
            foreach (GridGroupSummaryItem item in GroupSummary) { GridColumn c = Columns.ColumnByFieldName(item.FieldName); if (c != null) values[item] = GroupSummaryValue(item, c, rowHandle); }
            return values;
        }
        public void BeginSummaryUpdate() { }
        public void EndSummaryUpdate() { }
        public int GetRowLevel(int rowHandle) { return GroupLevel(rowHandle); }
        public int GetChildRowCount(int rowHandle) { return GroupChildCount(rowHandle); }
        public int GetChildRowHandle(int rowHandle, int childIndex) { return GroupChildHandle(rowHandle, childIndex); }
        public int GetParentRowHandle(int rowHandle) { return GroupParent(rowHandle); }
        public object GetGroupRowValue(int rowHandle) { return GroupValue(rowHandle); }

        protected override string GroupRowText(int rowHandle) { return GetGroupRowDisplayText(rowHandle); }

        /// <summary>"Caption: value", then the group summaries in brackets.</summary>
        public string GetGroupRowDisplayText(int rowHandle)
        {
            if (!IsGroupRow(rowHandle)) return "";
            string text = GetGroupText(rowHandle);
            if (GroupSummary.Count == 0) return text;
            var parts = GroupSummary.Select(item =>
            {
                GridColumn c = Columns.ColumnByFieldName(item.FieldName);
                object v = GroupSummaryValue(item, c ?? GroupColumnOf(rowHandle), rowHandle);
                return string.IsNullOrEmpty(item.DisplayFormat) ? item.SummaryType + "=" + v : item.GetDisplayText(v);
            });
            return text + " (" + string.Join(", ", parts) + ")";
        }
        private GridColumn GroupColumnOf(int rowHandle) { return GroupedColumnList[Math.Min(GetRowLevel(rowHandle), GroupedColumnList.Count - 1)]; }
        public bool IsRowVisible(int rowHandle) { return GetVisibleIndex(rowHandle) >= 0; }
        public void ExpandAllGroups() { SetAllGroupsExpanded(true); }
        public void CollapseAllGroups() { SetAllGroupsExpanded(false); }
        public void ExpandGroupRow(int rowHandle) { SetGroupExpanded(rowHandle, true, false); }
        public void ExpandGroupRow(int rowHandle, bool recursive) { SetGroupExpanded(rowHandle, true, recursive); }
        public void CollapseGroupRow(int rowHandle) { SetGroupExpanded(rowHandle, false, false); }
        public void SetRowExpanded(int rowHandle, bool expanded) { SetGroupExpanded(rowHandle, expanded, false); }
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive) { SetGroupExpanded(rowHandle, expanded, recursive); }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public bool GetRowExpanded(int rowHandle) { return GroupExpanded(rowHandle); }
        public void MakeRowVisible(int rowHandle) { if (GridControl != null && IsValidRowHandle(rowHandle) && rowHandle < GridControl.Grid.RowCount) GridControl.Grid.FirstDisplayedScrollingRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public void MakeColumnVisible(GridColumn column) { }
        public void ShowFilterEditor(GridColumn column) { }
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void CopyToClipboard()
        {
            var lines = GetSelectedRows().Select(h => string.Join("\t", VisibleColumns.Select(c => GetRowCellDisplayText(h, c))));
            string text = string.Join(Environment.NewLine, lines);
            if (text.Length > 0) Clipboard.SetText(text);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, Column, ColumnButton, RowIndicator, EmptyRow, Footer, RowFooter, GroupPanel, ColumnEdge, Band, BandPanel }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnButton; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool InGroupRow { get { return false; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    public class GridViewInfo { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBandCore;
        public GridBand OwnerBand { get { return OwnerBandCore; } set { if (OwnerBandCore == value) return; OwnerBandCore?.Columns.Remove(this); value?.Columns.Add(this); } }
        public int RowIndex { get; set; }
        public int ColVIndex { get { return OwnerBandCore == null ? -1 : OwnerBandCore.Columns.IndexOf(this); } set { } }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName) { return (BandedGridColumn)base.AddVisible(fieldName); }
    }

    /// <summary>The columns of one band.</summary>
    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public int VisibleColumnCount { get { return this.Count(c => c.Visible); } }
        public BandedGridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBandCore?.Columns.Remove(item); base.InsertItem(index, item); item.OwnerBandCore = band; }
        protected override void RemoveItem(int index) { this[index].OwnerBandCore = null; base.RemoveItem(index); }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly GridBand owner;
        private readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view, GridBand owner) { this.view = view; this.owner = owner; }
        public GridBand this[string name] { get { return this.FirstOrDefault(b => b.Name == name || b.Caption == name); } }
        /// <summary>The band whose child bands these are.</summary>
        public GridBand OwnerBand { get { return owner; } }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
        public int VisibleBandCount { get { return this.Count(b => b.Visible); } }
        protected override void InsertItem(int index, GridBand item) { base.InsertItem(index, item); item.ParentBandCore = owner; item.ViewCore = view; }
        protected override void RemoveItem(int index) { this[index].ParentBandCore = null; base.RemoveItem(index); }
    }

    /// <summary>A band: a header over columns, or over child bands.</summary>
    public class GridBand
    {
        internal GridBand ParentBandCore;
        internal BandedGridView ViewCore;
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(null, this); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string CustomizationCaption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public GridBand ParentBand { get { return ParentBandCore; } }
        public bool HasChildren { get { return Children.Count > 0; } }
        /// <summary>The number of bands above this one: 1 for a top band of a view.</summary>
        public int BandLevel { get { int level = 0; for (GridBand b = ParentBandCore; b != null; b = b.ParentBandCore) level++; return level; } }
        /// <summary>The band at the top of this band's tree: the view's hidden root band.</summary>
        public GridBand RootBand { get { GridBand b = this; while (b.ParentBandCore != null) b = b.ParentBandCore; return b; } }
        public BandedGridView View { get { return RootBand.ViewCore; } }
        public override string ToString() { return Caption; }
    }
    public class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A grid view whose columns stand under bands.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        private readonly GridBand rootBand = new GridBand();
        /// <summary>Bands hang under a hidden root band, so top bands stand at level 1.</summary>
        public BandedGridView() { rootBand.ViewCore = this; }
        public BandedGridView(GridControl gridControl) : this() { GridControl = gridControl; }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get { return rootBand.Children; } }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;
        public GridBand GetBandByName(string name) { return AllBands(Bands).FirstOrDefault(b => b.Name == name); }
        private static IEnumerable<GridBand> AllBands(IEnumerable<GridBand> bands) { foreach (GridBand b in bands) { yield return b; foreach (GridBand c in AllBands(b.Children)) yield return c; } }
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl gridControl) : base(gridControl) { }
    }
}
