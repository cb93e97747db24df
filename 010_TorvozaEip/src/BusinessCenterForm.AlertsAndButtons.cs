/*
 * Loads the shop's alert list, opens the screen behind a clicked alert, saves the user's chosen
 * KPI items, and fetches KPI grids over a day window. GetAlertData builds _DsAlert from the
 * agent's warning query over a window ending at the shop date, then lets an "IDataRowsAdd"
 * interface and an IAppendAlertData plugin add rows before sorting by BillCount. Each per-cycle
 * button reads an end date and a day count from its own editors, writes the derived begin date
 * back, and binds the first returned table to its grid. btnShuaPi copies one shared cycle into all
 * eight of those editor pairs and reloads them through the Get...Data helpers. btnRefind reruns
 * the alert load and calls the worker completion handlers directly with null arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using Regent.Generic;
using Torvoza.Common;
using PluginManager;
using DevExpress.XtraEditors;
using Torvoza.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using MessageManager;
using Torvoza.Pos;
using DevExpress.Data.Filtering;
namespace Torvoza.Eip
{
    public partial class BusinessCenterForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Rebuilds _DsAlert for a window of dayNum days ending at the shop date; dayNum is 3
        /// unless the option BusinessMsgDateLimit is non-blank after trimming. The warning query
        /// and both extension points all receive the same five arguments in the same order.
        /// </summary>
        private void GetAlertData()
        {
            DateTime beginDate = GlobalObject.ShopDate;
            int dayNum = 3;
            string dayNumStr = RegentGeneric.GetOptions("BusinessMsgDateLimit").Trim();
            if (!string.IsNullOrEmpty(dayNumStr))
            {
                dayNum = GenericObject.ConvertToInt(dayNumStr);
            }
            // Despite the names, endDate is the earlier bound: shop date on day 20 with dayNum 3
            // gives endDate day 17 and beginDate day 20.
            DateTime endDate = beginDate.AddDays(-dayNum);
            _DsAlert = Fgs.Agent.Warning.GetBusinessWarening(GlobalRegent.GlobalRegentObject.ShopID, GlobalObject.UserID, endDate, beginDate, dayNum);
            // An implementation found under "IDataRowsAdd" for "ShopBusinessInformation" adds rows
            // straight into the first alert table, getting the query arguments as an object array.
            var dataRows = BusinessCommon.InitInterface("IDataRowsAdd", "ShopBusinessInformation");
            if (dataRows != null)
            {
                _IDataRowsAdd = (IDataRowsAdd)dataRows;
                _IDataRowsAdd.Add(_DsAlert.Tables[0], new object[] { GlobalRegent.GlobalRegentObject.ShopID, GlobalObject.UserID, endDate, beginDate, dayNum });
            }
            PluginManager.PluginManager plg = new PluginManager.PluginManager();
            // The plugin is looked up by the interface's type name, so any plugin registered under
            // "IAppendAlertData" takes part.
            var IAppendPluginObject = plg.GetPluginFunction(typeof(IAppendAlertData).Name);
            if (IAppendPluginObject != null)
            {
                IAppendAlertData iAppendAlertData = (IAppendAlertData)IAppendPluginObject;
                DataSet dsAlert = iAppendAlertData.GetAppendData(GlobalRegent.GlobalRegentObject.ShopID, GlobalObject.UserID, endDate, beginDate, dayNum, null);
                // DataTable.Merge updates rows whose primary key matches and adds the rest, so
                // plugin rows join the agent's rows in one table.
                _DsAlert.Tables[0].Merge(dsAlert.Tables[0]);
            }
            // Only the default view is sorted; the table rows keep their order, and anything bound
            // to the view shows the highest BillCount first.
            _DsAlert.Tables[0].DefaultView.Sort = "BillCount Desc";
        }
        /// <summary>
        /// Acts on gvAlert's focused row, not the clicked cell's own value. The key "Message" opens
        /// the message center with this form as parent; any other key opens FormFind for that key
        /// as an MDI child of the open form named SposMainForm.
        /// </summary>
        private void riHyperLinkEdit_Click(object sender, EventArgs e)
        {
            string itemKey = ConvertService.ConvertToString(gvAlert.GetFocusedRowCellValue("ItemKey"));
            // Looked up by name among the application's open forms; it is only used in the
            // non-message branch.
            System.Windows.Forms.Form parentForm = Application.OpenForms["SposMainForm"];
            if (itemKey == "Message")
            {
                //打开信件中心
                int messageInterval = GenericObject.ConvertToInt(RegentGeneric.GetOptions("MessageInterval"));
                MessageCenter messageCenter = new MessageCenter(GlobalObject.UserID, messageInterval, GlobalObject.UserName);
                messageCenter.ParentForm = (System.Windows.Forms.Form)this;
                messageCenter.ShopReminderForm = false;
                //收到最新消息后立刻打开
                messageCenter.OpenMessageForm();
            }
            else
            {
                FormFind formFind = new FormFind(itemKey, GlobalRegent.GlobalRegentObject, parentForm);
                formFind.MdiParent = parentForm;
                // The window title is the focused row's ItemName passed through the language
                // lookup.
                formFind.Text = LanguageManager.GetLanguage("", "", ConvertService.ConvertToString(gvAlert.GetFocusedRowCellValue("ItemName")));
                formFind.Show();
            }
        }
        /// <summary>
        /// The row is attached to the table before its fields are set, so dt must already have Key,
        /// Desc, Quantity, GoodsQuantity and Action columns. The Action cell always holds the
        /// translated "查看" label.
        /// </summary>
        private void AddAlertRow(DataTable dt, string key, string desc, int quantity, int goodsQuantity)
        {
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Key"] = key;
            dr["Desc"] = desc;
            dr["Quantity"] = quantity;
            dr["GoodsQuantity"] = goodsQuantity;
            dr["Action"] = LanguageManager.GetLanguage("", "", "查看");
        }
        private void btnPos_Click(object sender, EventArgs e)
        {
            OnOpenFormByType(typeof(PosForm), false, "POS");
        }
        /// <summary>
        /// Only the first editor button saves. The saved list is rebuilt to match the current
        /// selection, with OrdLst numbered from 1 in selection order. Three selected items get 1,
        /// 2, 3. With no selected rows, or no DataSet in Tag, the user's "BusinessCenter" settings
        /// are deleted instead.
        /// </summary>
        private void bcsKpiSetting_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                DataTable dtItem = bcsKpiSetting.SelectProperties.GetSelectedDataTable(true);
                if (GenericCommon.IsHasRow(dtItem) && bcsKpiSetting.Tag != null)
                {
                    DataSet ds = (DataSet)bcsKpiSetting.Tag;
                    // Clearing first means items the user unselected are not written back with the
                    // new ones.
                    ds.Tables[0].Rows.Clear();
                    int ordLst = 1;
                    foreach (DataRow dr in dtItem.Rows)
                    {
                        DataRow dr1 = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.Add(dr1);
                        dr1["UserNo"] = Torvoza.Common.GlobalObject.UserID;
                        dr1["ModuleName"] = "BusinessCenter";
                        dr1["Caption"] = dr["ItemName"];
                        dr1["OrdLst"] = ordLst;
                        ordLst++;
                    }
                    Fgs.Agent.Generic.SaveOutSettingData(ds);
                }
                else
                {
                    Fgs.Agent.Generic.DeleteOutSettingData(GlobalObject.UserID, "BusinessCenter");
                }
            }
        }
        /// <summary>
        /// Same flow as bcsKpiSetting_ButtonClick but under module "BusinessCenterDay", and each
        /// item's Cycle is stored in the "area" column.
        /// </summary>
        private void bcsKpiDaySetting_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                DataTable dtItem = bcsKpiDaySetting.SelectProperties.GetSelectedDataTable(true);
                if (GenericCommon.IsHasRow(dtItem) && bcsKpiDaySetting.Tag != null)
                {
                    DataSet ds = (DataSet)bcsKpiDaySetting.Tag;
                    ds.Tables[0].Rows.Clear();
                    int ordLst = 1;
                    foreach (DataRow dr in dtItem.Rows)
                    {
                        DataRow dr1 = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.Add(dr1);
                        dr1["UserNo"] = Torvoza.Common.GlobalObject.UserID;
                        dr1["ModuleName"] = "BusinessCenterDay";
                        dr1["Caption"] = dr["ItemName"];
                        dr1["area"] = dr["Cycle"];
                        dr1["OrdLst"] = ordLst;
                        ordLst++;
                    }
                    Fgs.Agent.Generic.SaveOutSettingData(ds);
                }
                else
                {
                    Fgs.Agent.Generic.DeleteOutSettingData(GlobalObject.UserID, "BusinessCenterDay");
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // BackgroundWorker throws if RunWorkerAsync is called while it is running, so a click
            // during a load is ignored.
            if (!WorkKPIData.IsBusy) WorkKPIData.RunWorkerAsync();
        }
        /// <summary>
        /// Alerts and summary are reloaded on the UI thread and then their completion handlers are
        /// called directly with null arguments to rebind; the KPI load goes through its worker only
        /// when it is idle.
        /// </summary>
        private void btnRefind_Click(object sender, EventArgs e)
        {
            GetAlertData();
            WorkAlertData_RunWorkerCompleted(null, null);
            if (!WorkKPIData.IsBusy) WorkKPIData.RunWorkerAsync();
            InitSummary();
            WorkSummary_RunWorkerCompleted(null, null);
        }

        /// <summary>
        /// Window is the day count before the end date: end day 20 with "7" in txtVipConsumeDay
        /// gives a query from day 13 to day 20.
        /// </summary>
        private void btnVipConsumeDay_Click(object sender, EventArgs e)
        {
            //获取Vip消费
            DateTime endDate = deVipConsumeDay.DateTime;
            // Writing the begin date back keeps the begin editor showing the window the query
            // used.
            deVipConsumeDayBegin.DateTime = deVipConsumeDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtVipConsumeDay.Text));
            DataSet db = Pos.Agent.KPI.VipConsumeByCycle(GlobalRegent.GlobalRegentObject.ShopID, deVipConsumeDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtVipConsumeDay.Text)), endDate);
            dgVipConsumeDay.DataSource = db.Tables[0];


        }

        /// <summary>
        /// Same pattern as btnVipConsumeDay_Click, querying FundsStatusByCycle.
        /// </summary>
        private void btnMoneyStatusDay_Click(object sender, EventArgs e)
        {
            //获取资金状况
            DateTime endDate = deMoneyStatusDay.DateTime;
            deMoneyStatusDayBegin.DateTime = deMoneyStatusDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtMoneyStatusDay.Text));
            DataSet db = Pos.Agent.KPI.FundsStatusByCycle(GlobalRegent.GlobalRegentObject.ShopID, deMoneyStatusDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtMoneyStatusDay.Text)), endDate);
            dgMoneyStatusDay.DataSource = db.Tables[0];
        }

        /// <summary>
        /// Same pattern, querying SaleAnalysisByCycle.
        /// </summary>
        private void btnSalesAnalysisDay_Click(object sender, EventArgs e)
        {
            //销售分析
            DateTime endDate = deSalesAnalysisDay.DateTime;
            deSalesAnalysisDayBegin.DateTime = deSalesAnalysisDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesAnalysisDay.Text));
            DataSet db = Pos.Agent.KPI.SaleAnalysisByCycle(GlobalRegent.GlobalRegentObject.ShopID, deSalesAnalysisDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesAnalysisDay.Text)), endDate);
            dgSalesAnalysisDay.DataSource = db.Tables[0];
        }

        /// <summary>
        /// Same pattern, querying SaleStructByCycle.
        /// </summary>
        private void btnSalesStructureDay_Click(object sender, EventArgs e)
        {
            //销售结构
            DateTime endDate = deSalesStructureDay.DateTime;
            deSalesStructureDayBegin.DateTime = deSalesStructureDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesStructureDay.Text));
            DataSet db = Pos.Agent.KPI.SaleStructByCycle(GlobalRegent.GlobalRegentObject.ShopID, deSalesStructureDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesStructureDay.Text)), endDate);
            dgSalesStructureDay.DataSource = db.Tables[0];
        }

        /// <summary>
        /// Same pattern, querying SalesmanPerformanceByCycle.
        /// </summary>
        private void btnSalesmanAchievementDay_Click(object sender, EventArgs e)
        {
            //销售员业绩
            DateTime endDate = deSalesmanAchievementDay.DateTime;
            deSalesmanAchievementDayBegin.DateTime = deSalesmanAchievementDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesmanAchievementDay.Text));
            DataSet db = Pos.Agent.KPI.SalesmanPerformanceByCycle(GlobalRegent.GlobalRegentObject.ShopID, deSalesmanAchievementDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesmanAchievementDay.Text)), endDate);
            dgSalesmanAchievementDay.DataSource = db.Tables[0];
        }

        /// <summary>
        /// Same pattern, querying SalesTargetEfficiencyByCycle.
        /// </summary>
        private void btnObjectiveDay_Click(object sender, EventArgs e)
        {
            //销售目标效能
            DateTime endDate = deObjectiveDay.DateTime;
            deObjectiveDayBegin.DateTime = deObjectiveDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtObjectiveDay.Text));
            DataSet db = Pos.Agent.KPI.SalesTargetEfficiencyByCycle(GlobalRegent.GlobalRegentObject.ShopID, deObjectiveDay.DateTime.AddDays(-ConvertService.ConvertToInt(txtObjectiveDay.Text)), endDate);
            dgObjectiveDay.DataSource = db.Tables[0];
        }
        /// <summary>
        /// Same pattern, with deSalesRankingListEnd as the end editor and BestSellersRankingList as
        /// the query.
        /// </summary>
        private void btnSalesRankingListDay_Click(object sender, EventArgs e)
        {
            //畅销品排行
            DateTime endDate = deSalesRankingListEnd.DateTime;
            deSalesRankingListDayBegin.DateTime = deSalesRankingListEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesRankingListDay.Text));
            DataSet db = Pos.Agent.KPI.BestSellersRankingList(GlobalRegent.GlobalRegentObject.ShopID, deSalesRankingListEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtSalesRankingListDay.Text)), endDate);
            dgSalesRankingListDay.DataSource = db.Tables[0];
        }
        /// <summary>
        /// Same pattern, with deOverstorageEnd as the end editor and UnsalableRankingList as the
        /// query.
        /// </summary>
        private void btnOverstorageDay_Click(object sender, EventArgs e)
        {
            //滞销品排行
            DateTime endDate = deOverstorageEnd.DateTime;
            deOverstorageBegin.DateTime = deOverstorageEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtOverstorageDay.Text));
            DataSet db = Pos.Agent.KPI.UnsalableRankingList(GlobalRegent.GlobalRegentObject.ShopID, deOverstorageEnd.DateTime.AddDays(-ConvertService.ConvertToInt(txtOverstorageDay.Text)), endDate);
            dgOverstorageDay.DataSource = db.Tables[0];
        }


        /// <summary>
        /// One begin date exP is computed from deEndPi and txtZhouQi and shared by every section.
        /// deEndPi on day 30 with "10" gives exP day 20 for all eight grids.
        /// </summary>
        private void btnShuaPi_Click(object sender, EventArgs e)
        {
            //刷新测评周期

            DateTime exP = deEndPi.DateTime.AddDays(-ConvertService.ConvertToInt(txtZhouQi.Text));
            // The day counts and end dates are copied so that a later click on any single
            // section's button reuses the same cycle.
            txtMoneyStatusDay.Text = txtZhouQi.Text;
            txtObjectiveDay.Text = txtZhouQi.Text;
            txtSalesAnalysisDay.Text = txtZhouQi.Text;
            txtSalesmanAchievementDay.Text = txtZhouQi.Text;
            txtSalesStructureDay.Text = txtZhouQi.Text;
            txtVipConsumeDay.Text = txtZhouQi.Text;
            txtOverstorageDay.Text = txtZhouQi.Text;
            txtSalesRankingListDay.Text = txtZhouQi.Text;
            deSalesAnalysisDay.DateTime = deEndPi.DateTime;
            deSalesmanAchievementDay.DateTime = deEndPi.DateTime;
            deSalesStructureDay.DateTime = deEndPi.DateTime;
            deMoneyStatusDay.DateTime = deEndPi.DateTime;
            deVipConsumeDay.DateTime = deEndPi.DateTime;
            deObjectiveDay.DateTime = deEndPi.DateTime;
            deOverstorageEnd.DateTime = deEndPi.DateTime;
            deSalesRankingListEnd.DateTime = deEndPi.DateTime;

            // The begin editors are set directly, since the per-section click handlers that would
            // derive them are not run here.
            dePiBegin.DateTime = exP;
            deSalesAnalysisDayBegin.DateTime = exP;
            deSalesmanAchievementDayBegin.DateTime = exP;
            deSalesStructureDayBegin.DateTime = exP;
            deMoneyStatusDayBegin.DateTime = exP;
            deVipConsumeDayBegin.DateTime = exP;
            deObjectiveDayBegin.DateTime = exP;
            deOverstorageBegin.DateTime = exP;
            deSalesRankingListDayBegin.DateTime = exP;


            // Each section is reloaded through its helper with its name, exP and the end date,
            // rather than through the button handlers above.
            GetXSMBData("ObjectiveDay", exP, deEndPi.DateTime);
            GetDGData("SalesmanAchievementDay", exP, deEndPi.DateTime);
            GetXSJGData("SalesStructureDay", exP, deEndPi.DateTime);
            GetXSFXData("SalesAnalysisDay", exP, deEndPi.DateTime);
            GetZJinData("MoneyStatusDay", exP, deEndPi.DateTime);
            GetHYData("VipConsumeDay", exP, deEndPi.DateTime);
            GetZXiaoData("OverstorageDay", exP, deEndPi.DateTime);
            GetCXiaoData("SalesRankingListDay", exP, deEndPi.DateTime);

        }
        /// <summary>
        /// Anything other than Always, including Never, becomes Always, so the group can be
        /// reopened from any hidden state.
        /// </summary>
        private void btnPi_Click(object sender, EventArgs e)
        {
            //展开和收缩
            if (lcgPi.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                lcgPi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lcgPi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
