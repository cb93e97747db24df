using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Common;

namespace Torvoza.Report.Core
{
    /// <summary>
    /// 报表结果表格: 一页数据显示在 ReportGridView(列名含 # 的多层表头用 ReportBandedGridView)中, 下方为分页栏;
    /// 合计(TotalData)、尺码类(SizeClassData)、格式(SchemeData, 列 ColumnName, NumericScale)随查询结果而来.
    /// 表格的过滤转为 SQL 条件交给报表窗体在服务端过滤
    /// </summary>
    public class ReportControl : XtraUserControl
    {
        public delegate void FocusedRowChangedEvent(object sender, EventArgs e);
        public delegate void ShowFilterPopupListBoxEvent(object sender, FilterPopupListBoxEventArgs e);
        public delegate void ShowFilterPopupCheckedListBoxEvent(object sender, FilterPopupCheckedListBoxEventArgs e);
        public delegate void ActiveFilter_ChangedEvent(object sender, FilterStringEvent e);
        public delegate void FilterControlBeforeShowValueEditorEvent(object sender, ShowValueEditorEventArgs e);

        public event FocusedRowChangedEvent FocusedRowChanged;
        public event ShowFilterPopupListBoxEvent ShowFilterPopupListBox;
        public event ShowFilterPopupCheckedListBoxEvent ShowFilterPopupCheckedListBox;
        public event ActiveFilter_ChangedEvent ActiveFilter_Changed;
        public event FilterControlBeforeShowValueEditorEvent FilterControlBeforeShowValueEditor;

        /// <summary>
        /// 数据换用另一个视图(单层或多层表头)之后
        /// </summary>
        public event EventHandler GridViewChanged;

        public GridControl gridControl1;
        public ReportGridView gridView1;
        public ReportBandedGridView bandedGridView1;
        private readonly PageBar pageBar = new PageBar { Dock = DockStyle.Bottom };
        private DataTable dataSource;
        private Dictionary<string, string> columnToolTip;

