// Stand-in for DevExpress.XtraGrid (the library is served by no registry): a GridControl that shows its
// DataSource's rows through its main view in a DataGridView, and views whose row members read and write the
// bound rows. Only the members that this code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    /// <summary>Shows the rows of DataSource through MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The bar manager whose menus the grid's context menus take their look from.</summary>
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        /// <summary>A key pressed in a cell's open editor.</summary>
        public event KeyEventHandler EditorKeyDown;
        internal void RaiseEditorKeyDown(KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); }
        /// <summary>Whether a disabled grid is painted greyed.</summary>
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>Raised for the keys pressed in the grid.</summary>
        public event KeyEventHandler ProcessGridKey;
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>The navigator bar under the grid (not shown).</summary>
        public Control EmbeddedNavigator { get; } = new Control();
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;

        public GridControl()
        {
            Grid = new VirtualGrid
            {
                Dock = DockStyle.Fill, VirtualMode = true, AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 30,
                BackgroundColor = SystemColors.Window
            };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Footer.Paint += OnFooterPaint;
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            Grid.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
            // A press on the grid's rows is the grid control's own MouseDown, as its handlers expect.
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            ViewCollection = new ViewRepositoryCollection();
            MainView = new GridView();
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataChanged(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; OnDataChanged(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (value == null || value == mainView) return;
                if (mainView != null) { mainView.Detach(); mainView.Click -= OnViewClick; mainView.DoubleClick -= OnViewDoubleClick; }
                mainView = value;
                value.Click += OnViewClick;
                value.DoubleClick += OnViewDoubleClick;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.Attach(this);
            }
        }
        // A click or double click that the view takes on its rows (a double click's second click may land on the editor
        // that the first opened) is the grid control's own Click or DoubleClick too, as its handlers expect.
        private void OnViewClick(object sender, EventArgs e) { OnClick(e); }
        private void OnViewDoubleClick(object sender, EventArgs e) { OnDoubleClick(e); }
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool IsPrintingAvailable { get { return true; } }

        public event EventHandler DataSourceChanged;

        /// <summary>The footer shows each column's summary text under the column.</summary>
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                if (!(dc.Tag is GridColumn c) || !dc.Displayed) continue;
                Rectangle r = Grid.GetColumnDisplayRectangle(dc.Index, false);
                string text = c.SummaryText;
                if (text.Length == 0) continue;
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.Left, 0, r.Width, Footer.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
        private void OnDataChanged() { mainView?.OnDataSourceChanged(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public void RefreshDataSource() { mainView?.RefreshData(); }
        public void ForceInitialize() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
        public BaseView GetViewAt(Point pt) { return mainView; }
        public void ShowPrintPreview() { mainView?.ShowPrintPreview(); }
        public void Print() { mainView?.Print(); }
        public void ExportToXls(string filePath) { ((ColumnView)mainView).ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { ((ColumnView)mainView).ExportToXlsx(filePath); }
        public void ExportToText(string filePath) { ((ColumnView)mainView).ExportToText(filePath); }
        public void ExportToHtml(string filePath) { ((ColumnView)mainView).ExportToHtml(filePath); }
        public void ExportToCsv(string filePath) { ((ColumnView)mainView).ExportToCsv(filePath); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode node in nodes) Add(node); }
    }

    public class GridLevelNode
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        internal GridColumn Column;
        /// <summary>The summary over the view's rows of FieldName, or of the owning column.</summary>
        public object SummaryValue
        {
            get
            {
                ColumnView view = Column?.View;
                if (view == null || SummaryType == SummaryItemType.None) return null;
                GridColumn source = string.IsNullOrEmpty(FieldName) ? Column : (view.Columns.ColumnByFieldName(FieldName) ?? Column);
                return view.CalcSummary(this, source);
            }
        }
        /// <summary>A custom summary whose format holds no placeholder shows the format as its text (e.g. a "Total" label).</summary>
        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.Custom && value == null && !DisplayFormat.Contains("{")) return DisplayFormat;
            return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}", value);
        }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat ?? ""; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    /// <summary>
    /// The grid's rows, drawn from the view (virtual mode): a binding context reaching it leaves its current row as it
    /// is (Mono's grid rebinds then and moves to the first row, which focused the first order whenever a form first
    /// bound its other controls).
    /// </summary>
    internal class VirtualGrid : DataGridView
    {
        protected override void OnBindingContextChanged(EventArgs e) { if (DataSource != null) base.OnBindingContextChanged(e); }

        /// <summary>
        /// A key that the grid takes from a cell's open text editor (Enter, Escape, Tab, the arrows and pages) reaches
        /// the view's KeyDown before the grid moves, as one pressed on the grid itself does; Enter that they leave moves to the
        /// next column when the view's EnterMoveNextColumn says so; Tab leaves a cell only with a value that the view accepted.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (keyDown && !e.Handled && (Parent as GridControl)?.MainView is ColumnView view
                && (e.KeyData == Keys.Enter ? view.EnterMoveNextColumn() : e.KeyCode == Keys.Tab && IsCurrentCellInEditMode && !view.PostEditor())) return true;
            // A key that the view's KeyDown handled is not the grid's too (Mono's grid moved on with it, away from where
            // the handler left the focus: Enter on a refused goods number to the next line); Enter still writes the edit
            // that the handler left open, as it does in a repository editor (077's 数量, checked as it is written).
            if (keyDown && e.Handled)
            {
                if (e.KeyData == Keys.Enter && IsCurrentCellInEditMode) ((Parent as GridControl)?.MainView as ColumnView)?.PostEditor();
                return true;
            }
            if (keyDown || !IsCurrentCellInEditMode) return base.ProcessDataGridViewKey(e);
            OnKeyDown(e);
            return e.Handled;
        }
        protected override void OnKeyDown(KeyEventArgs e) { keyDown = true; try { base.OnKeyDown(e); } finally { keyDown = false; } }
        private bool keyDown;
        /// <summary>
        /// A press takes the keyboard focus, as Windows focuses a clicked control. Mono's grid, ending an edit whose editor
        /// held the focus (a post, 保存 moving the focus, or Tab from the last cell), leaves it on no window while the form
        /// still names the grid active, so that Mono's own select on the press did nothing and the next key was lost
        /// (042's Down on the last row, the first text typed into a cell after 保存 and 修改).
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { if (!ContainsFocus && CanFocus) Focus(); base.OnMouseDown(e); }
    }
    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        { var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add(i as GridGroupSummaryItem ?? new GridGroupSummaryItem(i.SummaryType, i.FieldName, null, i.DisplayFormat)); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart }

    public class OptionsColumn
    {
        private bool allowEdit = true, readOnly;
        /// <summary>Tells the column's view that AllowEdit or ReadOnly changed, so that its cells follow.</summary>
        internal Action Changed;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowSortDefault { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowShowHide { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { DisplayText = displayText ?? ""; }
        public string DisplayText { get; } = "";
        public string FilterString { get; }
        public static ColumnFilterInfo Empty { get; } = new ColumnFilterInfo();
    }

    /// <summary>A column of a view, bound to FieldName.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption = "";
        private ColumnSortOrder sortOrder;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        internal ColumnView ViewCore;
        public ColumnView View { get { return ViewCore; } }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; ViewCore?.LayoutChanged(); } }
        public string CustomizationCaption { get; set; } = "";
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
        public string GetTextCaption() { return GetCaption(); }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int AbsoluteIndex { get { return ViewCore == null ? -1 : ViewCore.Columns.IndexOf(this); } }
        public bool ReadOnly { get { return OptionsColumn.ReadOnly; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (ViewCore != null) { if (value) ViewCore.SetVisibleIndex(this, visibleIndex < 0 ? int.MaxValue : visibleIndex); else ViewCore.RemoveVisible(this); }
                else visibleIndex = value ? 0 : -1;
            }
        }
        /// <summary>The column's place among the visible columns; -1 hides it.</summary>
        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                if (ViewCore == null) { visibleIndex = value; visible = value >= 0; return; }
                ViewCore.SetVisibleIndex(this, value);
            }
        }
        /// <summary>A hidden column keeps its last place, and Visible = true puts it back there.</summary>
        internal void SetVisibleState(bool v, int index) { visible = v; if (v) visibleIndex = index; }

        public int Width { get { return width; } set { width = Math.Max(value, MinWidth); ViewCore?.LayoutChanged(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int VisibleWidth { get { return visible ? width : 0; } }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (value == ColumnSortOrder.None) SortIndex = -1; else if (SortIndex < 0) SortIndex = ViewCore == null ? 0 : ViewCore.Columns.Count(c => c.SortIndex >= 0); ViewCore?.OnSortChanged(); }
        }
        public int SortIndex { get; set; } = -1;
        private int groupIndex = -1;
        /// <summary>The column's place among the grouped columns; -1 when the rows are not grouped by it.</summary>
        public int GroupIndex { get { return groupIndex; } set { groupIndex = value; ViewCore?.OnGroupChanged(); } }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public ColumnFilterInfo FilterInfo { get { return filterInfo; } set { filterInfo = value ?? ColumnFilterInfo.Empty; ViewCore?.OnFilterChanged(); } }
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public bool UnboundColumnTypeSet { get { return UnboundType != UnboundColumnType.Bound; } }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public bool ShowUnboundExpressionMenu { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        private RepositoryItem defaultEdit;
        /// <summary>The column's editor: ColumnEdit, else the default one of its type (a check editor for a bool field).</summary>
        public RepositoryItem RealColumnEdit
        {
            get { return ColumnEdit ?? (defaultEdit = defaultEdit ?? (ColumnType == typeof(bool) ? (RepositoryItem)new RepositoryItemCheckEdit() : new RepositoryItemTextEdit())); }
        }
        public GridColumnSummaryItem SummaryItem { get; }
        public GridColumn() { SummaryItem = new GridColumnSummaryItem { Column = this }; OptionsColumn.Changed = () => ViewCore?.SyncReadOnly(); }
        /// <summary>The footer text: the summary value in the summary's display format.</summary>
        /// <summary>The footer text: SummaryItem's, else the Summary items' texts one after another.</summary>
        public string SummaryText
        {
            get
            {
                if (SummaryItem.SummaryType != SummaryItemType.None) return SummaryItem.GetDisplayText(SummaryItem.SummaryValue);
                return string.Join("  ", Summary.Where(i => i.SummaryType != SummaryItemType.None).Select(i => { i.Column = this; return i.GetDisplayText(i.SummaryValue); }));
            }
        }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>The type of the bound field, or of the unbound column.</summary>
        public Type ColumnType
        {
            get
            {
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return ViewCore?.GetFieldType(FieldName) ?? typeof(object);
            }
        }

        public void BestFit() { ViewCore?.BestFitColumn(this); }
        internal void SetFilterSilently(ColumnFilterInfo info) { filterInfo = info; }
        internal void SetWidthSilently(int w) { width = w; }
        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }
        public override string ToString() { return GetCaption(); }
    }

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add() { var i = new GridColumnSummaryItem(); Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        { var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(i); return i; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View { get { return view; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }

        protected virtual GridColumn CreateColumn() { return new GridColumn(); }
        public GridColumn AddField(string fieldName) { GridColumn c = CreateColumn(); c.FieldName = fieldName; c.Name = "col" + fieldName; c.Caption = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.ViewCore = view;
            if (item.Visible) view?.InsertVisible(item, item.VisibleIndex);
            view?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            GridColumn c = this[index];
            base.RemoveItem(index);
            view?.RemoveVisible(c);
            c.ViewCore = null;
            view?.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            foreach (GridColumn c in this) { view?.RemoveVisible(c); c.ViewCore = null; }
            base.ClearItems();
            view?.OnColumnsChanged();
        }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}
