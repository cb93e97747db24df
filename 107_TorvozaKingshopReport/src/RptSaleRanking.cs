/*
 * A sales ranking report form. After the designer builds the controls, Initialize sets the label
 * captions, the shop and goods pickers, the date pickers and the output-column editor. Clicking
 * query requires a shop. It then builds a DataSet of filter tables plus the chosen output columns,
 * passes it with the module name and operator to KS2_Report.GetRptData, and binds the first
 * returned table to the grid. Module_Name is shared by every backend call. dsResult holds the
 * latest query result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Report.Define;

using Regent.Report;
using Regent.Report.Component;
using Regent.Generic;
using Torvoza.Common;
using Torvoza;
using System.Data;
using Torvoza.Eip;
using Regent.Report.Generic;
using Torvoza.Controls;
using Torvoza.Kingshop.Agent;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

namespace Torvoza.Kingshop.Report
{
    public partial class RptSaleRanking : XtraForm
    {
        string Module_Name;
        DataSet dsResult;
        public RptSaleRanking()
        {
            InitializeComponent();
            // Initialize runs after InitializeComponent because it reads and rewrites the
            // designer's label texts and configures the created controls.
            Initialize();
        }

        private void Initialize()
        {
            // Assigned first, since initializeExportItem and popupEditE1.Module both read it.
            Module_Name = "RptSaleRanking";
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblWarehouse.Text);//修改控件的名称，根据在路径中的映射关系 
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, selectCustomer, null);
            BusinessControlComm.InitGoodsMultiSelectControl(selectGoods, false, null, false);

            initializeExportItem();

            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");//具有导出权限
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;//设置栏位编辑框对应的模块名，这样编辑时才需要连接参数表取栏位数据
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A shop is mandatory, so GetConditonDataSet's own empty check on the customer
                // never skips the filter when reached from here.
                if (String.IsNullOrEmpty(selectCustomer.Value))
                {
                    BusinessCommon.ShowMessage("请选择店铺!", "");
                    selectCustomer.Focus();
                    return;
                }
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet dsFilterObj = GetConditonDataSet();
                dsResult = KS2_Report.GetRptData(Module_Name, dsFilterObj, ReportHelper.Operator);

                // A null result or one with no tables is reported; an empty table is still bound
                // and shows an empty grid.
                if (dsResult == null || dsResult.Tables.Count == 0)
                {
                    XtraMessageBox.Show("查询数据为空！", "提示"); return;
                }
                queryPanel1.GridControl.DataSource = dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure in building filters or fetching data ends up here; the grid keeps
                // whatever it was bound to before, because the binding happens only on success.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void initializeExportItem()
        {
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsExportItem.Tables[1];

            // Each call supplies a caption and the SQL expression for that output column.
            DataTable dtResult = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtResult, "品名", "G.Goods_Name", true, true);
            // DENSE_RANK lets ties share a rank without gaps: totals 500, 500 and 300 rank 1, 1
            // and 2.
            ConditionGeneric.OutItemAdd(dtResult, "排名", "DENSE_RANK() OVER(ORDER BY SUM(TotalFee) desc)", true, false);
            // Average price is total fee divided by quantity, converted to decimal(18,2), and
            // forced to 0 when the quantity sum is 0: 1000 over 3 gives 333.33.
            ConditionGeneric.OutItemAdd(dtResult, "均价", string.Format("CASE WHEN {0}=0 THEN 0 ELSE CONVERT(decimal(18,2),{1}/{0}) END", "ISNULL(SUM(b.Quantity),0)", "ISNULL(SUM(b.TotalFee),0)"), true, false);
            ConditionGeneric.OutItemAdd(dtResult, "数量", "SUM(b.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtResult, "金额", "SUM(b.TotalFee)", true, false);
            
            ConditionGeneric.OutItemAddGoodsItem(dtResult, "g.", "货品资料");//货品资料

            // Same columns, no rows; it collects the columns this operator saved earlier.
            DataTable dtSaved = dtResult.Clone();
            DataTable dtSavedOutItem = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);//获取对应该工号车和该模块是否有保存过栏位设置，有则根据以前保存过的栏位设置显示
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                // The saved Caption value is matched against the ID column.
                DataRow[] drCon = dtResult.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drCon.Length == 0)//如果没有找到，跳过
                {
                    continue;
                }
                else
                {
                    // Only the first match is moved. dtResult ends with the unsaved columns, and
                    // dtSaved holds the saved ones in saved order.
                    DataRow drNew = drCon[0];
                    dtSaved.ImportRow(drNew);
                    dtResult.Rows.Remove(drNew);
                }
            }

            popupEditE1.DataTable1 = dtResult;
            popupEditE1.DataTable2 = dtSaved;
        }

        private DataSet GetConditonDataSet()
        {
            // Each filter becomes its own table inside a DataSet named after the module.
            DataSet dsFilterObj = new DataSet(Module_Name);
            if (!String.IsNullOrEmpty(selectCustomer.Value))
            {
                string strCustomerID = selectCustomer.Value;//渠道ID
                ConditionGeneric.AppendOtherFilterTable(dsFilterObj, "Customer_ID", strCustomerID);
            }
            if (selectGoods.SelectProperties.DataSource != null)
            {
                // A goods table is sent only when a source is bound and at least one goods row is
                // selected.
                DataTable dtGoodsFilter = selectGoods.SelectProperties.GetSelectedDataTable(false);
                if (dtGoodsFilter.Rows.Count > 0)
                {
                    dtGoodsFilter.TableName = "GoodsFilter";
                    dsFilterObj.Tables.Add(dtGoodsFilter);
                }
            }
            if (dateBegin.Checked)
            {
                // Dates are sent only when their picker is checked, as yyyy-MM-dd text.
                ConditionGeneric.AppendOtherFilterTable(dsFilterObj, "dateBegin", dateBegin.Value.ToString("yyyy-MM-dd"));
            }
            if (dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsFilterObj, "dateEnd", dateEnd.Value.ToString("yyyy-MM-dd"));
            }
          

            // A copy is renamed and added, because a DataTable can belong to only one DataSet and
            // the editor's own table must stay untouched.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsFilterObj.Tables.Add(dtOutItem);

            dsFilterObj.AcceptChanges();
            return dsFilterObj;
        }
    }
}
