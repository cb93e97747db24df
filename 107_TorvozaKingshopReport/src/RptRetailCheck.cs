/*
 * A Windows form that runs a summary report for a date range and an optional platform, then opens
 * detail rows for the grid row the user double-clicks. At construction it fills the platform list
 * and builds the output-column choices: a fixed list of columns and SQL expressions, with the
 * operator's saved selection restored. Clicking Query packs the filters and chosen columns into a
 * DataSet, sends it to KS2_Report.GetRptData and binds the first returned table to the grid. That
 * DataSet is kept, so a later double-click can reuse it with isDetail switched to 1 and the
 * focused row's key values added. Details therefore work only after a query has returned a table.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using Regent.Generic;
using Regent.Report.Generic;
using Regent.Report.Component;
using RegentControls;


using Regent.Report.Define;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;


namespace Torvoza.Kingshop.Report
{
    /// <summary>
    /// RptRetailCheck 的摘要说明。
    /// </summary>
    public class RptRetailCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key used for the export item lookup, the saved output selection, the popup and
        /// every GetRptData call.
        /// </summary>
        string Module_Name;

        /// <summary>
        /// Result of the last query; its first table is what the grid shows.
        /// </summary>
        private DataSet dsResult;
        /// <summary>
        /// Conditions of the last query that returned a table, reused by the detail lookup.
        /// </summary>
        private DataSet dsQueryCondition;


        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private System.Windows.Forms.Label label1;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPlatform;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private PopupEditE popupEditE1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        /// 
        private RegentControls.ReportQueryPanel queryPanel1;
        private System.ComponentModel.Container components = null;

        public RptRetailCheck()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            Initialize();
            // Builds the first day of the current month from the year and month, so the default
            // range runs from month start to now.
            dateBegin.DateTime = DateTime.Parse(System.Convert.ToString(DateTime.Now.Year) + "-" + DateTime.Now.Month + "-01");
            dateEnd.DateTime= System.DateTime.Now;

        }
        private void Initialize()
        {
            Module_Name = "RptRetailCheck";
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Platform", "ID,PlatformName", "", "");
            // A blank entry at index 0 means no platform filter; GetConditonDataSet skips the
            // filter for that index.
            cbbPlatform.Properties.Items.Add("");
            foreach (DataRow drow in dt.Rows)
            {
                // Items are stored as "ID|Name" so the ID can be recovered later by splitting at
                // '|'.
                cbbPlatform.Properties.Items.Add(drow["ID"] + "|" + drow["PlatformName"]);

            }

            initializeExportItem();
            // The export button shows only for operators holding the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;
        }

        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false,true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];
            // Each entry pairs a grid caption with the SQL expression that fills it: five plain
            // key columns first, then SUM aggregates.
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "渠道编号", "A.KSCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "商家名称", "A.SellerNo", true, true);
            ConditionGeneric.OutItemAdd(dt, "订单来源", "pf.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(dt, "应收店铺编号", "A.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dt, "应收店铺名称", "ct.Customer_Na", true, true);
           
            ConditionGeneric.OutItemAdd(dt, "出货数量", "SUM(A.出货数量)", true, false);
            ConditionGeneric.OutItemAdd(dt, "出货金额", "SUM(A.出货金额)", true, false);
            ConditionGeneric.OutItemAdd(dt, "退货数量", "SUM(A.退货数量)", true, false);
            ConditionGeneric.OutItemAdd(dt, "退货金额", "SUM(A.退货金额)", true, false);

            // ISNULL counts a missing side as zero, e.g. shipped 10 with no return row gives 10
            // rather than null.
            ConditionGeneric.OutItemAdd(dt, "实际出货数量", "SUM(ISNULL(A.出货数量,0)-ISNULL(A.退货数量,0))", true, false);
            ConditionGeneric.OutItemAdd(dt, "实际出货金额", "SUM(ISNULL(A.出货金额,0)-ISNULL(A.退货金额,0))", true, false);
            // Net amount times A.Scale, e.g. net 200 at Scale 0.9 gives 180.
            ConditionGeneric.OutItemAdd(dt, "应收金额", "SUM((ISNULL(A.出货金额,0)-ISNULL(A.退货金额,0))*A.Scale)", true, false);

            // Clone copies only the schema, giving an empty table to hold the selected items.
            DataTable dtResult = dt.Clone();

            // Each saved caption that matches a fixed item moves that item from the available
            // table into the selected one, in saved order. Saved captions with no match are
            // skipped.
            DataTable savedOutItem = KS2_Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            //过滤之前未存字段
            foreach (DataRow drTemp in savedOutItem.Rows)
            {
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", drTemp["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow drFind = drs[0];
                dtResult.ImportRow(drFind);
                dt.Rows.Remove(drFind);

            }
            // DataTable1 receives the items left unselected and DataTable2 the restored selection.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtResult;
            queryPanel1.GridControl.GridView.DoubleClick+= new EventHandler(GridView_DoubleClick);
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // No query has bound data yet, so there is nothing to drill into.
            if (queryPanel1.GridControl.DataSource == null)
            {
                return;
            }
            // Builds on dsQueryCondition, which is set together with the grid's data source.
            DataSet ds = GetConditonDataSetDetail();
            DataSet result = KS2_Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
            if (result.Tables.Count>0)
            {
                DetailForm showdetaiFrm = new DetailForm(result.Tables[0],null);
                showdetaiFrm.Show();
            }

        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A copy of the chosen output columns; an empty choice stops the query with a
                // prompt.
                DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtOut.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出!", "提示", MessageBoxButtons.OK);
                    return;
                }
                DataSet ds = GetConditonDataSet();
                dsResult = KS2_Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    // Stored only when a table came back, so details always match what the grid
                    // shows.
                    dsQueryCondition = ds;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is only shown as a message, and the grid keeps its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataSet GetConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // Must stay the first filter row, because GetConditonDataSetDetail overwrites row 0 to
            // switch to detail mode.
            ConditionGeneric.AppendOtherFilterTable(ds, "isDetail", "0");
            // Dates are sent as yyyy-MM-dd, so any time part of the editors is dropped.
            ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.DateTime.ToString("yyyy-MM-dd"));
            ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.DateTime.ToString("yyyy-MM-dd"));
            if (cbbPlatform.SelectedIndex != 0)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PlatformID", cbbPlatform.Text.Split('|')[0]);

            }
            // Copied so the sent DataSet does not share rows with the popup's own table.
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";

            ds.Tables.Add(dt);

            ds.AcceptChanges();

            return ds;
        }

        private DataSet GetConditonDataSetDetail()
        {
            // The conditions of the last query with isDetail set to 1, so the detail lines stay
            // within the summary's date range, platform and output columns even if the editors
            // were changed since.
            DataSet ds = dsQueryCondition.Copy();
            // Row 0 is the isDetail entry, since GetConditonDataSet appends it first.
            ds.Tables["OtherFilter"].Rows[0]["Data"] = "1";//isDetail
            // A key filter is added only when the user chose that column as output, because only
            // those columns exist in the grid's table. The focused row's trimmed value narrows the
            // detail to that row.
            if (queryPanel1.GridControl.DataSource.Columns.Contains("渠道编号"))
            {
                string KSCustomer_ID = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("渠道编号")).Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "KSCustomer_ID", KSCustomer_ID);
            }
            if (queryPanel1.GridControl.DataSource.Columns.Contains("订单来源"))
            {
                string PlatformName = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("订单来源")).Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "PlatformName", PlatformName);
            }
            if (queryPanel1.GridControl.DataSource.Columns.Contains("应收店铺编号"))
            {
                string Customer_ID = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("应收店铺编号")).Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", Customer_ID);
            }

            ds.AcceptChanges();

            return ds;
        }

        private void popupCustomer_Validated(object sender, System.EventArgs e)
        {
            string SupplierName = string.Empty;
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.cbbPlatform = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(877, 127);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.cbbPlatform);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(871, 99);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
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
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.Both;
            this.popupEditE1.KeyName = ""; 
            this.popupEditE1.Location = new System.Drawing.Point(77, 67);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(708, 22);
            this.popupEditE1.TabIndex = 78;
            // 
            // cbbPlatform
            // 
            this.cbbPlatform.Location = new System.Drawing.Point(226, 6);
            this.cbbPlatform.Name = "cbbPlatform";
            this.cbbPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPlatform.Size = new System.Drawing.Size(108, 21);
            this.cbbPlatform.TabIndex = 103;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(75, 34);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(100, 21);
            this.dateEnd.TabIndex = 102;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(75, 6);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(100, 21);
            this.dateBegin.TabIndex = 101;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 127);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 321);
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
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
