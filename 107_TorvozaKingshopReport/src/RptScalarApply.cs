/*
 * Runs a quota application report: the form gathers warehouse, goods, order mode, order type,
 * quota and output-column choices, packs them into one DataSet of named tables, and passes it to
 * KS2_Report.GetRptData to fill the grid. Startup sets captions, builds the output-column chooser
 * and wires the query and warehouse handlers. Validating a warehouse shows its name and reloads
 * that warehouse's quota list, so the quota filter has data only after a warehouse is validated. A
 * query needs a non-empty warehouse and binds the returned "ReportData" table, plus "SizeClass"
 * when present.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Regent.Report.Component;
using Regent.Report.Define;
using Regent.Report.Generic;
using Torvoza.Kingshop.Agent;
using Torvoza.Controls;
using RegentControls;
using Torvoza.Core;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

namespace Torvoza.Kingshop.Report
{
    //额度申请建议报表
    public class RptScalarApply : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key used for captions of export items, saved output columns, the report call and
        /// the name of the condition DataSet; Initialize sets it before any of these reads it.
        /// </summary>
        private string Module_Name;
        /// <summary>
        /// Result of the last query; it is replaced on each query, including by null when the
        /// report returns nothing.
        /// </summary>
        private DataSet dsResult;

        public RptScalarApply()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since every step in Initialize reads or sets
            // controls created there.
            Initialize();
        }

        private void Initialize()
        {
            // Set first because initializeExportItem and popupEditE1.Module both depend on it.
            Module_Name = "RptScalarApply";

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            popupWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, popupWarehouse.Caption);
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);

            //初始化输出项目
            initializeExportItem();

            //根据权限设置导出按钮是否可见
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //查询按钮
            queryPanel1.QueryClick += new System.EventHandler(queryPanel1_QueryClick);
            //仓库
            this.popupWarehouse.Validated += new System.EventHandler(popupWarehouse_Validated);

            popupEditE1.Module = Module_Name;
        }

        #region 查询调用方法
        /// <summary>
        /// 查询按钮调用
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                string strWarehouse_No = string.Empty;
                // The cast throws InvalidCastException if ResultValue holds a non-string, which
                // the catch below turns into a message box.
                if (popupWarehouse.ResultValue != null) strWarehouse_No = (string)popupWarehouse.ResultValue;
                // The double negative is true when the warehouse number is null or empty, so the
                // query stops with a prompt before any data is fetched.
                if (!string.IsNullOrEmpty(strWarehouse_No) == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择仓库!", "提示", MessageBoxButtons.OK);
                    return;
                }

                DataSet dsCondition = GetConditonDataSet();
                this.dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // On a null result the grid keeps whatever it showed before, because its
                // DataSource is not reset here.
                if (dsResult == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("查询数据为空！", "提示");
                    return;
                }
                // Looking up a missing table by name gives null, which leaves the grid with no
                // data source.
                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                if (dsResult.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or fetching data is shown as a message and
                // the form stays open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 输出栏位
        /// <summary>
        /// 初始化输出栏位
        /// </summary>
        private void initializeExportItem()
        {
            DataSet dsItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsItem.Tables[0];
            if (dsItem.Tables.Count >= 2) popupEditE1.DataTable2 = dsItem.Tables[1];

            // Candidate output columns as caption plus field expression; the saved-column loop
            // below matches saved entries against this table's ID column.
            DataTable outItemFixed = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemFixed, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(outItemFixed, "品名", "Goods.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(outItemFixed, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(outItemFixed, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(outItemFixed, "内长", "A.Long", true, true);

            #region 订货类型
            var dsOrderMode = new System.Collections.Generic.Dictionary<string, string>();
            dsOrderMode.Add("OrderMode", "订货类型");
            this.chkOrderMode.SelectProperties.DataSourceCaptions = dsOrderMode;
            this.chkOrderMode.SelectProperties.DataSource = GetOrderModeData();
            #endregion

            #region 订货方式
            var dsOrderType = new System.Collections.Generic.Dictionary<string, string>();
            dsOrderType.Add("Mode", "订货方式");
            this.chkOrderType.SelectProperties.DataSourceCaptions = dsOrderType;
            this.chkOrderType.SelectProperties.DataSource = GetOrderTypeData();
            #endregion

            #region 额度申请
            var dsScalar = new System.Collections.Generic.Dictionary<string, string>();
            dsScalar.Add("AssignScalarID", "额度编号");
            dsScalar.Add("Remark", "额度说明");
            this.chkScalar.SelectProperties.DataSourceCaptions = dsScalar;
            #endregion

            // Clone copies only the schema, so the saved-column table starts empty with the same
            // columns as the fixed list.
            DataTable outItemSaved = outItemFixed.Clone();
            DataTable dtSavedOutItem = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                // Single quotes are doubled for the Select filter, so a caption ab'c becomes
                // 'ab''c'. Saved captions not in the fixed list are skipped, and a duplicate saved
                // caption finds nothing the second time because the row has already been removed.
                DataRow[] foundRows = outItemFixed.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (foundRows.Length == 0) continue;
                DataRow foundRow = foundRows[0];
                // The row is copied into the saved table and then removed from the fixed one, so
                // each column sits in exactly one list, and saved columns keep their saved order.
                outItemSaved.ImportRow(foundRow);
                outItemFixed.Rows.Remove(foundRow);
            }

            popupEditE1.DataTable1 = outItemFixed;
            popupEditE1.DataTable2 = outItemSaved;
        }

        /// <summary>
        /// 获取订货类型数据
        /// </summary>
        private DataTable GetOrderModeData()
        {
            // Four fixed order modes in a single OrderMode column, matching the caption key set in
            // initializeExportItem.
            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("OrderMode", typeof(string));
            DataRow dr = dt.NewRow();
            dr["OrderMode"] = "期货";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["OrderMode"] = "补货";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["OrderMode"] = "铺货";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["OrderMode"] = "买断";
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 获取订货方式数据
        /// </summary>
        private DataTable GetOrderTypeData()
        {
            // The caption dictionary for this selector expects a Mode column in the DictMode
            // table.
            return Torvoza.Fgs.Agent.Generic.GetTableData("DictMode");
        }

        /// <summary>
        /// 获取条件数据集
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            // Each filter becomes a separately named table in this set; those table names are what
            // the report call receives.
            DataSet dsCondition = new DataSet(this.Module_Name);

            if (popupWarehouse.ResultValue != null)
            {
                string warehouse_No = (string)popupWarehouse.ResultValue;
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Warehouse_No", warehouse_No);
            }

            if (pemGoods.ResultValue != null)
            {
                // Copied so that renaming it and adding it here leaves the control's own table
                // untouched; a DataTable that already belongs to another DataSet cannot be added.
                DataTable GoodsFilter = ((DataTable)(this.pemGoods.ResultValue)).Copy();
                GoodsFilter.TableName = "GoodsFilter";
                dsCondition.Tables.Add(GoodsFilter);
            }

            #region 过滤条件
            // Each multi-select filter is added only when its selector has a data source; the
            // quota selector has none until a warehouse is validated, so AssignScalarFilter is
            // absent before that.
            if (chkOrderMode.SelectProperties.DataSource != null)
            {
                DataTable table = chkOrderMode.SelectProperties.GetSelectedDataTable(false);
                table.TableName = "OrderModeFilter";
                dsCondition.Tables.Add(table);
            }

            if (chkOrderType.SelectProperties.DataSource != null)
            {
                DataTable table = chkOrderType.SelectProperties.GetSelectedDataTable(false);
                table.TableName = "OrderTypeFilter";
                dsCondition.Tables.Add(table);
            }

            if (chkScalar.SelectProperties.DataSource != null)
            {
                DataTable table = chkScalar.SelectProperties.GetSelectedDataTable(false);
                table.TableName = "AssignScalarFilter";
                dsCondition.Tables.Add(table);
            }
            #endregion

            // The vertical-size flag is sent only when checked; otherwise no such table is added.
            if (chkSize.Checked)
            {
                //尺码竖排
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "IsSizeVertical", "1");
            }

            // Copied for the same reason as the goods filter; a null ResultValue makes Copy throw,
            // and the query handler reports that as a message.
            DataTable dtOut = ((DataTable)(this.popupEditE1.ResultValue)).Copy();
            dtOut.TableName = "OutItem";
            dsCondition.Tables.Add(dtOut);
            // AcceptChanges marks every row in every condition table as unchanged before the set
            // is handed over.
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        /// <summary>
        /// 仓库选中后验证
        /// </summary>
        private void popupWarehouse_Validated(object sender, System.EventArgs e)
        {
            string strWarehouse_No = string.Empty;
            if (popupWarehouse.ResultValue != null) strWarehouse_No = (string)popupWarehouse.ResultValue;
            // Cleared first so that a stale name never remains when the warehouse is cleared or
            // not found.
            this.txtWarehouse_Name.Text = string.Empty;

            // With an empty warehouse the quota list is not reloaded and keeps the previous
            // warehouse's entries.
            if (!string.IsNullOrEmpty(strWarehouse_No))
            {
                DataTable dtWarehouse = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "Warehouse_Na", "Warehouse_No", strWarehouse_No);
                if (dtWarehouse != null)
                {
                    // Only Warehouse_Na is requested, so column 0 of the first row is the name.
                    if (dtWarehouse.Rows.Count > 0) this.txtWarehouse_Name.Text = ConvertService.ConvertToString(dtWarehouse.Rows[0][0]);
                }

                RefreashScalarControl();
            }
        }

        private void RefreashScalarControl()
        {
            string strWarehouse_No = string.Empty;
            if (popupWarehouse.ResultValue != null) strWarehouse_No = (string)popupWarehouse.ResultValue;
            // AssignScalar rows whose Warehouse_No equals the chosen warehouse.
            DataTable dtData = Torvoza.Fgs.Agent.Generic.GetDataTable("AssignScalar", "Warehouse_No", strWarehouse_No);
            System.Collections.Generic.List<DataColumn> keepColumns = new System.Collections.Generic.List<DataColumn>();
            int i_AssignScalarID = dtData.Columns.IndexOf("AssignScalarID");
            int i_Remark = dtData.Columns.IndexOf("Remark");
            // The list collects the columns to drop, not to keep; it removes them after the loop,
            // because removing inside the indexed loop would shift the indexes. For columns A,
            // AssignScalarID, B, Remark, it drops A and B and leaves AssignScalarID and Remark.
            for (int ii = 0; ii < dtData.Columns.Count; ii++)
            {
                if (ii == i_AssignScalarID || ii == i_Remark) continue;
                keepColumns.Add(dtData.Columns[ii]);
            }

            foreach (DataColumn column in keepColumns)
            {
                dtData.Columns.Remove(column);
            }

            // Display text is reset and cleared so that selections made for the previous warehouse
            // no longer show.
            this.chkScalar.SelectProperties.DataSource = dtData;
            this.chkScalar.ResetDisplayText();
            this.chkScalar.Text = "";
        }
        #endregion

        #region 窗口操作区域
        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkOrderType = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkOrderMode = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkScalar = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkSize = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupWarehouse = new Regent.Report.Component.PopupEditS();
            this.pemGoods = new Regent.Report.Component.PopupEditM2();
            this.lblGoods_No = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse_Name = new DevExpress.XtraEditors.TextEdit();
            this.lblWarehouse_Name = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Name.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 137);
            this.dockPanel1.Size = new System.Drawing.Size(877, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkOrderType);
            this.dockPanel1_Container.Controls.Add(this.chkOrderMode);
            this.dockPanel1_Container.Controls.Add(this.chkScalar);
            this.dockPanel1_Container.Controls.Add(this.chkSize);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.popupWarehouse);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods_No);
            this.dockPanel1_Container.Controls.Add(this.txtWarehouse_Name);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse_Name);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 110);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkOrderType
            // 
            this.chkOrderType.Caption = "";
            this.chkOrderType.Location = new System.Drawing.Point(600, 39);
            this.chkOrderType.Name = "chkOrderType";
            this.chkOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOrderType.Size = new System.Drawing.Size(174, 20);
            this.chkOrderType.TabIndex = 5;
            // 
            // chkOrderMode
            // 
            this.chkOrderMode.Caption = "";
            this.chkOrderMode.Location = new System.Drawing.Point(600, 8);
            this.chkOrderMode.Name = "chkOrderMode";
            this.chkOrderMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOrderMode.Size = new System.Drawing.Size(174, 20);
            this.chkOrderMode.TabIndex = 2;
            // 
            // chkScalar
            // 
            this.chkScalar.Caption = "";
            this.chkScalar.Location = new System.Drawing.Point(329, 39);
            this.chkScalar.Name = "chkScalar";
            this.chkScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkScalar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkScalar.Size = new System.Drawing.Size(174, 20);
            this.chkScalar.TabIndex = 4;
            // 
            // chkSize
            // 
            this.chkSize.Location = new System.Drawing.Point(789, 70);
            this.chkSize.Name = "chkSize";
            this.chkSize.Properties.Caption = "尺码竖排";
            this.chkSize.Size = new System.Drawing.Size(80, 19);
            this.chkSize.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(539, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "订货类型:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(539, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 79;
            this.labelControl2.Text = "订货方式:";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.Location = new System.Drawing.Point(16, 72);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(28, 14);
            this.lblOutput.TabIndex = 77;
            this.lblOutput.Text = "输出:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(Regent.Report.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(66, 69);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(708, 22);
            this.popupEditE1.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(259, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "额度编号:";
            // 
            // popupWarehouse
            // 
            this.popupWarehouse.Caption = "";
            this.popupWarehouse.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.ID;
            this.popupWarehouse.IsExcludeShutout = false;
            this.popupWarehouse.IsUseEditRight = false;
            this.popupWarehouse.IsUseRight = true;
            this.popupWarehouse.KeyName = "";
            this.popupWarehouse.Location = new System.Drawing.Point(66, 9);
            this.popupWarehouse.Module = "Warehouse";
            this.popupWarehouse.Name = "popupWarehouse";
            this.popupWarehouse.ReadOnly = false;
            this.popupWarehouse.ResultValue = "";
            this.popupWarehouse.ShowFilterPanel = true;
            this.popupWarehouse.Size = new System.Drawing.Size(163, 21);
            this.popupWarehouse.TabIndex = 0;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = default(Regent.Report.Define.ReportHelper.DataValueType);
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(66, 39);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(163, 21);
            this.pemGoods.TabIndex = 3;
            // 
            // lblGoods_No
            // 
            this.lblGoods_No.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods_No.Location = new System.Drawing.Point(16, 42);
            this.lblGoods_No.Name = "lblGoods_No";
            this.lblGoods_No.Size = new System.Drawing.Size(28, 14);
            this.lblGoods_No.TabIndex = 71;
            this.lblGoods_No.Text = "货号:";
            // 
            // txtWarehouse_Name
            // 
            this.txtWarehouse_Name.Location = new System.Drawing.Point(329, 9);
            this.txtWarehouse_Name.Name = "txtWarehouse_Name";
            this.txtWarehouse_Name.Properties.ReadOnly = true;
            this.txtWarehouse_Name.Size = new System.Drawing.Size(174, 20);
            this.txtWarehouse_Name.TabIndex = 1;
            // 
            // lblWarehouse_Name
            // 
            this.lblWarehouse_Name.Location = new System.Drawing.Point(259, 11);
            this.lblWarehouse_Name.Name = "lblWarehouse_Name";
            this.lblWarehouse_Name.Size = new System.Drawing.Size(52, 14);
            this.lblWarehouse_Name.TabIndex = 69;
            this.lblWarehouse_Name.Text = "仓库名称:";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(16, 11);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(28, 14);
            this.lblWarehouse.TabIndex = 68;
            this.lblWarehouse.Text = "仓库:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 137);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 311);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptScalarApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptScalarApply";
            this.Text = "额度申请建议报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 变量定义区域
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ReportQueryPanel queryPanel1;
        /// <summary>
        /// Its ResultValue is cast to string in the query, condition and validation code.
        /// </summary>
        private Regent.Report.Component.PopupEditS popupWarehouse;
        private Regent.Report.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods_No;
        private DevExpress.XtraEditors.TextEdit txtWarehouse_Name;
        private DevExpress.XtraEditors.LabelControl lblWarehouse_Name;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        /// <summary>
        /// Output-column chooser; GetConditonDataSet casts its ResultValue to DataTable and sends
        /// it as OutItem.
        /// </summary>
        private Regent.Report.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkSize;
        private ButtonEditCheckedMultiSelect chkOrderType;
        private ButtonEditCheckedMultiSelect chkOrderMode;
        private ButtonEditCheckedMultiSelect chkScalar;
        #endregion
    }
}
