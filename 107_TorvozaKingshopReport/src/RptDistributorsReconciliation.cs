/*
 * A WinForms report form for distributor reconciliation: the user picks a shipment date range, a
 * platform and output columns, and the form fetches grouped totals through KS2_Report.GetRptData
 * into the query panel's grid. Initialize fills the platform lookup and the output-column picker.
 * The query handler builds a condition DataSet with isDetail "0" and stores it in dsQueryCondition
 * alongside the grid data. A double-click on a grid row copies that stored condition, sets
 * isDetail to "1", adds the focused row's key values, and opens the detail rows in a DetailForm,
 * so a query has to succeed before a double-click can do anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Regent.Report.Component;
using Regent.Report.Define;
using Regent.Report.Generic;
using RegentControls;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

namespace Torvoza.Kingshop.Report
{
    /// <summary>
    /// 分销商对账报表
    /// </summary>
    public class RptDistributorsReconciliation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key passed to the export-item lookup, the saved-output lookup, GetRptData and the
        /// output picker.
        /// </summary>
        string Module_Name;
        /// <summary>
        /// Result of the last main query; the double-click handler uses its own local result and
        /// leaves this one alone.
        /// </summary>
        DataSet dsResult;
        /// <summary>
        /// Condition of the last query that returned tables; the detail query is built from a copy
        /// of it.
        /// </summary>
        DataSet dsQueryCondition;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private Regent.Report.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LookUpEdit lookUpPlatform;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because Initialize works on the controls it creates.
        /// </summary>
        public RptDistributorsReconciliation()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            this.Module_Name = "RptDistributorsReconciliation";

            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            #region 加载平台
            // A "全部" row with ID -1 goes in at index 0; GetConditonDataSet treats -1 as no
            // platform filter.
            DataTable dt = Generic.GetTableData("KS2_Platform");
            DataRow NewRow = dt.NewRow();
            NewRow["ID"] = -1;
            NewRow["PlatformName"] = "全部";
            dt.Rows.InsertAt(NewRow, 0);
            this.lookUpPlatform.Properties.DataSource = dt;
            this.lookUpPlatform.Properties.DisplayMember = "PlatformName";
            this.lookUpPlatform.Properties.ValueMember = "ID";
            this.lookUpPlatform.Properties.ShowHeader = false;
            this.lookUpPlatform.Properties.PopulateColumns();
            this.lookUpPlatform.Properties. NullText = "";
            #endregion

            initializeExportItem();
            // The export button shows only when the right check for "AllowToExcel" returns true.
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            popupEditE1.Module = this.Module_Name;
        }

         /// <summary>
        /// 报表输出属性
        /// </summary>
        private void initializeExportItem()
        {
            // The picker's tables set here from the stored export items are replaced further down
            // by the available and selected lists.
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsExportItem.Tables[1];

            //Item属性
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            // Each entry pairs a grid caption with the SQL expression behind it; the first five
            // are row keys and the rest are SUM aggregates.
            ConditionGeneric.OutItemAdd(dtItem, "渠道编号", "A.KSCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "商家名称", "A.SellerNo", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "订单来源", "pf.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "应收店铺编号", "A.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "应收店铺名称", "ct.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "出货数量", "SUM(A.出货数量)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "出货金额", "SUM(A.出货金额)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "退货数量", "SUM(A.退货数量)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "退货金额", "SUM(A.退货金额)", true, false);
            // Nulls count as zero: 出货数量 10 and 退货数量 NULL give 10 - 0 = 10.
            ConditionGeneric.OutItemAdd(dtItem, "实际出货数量", "SUM(ISNULL(A.出货数量,0)-ISNULL(A.退货数量,0))", true, false); 
            ConditionGeneric.OutItemAdd(dtItem, "实际出货金额", "SUM(ISNULL(A.出货金额,0)-ISNULL(A.退货金额,0))", true, false);
            // Scale applies per source row before summing, e.g. 出货金额 100, 退货金额 20, Scale 0.8 gives
            // (100 - 20) * 0.8 = 64.
            ConditionGeneric.OutItemAdd(dtItem, "应收金额", "SUM((ISNULL(A.出货金额,0)-ISNULL(A.退货金额,0))*A.Scale)", true, false);
            #region 排除掉已存在

            // Clone copies only the schema, so the selected list starts empty.
            DataTable dtResult = dtItem.Clone();
            DataTable dtSave = KS2_Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            // Saved captions move from the available list to the selected list in saved order; a
            // caption with no matching item is skipped.
            foreach (DataRow dr in dtSave.Rows)
            {
                DataRow[] drOut = dtItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drOut.Length == 0) continue;

                DataRow drToMove = drOut[0];
                dtResult.ImportRow(drToMove);
                dtItem.Rows.Remove(drToMove);
            }
            // DataTable1 holds the columns still available and DataTable2 the ones already chosen.
            popupEditE1.DataTable1 = dtItem;
            popupEditE1.DataTable2 = dtResult;
            // Registered once here, so each double-click runs one detail query.
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            #endregion
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // No grid data means no successful query yet, so dsQueryCondition would be null.
            if (this.queryPanel1.GridControl.DataSource == null) return;
            DataSet dsCondition = GetConditonDataSetDetail();
            // This local dsResult hides the field, so the detail result never replaces the main
            // grid's data.
            DataSet dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
            if (dsResult.Tables.Count > 0)
            {
                DetailForm dlg = new DetailForm(dsResult.Tables[0], null);
                dlg.Show();
            }
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // ResultValue is read as a DataTable of the chosen outputs; an empty selection
                // stops the query.
                DataTable dtResult = ((DataTable)this.popupEditE1.ResultValue).Copy();
                if (dtResult.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出!", "提示", MessageBoxButtons.OK);
                    return;
                }
                else if (string.IsNullOrWhiteSpace(this.dateBegin.Text)
                 || string.IsNullOrWhiteSpace(this.dateEnd.Text))
                {
                    XtraMessageBox.Show("请选择出货日期!", "提示", MessageBoxButtons.OK);
                    return;
                }

                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

                #region 获取查询条件
                DataSet dsCondition = GetConditonDataSet();

                // The grid and dsQueryCondition change together and only when tables come back, so
                // the stored condition always matches what the grid shows.
                dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    dsQueryCondition = dsCondition;
                }
                #endregion
                
            }
            catch (Exception ex)
            {
                // Any failure, server-side ones included, is shown as a message and the grid keeps
                // its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataSet GetConditonDataSet()
        {
            DataSet dsCondition = new DataSet(this.Module_Name);


            // isDetail must stay the first filter appended, because the detail path overwrites
            // Rows[0] of the OtherFilter table.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "isDetail", "0");
            // Only the date part is sent, formatted as yyyy-MM-dd.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateBegin", this.dateBegin.DateTime.ToString("yyyy-MM-dd"));
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateEnd", this.dateEnd.DateTime.ToString("yyyy-MM-dd"));

            // A null value or the "全部" row (-1) adds no PlatformID filter.
            if (this.lookUpPlatform.EditValue != null && this.lookUpPlatform.EditValue.ToString() != "-1")
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "PlatformID", this.lookUpPlatform.EditValue.ToString());
            }

            // The server reads the chosen outputs from a table named OutItem; a copy keeps the
            // picker's own table unchanged.
            DataTable dtSelected = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtSelected.TableName = "OutItem";
            dsCondition.Tables.Add(dtSelected);

            dsCondition.AcceptChanges();

            return dsCondition;
        }

        private DataSet GetConditonDataSetDetail()
        {
            // The dates, platform and output columns are those of the last query, so the detail
            // matches the grid even if the editors were changed since.
            DataSet dsCondition = this.dsQueryCondition.Copy();
            dsCondition.Tables["OtherFilter"].Rows[0]["Data"] = "1";//isDetail
            // A key narrows the detail only if its column was among the outputs; a null or DBNull
            // cell becomes an empty string filter.
            if (this.queryPanel1.GridControl.DataSource.Columns.Contains("渠道编号"))
            {
                string KSCustomerId = Convert.ToString(this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("渠道编号")).Trim();
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "KSCustomer_ID", KSCustomerId);
            }
            if (this.queryPanel1.GridControl.DataSource.Columns.Contains("订单来源"))
            {
                string platformName = Convert.ToString(this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("订单来源")).Trim();
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "PlatformName", platformName);
            }
            if (this.queryPanel1.GridControl.DataSource.Columns.Contains("应收店铺编号"))
            {
                // The receivable shop number goes in as Customer_ID; 商家名称 and 应收店铺名称 are not
                // passed to the detail query.
                string platformName = Convert.ToString(this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("应收店铺编号")).Trim();
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Customer_ID", platformName);
            }

            dsCondition.AcceptChanges();
            return dsCondition;
        }

        private void popupCustomer_Validated(object sender, EventArgs e)
        {
            string value = string.Empty;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the dock manager, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top dock panel "过滤条件" holds the date, platform and output editors,
        /// and the query panel fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpPlatform = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("9eefc952-edba-44c2-ae9f-76735bc7209b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 136);
            this.dockPanel1.Size = new System.Drawing.Size(877, 136);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookUpPlatform);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 109);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookUpPlatform
            // 
            this.lookUpPlatform.Location = new System.Drawing.Point(236, 6);
            this.lookUpPlatform.Name = "lookUpPlatform";
            this.lookUpPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPlatform.Size = new System.Drawing.Size(110, 20);
            this.lookUpPlatform.TabIndex = 103;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.Location = new System.Drawing.Point(27, 70);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(28, 14);
            this.lblOutput.TabIndex = 79;
            this.lblOutput.Text = "输出:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(77, 67);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(708, 22);
            this.popupEditE1.TabIndex = 78;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(75, 34);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 102;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(75, 6);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(100, 20);
            this.dateBegin.TabIndex = 101;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(195, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "平台";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 79;
            this.label1.Text = "出货日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 136);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 312);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptDistributorsReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptDistributorsReconciliation";
            this.Text = "分销商对账报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Three-way filter state with All = 0, TrueValue = 1 and FalseValue = 2.
    /// </summary>
    public enum BoolState
    {
        All = 0,
        TrueValue = 1,
        FalseValue = 2
    }

}
