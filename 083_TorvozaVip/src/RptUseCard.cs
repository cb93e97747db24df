/*
 * Shows a filter form for card service records and fills the query panel's grid with the rows the
 * report agent returns. The constructor runs the designer setup first, then initialize, which
 * localizes captions, seeds the date range, wires the query button and builds the two
 * output-column lists for popupEditE1. When the query button is clicked, getConditonDataSet packs
 * the VIP selection, dates, record mode and chosen output columns into named tables of one
 * DataSet. That DataSet goes to GetRptData together with Module_Name and the operator, and the
 * returned "ReportData" table becomes the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

using RegentControls;
using Regent.Report.Define;
using Regent.Report.Generic;
using Regent.Report.Component;

using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;

namespace Torvoza.Vip
{
    public partial class RptUseCard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key for the locale strings, export items, saved output items and the report request,
        /// so renaming it changes all four lookups.
        /// </summary>
        private const string Module_Name = "RptUseCard";

        public RptUseCard()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it reads and sets controls that the
            // designer code creates.
            initialize();
        }

        /// <summary>
        /// Each lookup gets the designer text as its fallback, so a missing localized entry leaves
        /// the caption unchanged.
        /// </summary>
        private void locale()
        {
            PropertyCollection props = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(props, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();

            // The begin date starts one month before today and is then adjusted by
            // GetFromDateByOptions; the end date is today.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // The export button is shown only when the operator holds the AllowToExcel right.
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            //初始化VIP多选
            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, (DataSet)null, true, false,false,true);


        }


        /// <summary>
        /// Builds ten output columns in dt1, then moves each saved item into dt2, so dt1 holds the
        /// unselected columns and dt2 holds the selected ones in saved order.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness . GetExportItemDataSet( Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];

            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];

            DataTable dt1 = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dt1, "会员卡号", "[Vip]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "会员姓名", "[Name]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "记录性质", "[Mode]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "服务商品号", "[Goods_No]", true, true);
            ConditionGeneric.OutItemAdd ( dt1, "服务名称", "[Goods_name]", true, true);
            ConditionGeneric.OutItemAdd ( dt1, "充次日期", "[UseCardDate]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "卡类型", "[CardType]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "失效日期", "[ExpireDate]", true, true);
            ConditionGeneric.OutItemAdd (  dt1 , "不限次卡", "[IsNotLimit]" , true  ,true );
            ConditionGeneric.OutItemAdd ( dt1,"次数","[UseQty]" ,true,true );
            

            // Clone copies only the schema, so dt2 starts empty with dt1's columns.
            DataTable dt2 = dt1.Clone();
            DataTable tdt2 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dataRow in tdt2.Rows)
            {
                // Each saved Caption is matched against dt1's ID column; a saved name with no
                // match is skipped.
                DataRow[] rows = dt1.Select(String.Format("ID = '{0}'", dataRow["Caption"].ToString()));

                if (rows.Length == 0)
                    continue;

                DataRow importRow = rows[0];

                dt2.ImportRow(importRow);

                // Removing the row keeps a column out of both lists at once, and a duplicate saved
                // entry finds nothing on its second lookup, so it is imported only once.
                dt1.Rows.Remove(importRow);
            }

            popupEditE1.DataTable1 = dt1;
            popupEditE1.DataTable2 = dt2;
        }

        //得到过滤条件的数据集
        private DataSet getConditonDataSet()
        {
            DataSet result = new DataSet(Module_Name);

           



            #region ."CustomerVipFilter"--会员过滤条件

            // The VIP table is added only when the control returns one; the copy is renamed, so
            // the control's own table keeps its name.
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "CustomerVipFilter";
                result.Tables.Add(dt);
            }
            #endregion


            #region ."ReportDateFilter"---日期过滤条件
            // An empty begin date becomes "1900-1-1" and an empty end date becomes
            // DateTime.MaxValue, which leaves that side of the range open.
            if (!string.IsNullOrEmpty(dateBegin.Text))
                ConditionGeneric.AppendOtherFilterTable(result, "DateBegin", dateBegin.Text);
            else
                ConditionGeneric.AppendOtherFilterTable(result, "DateBegin", "1900-1-1");

            if (!string.IsNullOrEmpty(dateEnd.Text))
                ConditionGeneric.AppendOtherFilterTable(result, "DateEnd", dateEnd.Text);
            else
                ConditionGeneric.AppendOtherFilterTable(result, "DateEnd", DateTime.MaxValue.ToString());
            #endregion

            #region 性质
            // The mode sent is 1 for recharge, 2 for use and 3 for all. Because the three buttons
            // share radio group 1, only one of them is checked, and 3 is the default.
            int iMode = 3;
            if (ceRecharge.Checked)
                iMode = 1;
            if (ceUse.Checked)
                iMode = 2;
            if (ceAll.Checked)
                iMode = 3;
            ConditionGeneric.AppendOtherFilterTable(result, "ModeType", iMode.ToString());
            #endregion


            #region . "OutItem"表存放输出项目信息
            // A null ResultValue would make Copy throw here; the click handler catches that and
            // shows the message.
            DataTable dataOutTable = ((DataTable)popupEditE1.ResultValue).Copy();
            dataOutTable.TableName = "OutItem";

            result.Tables.Add(dataOutTable);
            #endregion

            result.AcceptChanges();

            return result;

        }

        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm waitDialog = new DevExpress.Utils.WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                waitDialog.Caption = "正在统计数据";

                DateTime dtFrom = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(dateBegin.DateTime);
                // A MinValue result means no adjustment was made, so the user's begin date is
                // kept.
                if (!dtFrom.Equals(DateTime.MinValue))
                    dateBegin.DateTime = dtFrom;



                DataSet dataConditionTable = getConditonDataSet();
                // The query runs only if at least one output column is chosen. Otherwise the
                // dialog is closed before the message box and the handler returns; the finally
                // block closes it again.
                if (dataConditionTable.Tables["OutItem"] != null && dataConditionTable.Tables["OutItem"].Rows.Count > 0)
                { }
                else
                {
                    waitDialog.Close();
                    XtraMessageBox.Show("输出项目不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataSet dataResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataConditionTable, ReportHelper.Operator);

                // The export header is cleared so that repeated queries don't stack the VIP and
                // date lines.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add( String.Format ( "VIP:{0}\t",bmsVip.Text));
                queryPanel1.GridControl.XlsHeader.Add(String.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
                

                if (dataResult.Tables.Count > 0)
                {
                    // The grid binds by table name; if no "ReportData" table is present, the
                    // indexer returns null.
                    queryPanel1.GridControl.DataSource = dataResult.Tables["ReportData"];
                }
             

          
            }
            catch (Exception ex)
            {
                // Any failure in building the conditions or fetching the data is shown to the user
                // as a message instead of being thrown further.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                waitDialog.Close();
                
            }
        }



    }
}
