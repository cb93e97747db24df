/*
 * Shows a caller's DataTable in a read-only grid, adds an ErrorInfo column holding one fixed
 * message for every row, and lets the user close (Cancel) or continue exporting (OK). Setting the
 * grid's DataSource in the constructor fires dgMain_DataSourceChanged, which gives a fixed set of
 * columns default captions. Load then runs GridSetting, which overrides captions and hides columns
 * using the comma-separated strings set on the form's properties, so those must be set before the
 * form is shown. When IsExistSizeFeild is true, each focus change relabels the size columns from
 * the focused row's goods number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
namespace Torvoza.Eip
{
    public partial class FormCullErrorInfo : Torvoza.Controls.Form
    {
        /// <summary>
        /// When true, GridSetting hides every column whose caption is still empty after all
        /// captions are applied.
        /// </summary>
        public bool IsVisibleNoCaptionList
        {
            get { return _IsVisibleNoCaptionList; }
            set { _IsVisibleNoCaptionList = value; }
        }

        /// <summary>
        /// Write-only; shows or hides the continue-export button.
        /// </summary>
        public bool IsVisibleOfExport
        {
            set { btnExport.Visible = value; }
        }
        public string ErrorInfo
        {
            get { return _ErrorInfo; }
            set { _ErrorInfo = value; }
        }

        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        public bool IsExistSizeFeild
        {
            get { return _IsExistSizeFeild; }
            set { _IsExistSizeFeild = value; }
        }
        /// <summary>
        /// Comma-separated field names, paired by position with FieldCaptionListStrings; read only
        /// once, at Load.
        /// </summary>
        public string FieldListStrings { set { _FieldListStrings = value; } }

        public string FieldCaptionListStrings { set { _FieldCaptionListStrings = value; } }

        public string FieldInvisibleListStrings { set { _FieldInvisibleListStrings = value; } }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return gvMain; } }
        /// <summary>
        /// 字段列表
        /// </summary>
        private string _FieldListStrings = "";
        /// <summary>
        /// 标题列表
        /// </summary>
        private string _FieldCaptionListStrings = "";
        /// <summary>
        /// 隐藏字段列表
        /// </summary>
        private string _FieldInvisibleListStrings = "";
        private bool _IsVisibleNoCaptionList;//是否隐藏没有标题列

        private string _ErrorInfo;
        private bool _AutoColumnWidth = true;

        private string _GoodsNo = "Goods_No";
        private bool _IsExistSizeFeild = false;
        /// <summary>
        /// The table is changed in place, so the caller sees the added ErrorInfo column;
        /// DataTable.Columns.Add throws if it already has a column with that name.
        /// </summary>
        public FormCullErrorInfo(System.Data.DataTable dt)
        {
            InitializeComponent();
            gvMain.OptionsView.ColumnAutoWidth = false;
            GenericCommon.DataTableClearZeroToNull(dt);
            dt.Columns.Add("ErrorInfo", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                dr["ErrorInfo"] = "没有条形码";
            }
            // This assignment raises DataSourceChanged, so the default captions exist before
            // GridSetting runs.
            dgMain.DataSource = dt;
            dgMain.RefreshDataSource();
        }

        private void GridSetting()
        {

            // Captions match fields by index: with fields "Goods_No,Size,Long" and captions "A,B",
            // Long has no caption and keeps its current one; unknown field names are skipped by
            // the null checks.
            string[] fieldList = _FieldListStrings.Split(',');
            string[] captionList = _FieldCaptionListStrings.Split(',');
            string[] invisibeList = _FieldInvisibleListStrings.Split(',');
            for (int i = 0; i < fieldList.Length; i++)
            {
                if (gvMain.Columns[fieldList[i]] != null)
                {
                    if (captionList.Length - 1 >= i)
                    {
                        gvMain.Columns[fieldList[i]].Caption = captionList[i];
                    }
                }
            }
            for (int i = 0; i < invisibeList.Length; i++)
            {
                if (gvMain.Columns[invisibeList[i]] != null)
                {
                    gvMain.Columns[invisibeList[i]].Visible = false;
                }
            }
           //是否隐藏没有标题列
            if (_IsVisibleNoCaptionList)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn clc in gvMain.Columns)
                {
                    if (string.IsNullOrEmpty(clc.Caption))
                    {
                        gvMain.Columns[clc.FieldName].Visible = false;
                    }
                }
            }
            GenericCommon.GridViewBestFitColumns(gvMain);
            if (IsExistSizeFeild == true)
                BusinessCommon.BillBrowseDetailGridSetting(this.gvMain, "");
        }

        private void FormGridViewer_Load(object sender, EventArgs e)
        {
            GridSetting();
            // The handler never reads its event arguments, so null is passed; this labels the size
            // columns for the initially focused row without waiting for focus to move.
            gvMain_FocusedRowChanged(gvMain, null);
        }

        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty table, so
            // GetFocusedDataRow is not called.
            if (gvMain.FocusedRowHandle < 0) return;
            if (IsExistSizeFeild)
            {
                // The column named by GoodsNo, "Goods_No" by default, must exist in the table
                // whenever IsExistSizeFeild is true.
                string goodsNo = gvMain.GetFocusedDataRow()[GoodsNo].ToString();
                string[] sizeList = Goods.GetGoodsSizeList(goodsNo);
                int maxSize = CacheManager.MaxSizeCount;
                BusinessCommon.SetGridViewSizeFieldCaption(gvMain, sizeList, maxSize, true);
            }
        }

        private void bteClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form and returns OK; the close button's designer
            // DialogResult is Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //数据源DataSource的值发生改变后设置列标题
        private void dgMain_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>()
                                                  {
                                                    {"Goods_No","货号"},
                                                    {"ColorID","颜色编号"},
                                                    {"Long","内长"},
                                                    {"Size","尺码"},
                                                    {"ErrorInfo","错误信息"},
                                                  };
            Torvoza.Eip.LanguageManager.GridViewSetCaption(gvMain, "", dict, false);
        }
    }

}
