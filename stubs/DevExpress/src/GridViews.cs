// Stand-in for the DevExpress grid views (the library is served by no registry): a view keeps the bound list,
// sorts and filters it into row handles, reads and writes the rows, raises its events, and shows the rows and
// its visible columns in the GridControl's DataGridView.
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
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, int listSourceRowIndex, GridColumn column, object value, string displayText)
        { RowHandle = rowHandle; ListSourceRowIndex = listSourceRowIndex; Column = column; Value = value; DisplayText = displayText; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, bool isGetData, object value)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; Value = value; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) { RowHandle = rowHandle; Row = row; ErrorText = errorText; }
        public int RowHandle { get; }
        public object Row { get; }
        public string ErrorText { get; set; }
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Graphics graphics, Rectangle bounds)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Graphics = graphics; Bounds = bounds; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject, object dropInfo) { DragObject = dragObject; DropInfo = dropInfo; }
        public object DragObject { get; }
        public object DropInfo { get; }
    }
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        private bool editable = true, readOnly;
        /// <summary>Tells the view that Editable or ReadOnly changed, so that its cells follow.</summary>
        internal Action Changed;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class ColumnViewOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowBands { get; set; } = true;
        public bool ShowFilterPanel { get; set; } = true;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowCardCaption { get; set; } = true;
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }
    public class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public DevExpress.XtraGrid.Columns.FilterPopupMode ColumnFilterPopupMode { get; set; }
    }
    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintFilterInfo { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintBandHeader { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool ShowPrintExportProgress { get; set; } = true;
    }
    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
        public OptionsLayoutGridColumns Columns { get; } = new OptionsLayoutGridColumns();
    }
    public class OptionsLayoutGridColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreLayout { get; set; } = true;
    }

    /// <summary>The base of all views.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        /// <summary>The grid the view belongs to; the grid shows it once it is the grid's MainView.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (value == gridControl) return;
                if (value == null || value.MainView != this) gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public bool IsDesignMode { get { return false; } }
        public bool IsLoading { get; private set; }
        public DevExpress.XtraGrid.Views.Base.BaseView ParentView { get { return null; } }
        public int SourceRowHandle { get { return GridControl.InvalidRowHandle; } }
        public virtual int DataRowCount { get { return 0; } }

        internal virtual void Attach(GridControl control) { gridControl = control; OnDataSourceChanged(); }
        internal virtual void Detach() { gridControl = null; }
        internal abstract void OnDataSourceChanged();
        public abstract void RefreshData();
        internal virtual void ShowPrintPreview() { }
        public virtual void Print() { }

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void LayoutChanged() { }
        public void Invalidate() { GridControl?.Grid.Invalidate(); }
        public void Focus() { GridControl?.Grid.Focus(); }
        public bool IsFocusedView { get { return GridControl != null && GridControl.Grid.Focused; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        protected void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        protected void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
    }
}
