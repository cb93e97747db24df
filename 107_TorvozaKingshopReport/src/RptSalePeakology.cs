/*
 * Builds the filter conditions for this report, sends them to KS2_Report.GetRptData under
 * Module_Name, and binds the first returned table to the query panel's grid. The filters of the
 * last successful query are kept in dsQueryCondition. Double-clicking a non-total row reuses them,
 * sets the detail flag and adds that row's time point, then shows the returned detail table in a
 * DetailForm. Initialize runs after InitializeComponent because it configures the designer-created
 * controls.
 */
using DevExpress.XtraEditors;
using Regent.Generic;
using Regent.Report.Define;
using Regent.Report.Generic;
using Torvoza.Kingshop.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
namespace Torvoza.Kingshop.Report
{
	//导致客户流失的销售额高峰报表
    public partial class RptSalePeakology : XtraForm
    {
        /// <summary>
        /// Serves as the report key for GetRptData, the name of each condition DataSet and the key
        /// for the export item list.
        /// </summary>
        private string Module_Name;
        private DataSet dsResult;
        /// <summary>
        /// Null until a query returns data, and while null the double-click drill-down does
        /// nothing.
        /// </summary>
        private DataSet dsQueryCondition;

        #region 实例化
        public RptSalePeakology()
        {
            InitializeComponent();
            Initialize();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void Initialize()
        {
            // Must be set before initializeExportItem runs, because that method reads Module_Name.
            this.Module_Name = "RptSalePeakology";

            //设置首显示Label和pem的标题
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);

            initializeExportItem();

            // Export is offered only when the operator has the "AllowToExcel" module right.
            this.queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            //设置时间控件
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);

        }

        void GridView_DoubleClick(object sender, EventArgs e)
        {
            string TimeName = Convert.ToString(this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("时间点")).Trim();

            // Rows whose time point contains "合计" are total rows and have no detail.
            if (!TimeName.Contains("合计") && this.dsQueryCondition != null)
            {
                // The detail request repeats the filters used for the last query, so it matches
                // the grid even if the filter controls were changed afterwards.
                DataSet condDs = GetConditonDataSetDetail(TimeName);
                // Uses the same module key as the summary query; the two requests differ only in
                // the isDetail flag and the TimeName filter.
                DataSet detailDs = KS2_Report.GetRptData(Module_Name, condDs, ReportHelper.Operator);
                if (detailDs != null && detailDs.Tables.Count > 0)
                {
                    DetailForm frmdetail = new DetailForm(detailDs.Tables[0],null);
                    frmdetail.Show();
                }
                
                
            }
        }


        /// <summary>
        /// 整理报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
				//避免系统调接时间问题
				ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);

                DataSet dsCondition = GetConditonDataSet();
                this.dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // A null result or one with no tables is reported as empty.
                if (this.dsResult == null || this.dsResult.Tables.Count == 0)
                {
                    XtraMessageBox.Show("查询数据为空！",
                      "提示");
                    return;
                }
                // Only the first returned table is shown, even if the server returns more.
                this.queryPanel1.GridControl.DataSource = this.dsResult.Tables[0];
                // Stored only after a non-empty result, so a failed or empty query leaves both the
                // grid and the drill-down conditions from the previous query in place.
                this.dsQueryCondition = dsCondition;
            }
            catch (Exception ex)
            {
                // Any exception from building the conditions or from fetching the data ends up
                // here, and the grid keeps its previous contents.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 初始化导出项过滤条件GRID
        /// </summary>
        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();


            Dictionary<string, string> d = new Dictionary<string, string>();
            // Maps the OrderStatusID column to the caption the selector displays.
            d.Add("OrderStatusID", "订货状态");
            chkOrderStatus.SelectProperties.DataSourceCaptions = d;
            chkOrderStatus.SelectProperties.DataSource = GetOrderStatusData();
        }

        /// <summary>
        /// 取订单状态数据源
        /// </summary>
        /// <returns></returns>
        private DataTable GetOrderStatusData()
        {
            return Torvoza.Fgs.Agent.Generic.GetTableData("KS2_OrderStatus");
        }

        /// <summary>
        /// 获取条件
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            DataSet dsCondition = new DataSet(this.Module_Name);
            // Appended first on purpose: GetConditonDataSetDetail overwrites row 0 of OtherFilter
            // on the assumption that this row holds the isDetail flag.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "isDetail", "0");

            if (this.pemGoods.ResultValue != null)//货品
            {
                // Copied because a DataTable can belong to only one DataSet, and the popup keeps
                // its own result table.
                DataTable dtGoodsFilter = ((DataTable)this.pemGoods.ResultValue).Copy();
                dtGoodsFilter.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dtGoodsFilter);
            }

            if (this.pemCustomer.ResultValue != null)//客户
            {
                DataTable dtCustomerFilter = ((DataTable)this.pemCustomer.ResultValue).Copy();
                dtCustomerFilter.TableName = "CustomerFilter";
                dsCondition.Tables.Add(dtCustomerFilter);
            }

            // An unchecked date adds no bound, so that side of the range stays open; a checked
            // date is sent as text, for example "2024-03-01".
            if (this.dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateBegin", this.dateBegin.Value.ToString("yyyy-MM-dd"));
            }

            if (this.dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateEnd", this.dateEnd.Value.ToString("yyyy-MM-dd"));
            }

            if (this.chkOrderStatus.SelectProperties.DataSource != null)
            {
                DataTable dtOrderStatus = this.chkOrderStatus.SelectProperties.GetSelectedDataTable(false);
                dtOrderStatus.TableName = "OrderStatusFilter";
                dsCondition.Tables.Add(dtOrderStatus);
            }

            dsCondition.AcceptChanges();
            return dsCondition;
        }
        /// <summary>
        /// 获取明细条件
        /// </summary>
        private DataSet GetConditonDataSetDetail(string TimeName)
        {
            // The conditions of the last query with isDetail set to 1, as in RptRetailSalePeakValue.
            DataSet dsCondition = this.dsQueryCondition.Copy();
            // Changes the copy, so the stored condition keeps isDetail at 0 and later
            // double-clicks start from the same filters.
            dsCondition.Tables["OtherFilter"].Rows[0]["Data"] = "1";//isDetail
            // Added as an extra OtherFilter entry that names the time point of the clicked row.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "TimeName", TimeName);

            dsCondition.AcceptChanges();
            return dsCondition;
        }
        #endregion
    }
}
