/*
 * Reports data by time point: the query button builds a filter DataSet from the goods, partner,
 * date and order-status controls, passes it with the module name to KS2_Report.GetRptData, and
 * binds the first returned table to the query panel grid. After a query that returns data, its
 * filter set is kept in dsQueryCondition. Double-clicking a grid row copies that set, marks it as
 * a detail request with the row's time point, and opens the returned rows in a DetailForm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Report.Define;
using Regent.Report.Generic;
using Torvoza.Kingshop.Agent;
using RegentControls;
using Torvoza.Eip;
using System.Collections.Generic;
using Regent.Generic;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Kingshop.Report
{
    /// <summary>
    /// 销售峰值分析
    /// </summary>
    public partial class RptRetailSalePeakValue : XtraForm
    {

        /// <summary>
        /// Set in Initialize before initializeExportItem and either query path read it, because it
        /// names this report to the export-item lookup and to GetRptData.
        /// </summary>
        private string Module_Name;//模块名称
        private DataSet dsResult;
        /// <summary>
        /// Null until a query returns data; while null, the double-click handler does nothing.
        /// </summary>
        private DataSet dsQueryCondition;


        #region 构造函数
        public RptRetailSalePeakValue()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it configures and wires controls created
            // there.
            Initialize();
        }

        private void Initialize()
        {
            Module_Name = "RptRetailSalePeakValue";
            //控件标题
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);

            BusinessControlComm.InitGoodsMultiSelectControl(selectGoods, false, null, false);
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            initializeExportItem();
            ////权限
            bool isHaveAllowToExcel = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            // Replaces the designer's true, so the export button shows only when the AllowToExcel
            // right is held.
            queryPanel1.ExportButtonVisible = isHaveAllowToExcel;//导出权限

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

        }
        void GridView_DoubleClick(object sender, EventArgs e)
        {
            #region grid
            // Convert.ToString gives an empty string for a null cell, so Trim is safe on rows
            // without a time point.
            string TimeName = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("时间点")).Trim();
            if (TimeName.Contains("合计") || dsQueryCondition == null) return;
            // The detail filter repeats every filter of the last query and adds isDetail=1 plus
            // the clicked time point, so the detail records stay within the same goods, partner,
            // date and status selection.
            DataSet ds = GetConditonDataSetDetail(TimeName);
            // This local shadows the field, so opening a detail leaves the main query result
            // untouched.
            DataSet dsResult = KS2_Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
            if (dsResult != null && dsResult.Tables.Count > 0)
            {
                DetailForm frm = new DetailForm(dsResult.Tables[0],null);
                frm.Show();
            }
            #endregion
        }

        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {

                // Called with false before each query, where Initialize passed true.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd,false);
                //组查询条件
                DataSet dsCondition = GetConditonDataSet();
                //查询

                dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // A null result or one with no tables shows the empty-data message.
                if (dsResult == null || dsResult.Tables.Count == 0)
                {
                    XtraMessageBox.Show("查询数据为空！", "提示");
                    return;
                }
                // On an empty result the method returns above, so the grid keeps the previous
                // data.
                queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                // Stored only after data was returned, so the detail double-click always uses the
                // filters that produced the rows shown in the grid.
                dsQueryCondition = dsCondition;
            }

            catch (Exception ex)
            {
                // Any failure, including while building the conditions, leaves the grid and the
                // stored conditions as they were.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        #endregion

        #region initializeExportItem

        private void initializeExportItem()
        {
            //查询条件
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            //实际导出的列
            DataTable tableOutItem = ConditionGeneric.CreateOutItemTable();

            Dictionary<string, string> captionDictionary = new Dictionary<string, string>();
            // Gives the OrderStatusID column a display caption in the status selector.
            captionDictionary.Add("OrderStatusID", "订货状态");
            chkOrderStatus.SelectProperties.DataSourceCaptions = captionDictionary;
            chkOrderStatus.SelectProperties.DataSource = GetOrderStatusData();

        }
        #endregion

        #region 订货状态
        private DataTable GetOrderStatusData()
        {
            return Generic.GetTableData("KS2_OrderStatus");
        }
        #endregion

        #region 组查询条件
        /// <summary>
        /// 组查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //查询条件
            ConditionGeneric.AppendOtherFilterTable(ds, "isDetail", "0");
            #region 商品 规格
            if (selectGoods.SelectProperties.DataSource != null)
            {
                DataTable data = selectGoods.SelectProperties.GetSelectedDataTable(false);
                // An empty selection adds no GoodsFilter table, so the query is not limited by
                // goods.
                if (data.Rows.Count > 0)
                {
                    data.TableName = "GoodsFilter";
                    ds.Tables.Add(data);
                }
            }
            #endregion

            #region 业务伙伴
            if (customerTreeButtonEdit1.SelectData != null)
            {
                // The copy lets the table be renamed and added to this DataSet without changing
                // the control's own table.
                DataTable data = customerTreeButtonEdit1.SelectData.Copy();
                data.TableName = "CustomerFilter";
                ds.Tables.Add(data);
            }

            #endregion

            #region 单据日期

            // Only a ticked date picker sends a bound, for example an unticked begin date sends no
            // dateBegin entry.
            if (dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Value.ToString("yyyy-MM-dd"));
            }
            if (dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Value.ToString("yyyy-MM-dd"));
            }
            #endregion

            #region 订货状态
            if (chkOrderStatus.SelectProperties.DataSource != null)
            {
                DataTable OrderStatusData = chkOrderStatus.SelectProperties.GetSelectedDataTable(false);
                if (OrderStatusData.Rows.Count > 0)
                {
                    OrderStatusData.TableName = "OrderStatusFilter";
                    ds.Tables.Add(OrderStatusData);
                }
            }
            #endregion

            ds.AcceptChanges();

            return ds;
        }

        private DataSet GetConditonDataSetDetail(string TimeName)
        {
            // The conditions of the last query, so the detail matches the row double-clicked even
            // if the filters were changed since.
            DataSet ds = dsQueryCondition.Copy();
            // Relies on GetConditonDataSet appending isDetail first, so row 0 is that entry; "1"
            // replaces its "0".
            ds.Tables["OtherFilter"].Rows[0]["Data"] = "1";//isDetail
            // Adds the clicked time point as one more OtherFilter entry after the copied ones.
            ConditionGeneric.AppendOtherFilterTable(ds, "TimeName", TimeName);

            ds.AcceptChanges();

            return ds;
        }
        #endregion
    }
}