        public ReportControl()
        {
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView1 = new ReportGridView();
            bandedGridView1 = new ReportBandedGridView();
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, bandedGridView1 });
            gridControl1.MainView = gridView1;
            foreach (GridView view in new GridView[] { gridView1, bandedGridView1 })
            {
                view.OptionsBehavior.Editable = false;
                view.FocusedRowChanged += (s, e) => OnFocusedRowChanged();
                view.ColumnFilterChanged += (s, e) => OnActiveFilterChanged();
                view.ShowFilterPopupListBox += (s, e) => ShowFilterPopupListBox?.Invoke(this, e);
                view.ShowFilterPopupCheckedListBox += (s, e) => ShowFilterPopupCheckedListBox?.Invoke(this, e);
            }
            Controls.Add(gridControl1);
            Controls.Add(pageBar);
        }

        public PageBar PageBar { get { return pageBar; } }

        /// <summary>
        /// 当前显示数据的视图
        /// </summary>
        public GridView GridView { get { return (GridView)gridControl1.MainView; } }

        public int RecordCount { get; set; }

        /// <summary>
        /// 表格数据在服务端的表(导出时用), 与其报表程序集、模块
        /// </summary>
        public string ReportID { get; set; }

        public string ReportDll { get; set; }

        public string ReportModuleID { get; set; }

        /// <summary>
        /// 导出时不输出的字段(小写)
        /// </summary>
        public List<string> ExportExcludeField { get; set; }

        public DataTable TotalData { get; private set; }

        public DataTable SizeClassData { get; private set; }

        public DataTable SchemeData { get; private set; }

        public string ColorIDFieldName { get; set; }

        public Color OddRowColor { get; set; }

        public Color EvenRowColor { get; set; }

        public BarEditItem ProgressBarEditItem { get; set; }

        public FilterPopupMode FilterPopupMode
        {
            get { return gridView1.OptionsFilter.ColumnFilterPopupMode; }
            set { gridView1.OptionsFilter.ColumnFilterPopupMode = value; bandedGridView1.OptionsFilter.ColumnFilterPopupMode = value; }
        }

        public bool ShowColumnChooser
        {
            get { return gridView1.ShowColumnChooser; }
            set { gridView1.ShowColumnChooser = value; bandedGridView1.ShowColumnChooser = value; }
        }

        public bool HideRemoveColumn
        {
            get { return gridView1.HideRemoveColumn; }
            set { gridView1.HideRemoveColumn = value; bandedGridView1.HideRemoveColumn = value; }
        }

        public string UnavailableRemoveColumnList
        {
            get { return gridView1.UnavailableRemoveColumnList; }
            set { gridView1.UnavailableRemoveColumnList = value; bandedGridView1.UnavailableRemoveColumnList = value; }
        }

        /// <summary>
        /// 列标题的提示(字段名, 提示)
        /// </summary>
        public Dictionary<string, string> ColumnToolTip
        {
            get { return columnToolTip; }
            set { columnToolTip = value; ApplyToolTips(); }
        }

        public string CurrentGoods_No { get { return GetFocusedValue("Goods_No"); } }

        public string CurrentGoods_Name { get { return GetFocusedValue("Goods_Name"); } }

        public string CurrentColorID { get { return GetFocusedValue(string.IsNullOrEmpty(ColorIDFieldName) ? "ColorID" : ColorIDFieldName); } }

        /// <summary>
        /// 一页数据: 列名含 # 时以多层表头显示, 列的小数位取自 SchemeData
        /// </summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                bool multiLayer = ReportCommon.GetIsMultiLayerHeader(value);
                GridView view = multiLayer ? (GridView)bandedGridView1 : gridView1;
                view.Columns.Clear();
                if (multiLayer) bandedGridView1.Bands.Clear();
                if (value != null)
                {
                    foreach (DataColumn column in value.Columns) AddColumn(view, column);
                }
                bool viewChanged = gridControl1.MainView != view;
                gridControl1.MainView = view;
                gridControl1.DataSource = value;
                if (viewChanged) GridViewChanged?.Invoke(this, EventArgs.Empty);
                ApplyToolTips();
                OnFocusedRowChanged();
            }
        }

        /// <summary>
        /// 查询完成: 合计、尺码类与格式; 数据随后按页取来
        /// </summary>
        public void InitializeData(DataTable totalData, DataTable sizeClassData, DataTable schemeData)
        {
            TotalData = totalData;
            SizeClassData = sizeClassData;
            SchemeData = schemeData;
        }

        public void ClearData()
        {
            TotalData = null;
            SizeClassData = null;
            SchemeData = null;
            DataSource = null;
        }

        /// <summary>
        /// 表格导出为 Excel(不含 ExportExcludeField 的字段)
        /// </summary>
        public void Export()
        {
            ReportExport export = new ReportExport
            {
                ID = ReportID, ReportDll = ReportDll, ModuleID = ReportModuleID, ModuleName = FindForm()?.Text,
                UserNo = Torvoza.Common.GlobalObject.UserID, TotalData = TotalData, SizeClassData = SizeClassData, SchemeData = SchemeData,
                IsPageStatus = ReportHelper.IsPageStatus(PageBar), QueryTableID = ReportID
            };
            if (ExportExcludeField != null) export.ExcludeField = ExportExcludeField;
            export.Export(GridView, true);
        }

        public void BestFitColumns()
        {
            GridView.BestFitColumns();
        }

        /// <summary>
        /// 表格当前过滤的 SQL 条件, 没有过滤时为空串
        /// </summary>
        public string GetFilterSql(int layerIndex)
        {
            List<string> parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(GridView.ActiveFilterString)) parts.Add(GridView.ActiveFilterString);
            foreach (GridColumn column in GridView.Columns)
            {
                if (column.FilterInfo != null && !string.IsNullOrWhiteSpace(column.FilterInfo.FilterString)) parts.Add(column.FilterInfo.FilterString);
            }
            return string.Join(" AND ", parts.Select(p => "(" + ToSql(p) + ")"));
        }

        private static string ToSql(string criteria)
        {
            string s = System.Text.RegularExpressions.Regex.Replace(criteria, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '%$2%'");
            s = System.Text.RegularExpressions.Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '$2%'");
            s = System.Text.RegularExpressions.Regex.Replace(s, @"(\[[^\]]+\])\s+Is\s+Null", "$1 IS NULL", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return s.Replace("#", "'");
        }

        private void AddColumn(GridView view, DataColumn dataColumn)
        {
            string[] headers = dataColumn.ColumnName.Split('#');
            GridColumn column = view.Columns.AddVisible(dataColumn.ColumnName, headers[headers.Length - 1]);
            int scale = GetNumericScale(dataColumn.ColumnName);
            if (scale >= 0 && IsNumber(dataColumn.DataType))
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "n" + scale;
            }
            if (view == bandedGridView1)
            {
                string bandCaption = headers.Length > 1 ? string.Join("#", headers, 0, headers.Length - 1) : dataColumn.ColumnName;
                GridBand band = bandedGridView1.Bands.FirstOrDefault(b => b.Caption == bandCaption) ?? bandedGridView1.Bands.AddBand(bandCaption);
                ((BandedGridColumn)column).OwnerBand = band;
            }
        }

        private int GetNumericScale(string columnName)
        {
            if (SchemeData == null || !SchemeData.Columns.Contains("ColumnName") || !SchemeData.Columns.Contains("NumericScale")) return -1;
            DataRow[] rows = SchemeData.Select("ColumnName = '" + columnName.Replace("'", "''") + "'");
            return rows.Length == 0 ? -1 : ConvertService.ConvertToInt(rows[0]["NumericScale"]);
        }

        private static bool IsNumber(Type type)
        {
            return type == typeof(decimal) || type == typeof(double) || type == typeof(float);
        }

        private void ApplyToolTips()
        {
            if (columnToolTip == null) return;
            foreach (GridColumn column in GridView.Columns)
            {
                string tip;
                if (columnToolTip.TryGetValue(column.FieldName, out tip)) column.ToolTip = tip;
            }
        }

        private string GetFocusedValue(string fieldName)
        {
            DataRow row = GridView.GetFocusedDataRow();
            if (row == null || !row.Table.Columns.Contains(fieldName)) return string.Empty;
            return ConvertService.ConvertToString(row[fieldName]).Trim();
        }

        private void OnFocusedRowChanged()
        {
            FocusedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnActiveFilterChanged()
        {
            ActiveFilter_Changed?.Invoke(this, new FilterStringEvent { StrMSSqlFilterString = GetFilterSql(0) });
        }
    }

    /// <summary>
    /// 表格过滤后的处理: 分组全部展开, 焦点移到第一行
    /// </summary>
    public static class GridViewFunction
    {
        public static void GridFilterEx(GridView view)
        {
            view.ExpandAllGroups();
            if (view.RowCount > 0) view.FocusedRowHandle = view.GetVisibleRowHandle(0);
        }
    }
}
