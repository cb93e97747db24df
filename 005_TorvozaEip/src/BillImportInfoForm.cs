/*
 * Shows import error rows in a read-only grid and relabels its size columns to match the size
 * class of the focused row. The constructor binds the error table and keeps the size dictionary.
 * On load the columns get captions, and the size columns get headers for the first focused row.
 * Every later focus change repeats that relabelling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace Torvoza.Eip
{
    /// <summary>
    /// 导入错误信息窗口
    /// </summary>
    public partial class BillImportInfoForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Size dictionary used to turn size field names into captions; when null it is loaded on
        /// the first focus change.
        /// </summary>
        private DataTable _GoodsSizeClass;
        private SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl dgGoodsList;
        private GridView gvGoodsList;
        /// <summary>
        /// 类构造方法
        /// </summary>
        public BillImportInfoForm(DataTable dtImportInfo, DataTable dtDictSize)
        {
            InitializeComponent();

            this._GoodsSizeClass = dtDictSize;
            dgGoodsList.DataSource = dtImportInfo;
        }

        #region ==========  窗口加载 ==========

        private void PosPromoSelectGoods_Load(object sender, EventArgs e)
        {
            GridSetting();
            // The handler reads neither argument, so passing nulls labels the size columns for the
            // row focused at load time.
            this.gvGoodsList_FocusedRowChanged(null, null);
            gvGoodsList.BestFitColumns();
        }

        private void GridSetting()
        {
            gvGoodsList.OptionsBehavior.Editable = false;
            gvGoodsList.Columns["Goods_No"].Caption = "货号";
            gvGoodsList.Columns["Goods_Name"].Caption = "货品名称";
            gvGoodsList.Columns["ColorID"].Caption = "颜色编号";
            gvGoodsList.Columns["ColorName"].Caption = "颜色说明";
            gvGoodsList.Columns["Long"].Caption = "内长";
            gvGoodsList.Columns["Message"].Caption = "错误信息";
            // Size_Class is needed only to look up captions, so it stays bound but hidden.
            gvGoodsList.Columns["Size_Class"].Visible = false;
            foreach (GridColumn item in gvGoodsList.Columns)
            {
                // Matches every field beginning with S, which takes in the size columns and also
                // Size_Class.
                if (item.FieldName.Trim().StartsWith("S"))
                {
                    item.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                }
            }
            gvGoodsList.BestFitColumns();
        }

        #endregion

        #region ==========  事件 ===========

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ==========  方法 ==========

        private void gvGoodsList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_GoodsSizeClass == null)
            {
                _GoodsSizeClass = Torvoza.Fgs.Agent.Generic.GetTableData("DictSize");
            }

            // Rows may belong to different size classes, so captions follow whichever row is
            // focused.
            string sizeClass = Torvoza.Core.ConvertService.ConvertToString(gvGoodsList.GetFocusedRowCellValue("Size_Class"));
            DataRow[] drs = _GoodsSizeClass.Select("Size_Class = '" + sizeClass + "'");
            int maxSizeCount = CacheManager.MaxSizeCount;
            for (int count = 1; count <= maxSizeCount; count++)
            {
                GridColumn col = gvGoodsList.Columns.ColumnByFieldName("S" + (count + 1).ToString());
                // Size fields with no column in the bound table are skipped, so MaxSizeCount may
                // exceed the table's size fields.
                if (col != null)
                {
                    //1->S2,2->S3,3->S4...
                    col.Caption = BusinessCommon.GetSizeBySizeField(_GoodsSizeClass, sizeClass, "S" + (count + 1).ToString());
                }
            }
        }
        #endregion
    }
}
