/*
 * A WinForms report form that collects express-shipment filters and a set of output columns, sends
 * them to the report service, and shows the returned rows in the query panel's grid. The
 * constructor builds the controls first, and then Initialize loads the lookup lists, builds the
 * output-column scheme and wires the query button. On query, GetConditionDataSet packs each active
 * filter into its own named DataTable inside one DataSet, together with the chosen columns.
 * KS2_Report.GetRptData receives that DataSet with Module_Name and the operator. Module_Name is
 * the shared key for export items, saved column choices and the report request.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Controls ;
using Regent.Report.Component;
using DevExpress.XtraEditors;
using Regent.Report.Define;
using Regent.Report.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using System.Data;
using DevExpress.Data;

using Torvoza.Fgs.Agent;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

namespace Torvoza.Kingshop.Report
{
    public class RptExpressStatistics : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key string set in Initialize; it stays null until then, so every lookup that uses it
        /// must run after that assignment.
        /// </summary>
        private string Module_Name;
        private Regent.Report.Component.PopupEditE popupEditE1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Label label1;
        private Label label3;
        private Label label2;
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeButtonEdit1;
        private ButtonEditMultiSelect bmsWarehouseNo;
        private Label label4;
        private ButtonEditMultiSelect selectGoods;
        private Label label5;
        private Label label6;
        private DateTimePicker dateDeliveryEnd;
        private DateTimePicker dateDeliveryBegin;
        private Label label7;
        private CheckEdit chkOrdinary;
        private CheckEdit chkCpCode;
        private RegentControls.ReportQueryPanel queryPanel1;
        private ButtonEditCheckedMultiSelect selectState;
        private ButtonEditCheckedMultiSelect selectLogistics;

        private System.ComponentModel.IContainer components = null;

        public RptExpressStatistics()
        {
            // Must run before Initialize, which sets properties on the controls created here.
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            this.Module_Name = "RptExpressStatistics";

            // Prepares the two delivery-date pickers as a pair; the query handler calls the same
            // helper with false just before the pickers are read.
            ConditionGeneric.SetDateTimeControl(dateDeliveryBegin, dateDeliveryEnd, true);                       

            // The captions dictionary maps each loaded column name to the header the picker shows
            // for it.
            var dtExpress = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Logistics" , "LogisticsID  ,LogisticsName ", "", "" );
            Dictionary<string, string> dictExpress = new Dictionary<string, string>();
            dictExpress.Add("LogisticsID", "快递公司编号");
            dictExpress.Add("LogisticsName", "快递公司名称");
            selectLogistics.SelectProperties.DataSourceCaptions = dictExpress;
            selectLogistics.SelectProperties.DataSource = dtExpress;

            // Loads area names with the Type and 3 arguments, where the logistics call above
            // passes empty strings; only the name column is shown.
            var dtArea = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Area", "name", "Type", "3"  );
            Dictionary<string, string> dictArea = new Dictionary<string, string>();
            dictArea.Add("name", "省份");
            selectState.SelectProperties.DataSourceCaptions = dictArea;
            selectState.SelectProperties.DataSource = dtArea;
            
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.selectGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouseNo, false, null, false); 

            // Placed after Module_Name is assigned, because the export-item and saved-column
            // lookups are keyed on it.
            InitializeExportItem();

            // Replaces the designer's default of true, so Excel export shows only when the
            // AllowToExcel right is held.
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += queryPanel1_QueryClick;
        
            popupEditE1.Module = this.Module_Name;
        }

        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Works on a copy of the chosen columns; with none chosen the user is warned and
                // no request is sent.
                DataTable dtExportColumns = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtExportColumns.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出！", "提示", MessageBoxButtons.OK);
                    return;
                }

                // Finalises the date pickers before GetConditionDataSet reads their Checked and
                // Value.
                ConditionGeneric.SetDateTimeControl(dateDeliveryBegin, dateDeliveryEnd, false);

                DataSet ds = this.GetConditionDataSet();
                DataSet ds1 = KS2_Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // Only the first returned table is bound; if none come back, the grid keeps its
                // previous data.
                if (ds1.Tables.Count > 0)
                {
                    (this.queryPanel1.GridControl as RegentControls.BaseGridControl).DataSource = ds1.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Any failure in building or running the query is shown with the full exception
                // text instead of propagating.
                XtraMessageBox.Show(ex.ToString(), ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }                
       
        /// <summary>
        /// Splits the output columns into a not-chosen list and a chosen list, with the chosen ones
        /// in the user's saved order.
        /// </summary>
        private void InitializeExportItem()
        {
            DataSet ds = Regent.Report.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
            {
                popupEditE1.DataTable2 = ds.Tables[1];
            }
                       

            // Each row pairs a display caption with a SQL expression; the aliases a, b, d and the
            // rest belong to the server-side query.
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "物流公司", "f.LogisticsName", true, true);
            ConditionGeneric.OutItemAdd(dt, "快递单号", "a.ExpressNo", true, true);
            ConditionGeneric.OutItemAdd(dt, "出货日期", "d.Delivery_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "卖家昵称", "h.SellerNo", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺名称", "i.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品重量", "a.Heavy", true, true);
            // Yields true when OperatorStatusID is above 3, so a status of 4 reads as inspected
            // and 3 does not.
            ConditionGeneric.OutItemAdd(dt, "是否验货", "cast(case when a.OperatorStatusID>3 then 1 else 0 end as bit)", true, true);
            ConditionGeneric.OutItemAdd(dt, "收货人姓名", "a.ReceiverName", true, true);
            ConditionGeneric.OutItemAdd(dt, "省", "a.ReceiverState", true, true);
            ConditionGeneric.OutItemAdd(dt, "市", "a.ReceiverCity", true, true);
            ConditionGeneric.OutItemAdd(dt, "地区", "a.ReceiverDistrict", true, true);
            ConditionGeneric.OutItemAdd(dt, "收货人地址", "a.ReceiverAddress", true, true);
            ConditionGeneric.OutItemAdd(dt, "收货人手机", "a.ReceiverMobile", true, true);
            ConditionGeneric.OutItemAdd(dt, "收货人电话", "a.ReceiverPhone", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销单号", "e.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "b.Goods_No", true, true);
            // Quantity is the only aggregated column and the only one added with false as the last
            // argument.
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(b.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dt, "尺码", "b.Size", true, true);
            ConditionGeneric.OutItemAdd(dt, "条形码", "b.BarCode", true, true);

            // True whenever the joined g row has a RetailOrderID, false when that join finds
            // nothing.
            ConditionGeneric.OutItemAdd(dt, "电子面单", "CAST(CASE WHEN g.RetailOrderID IS NULL THEN 0 ELSE 1 END AS BIT)", true, true);

            // Clone copies only the schema, giving an empty table with the same columns to receive
            // the saved choices.
            DataTable dtDestScheme = dt.Clone();
            DataTable dt中有保存 = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow rSavedItem in dt中有保存.Rows)
            {
                // Doubling quotes keeps the Select filter valid, so a caption O'Neil becomes
                // 'O''Neil'; saved captions with no match are skipped.
                DataRow[] ArrrFind = dt.Select(string.Format("ID = '{0}'", rSavedItem["Caption"].ToString().Replace("'", "''")));
                if (ArrrFind.Length == 0)
                    continue;

                DataRow r = ArrrFind[0];
                dtDestScheme.ImportRow(r);
                // Removing the row after importing it keeps a column from appearing in both lists.
                dt.Rows.Remove(r);
            }


            // These assignments replace the tables set from the export-item DataSet earlier in
            // this method.
            popupEditE1.DataTable1 = dt;//未排列的表
            popupEditE1.DataTable2 = dtDestScheme;//排列在KS2表中
        }

        /// <summary>
        /// 形成条件结果集合。
        /// </summary>
        /// <returns></returns>
        private DataSet GetConditionDataSet()
        {
            // The DataSet is named after the module, and each filter goes in as a table with a
            // fixed name; filters left empty add no table.
            DataSet ds = new DataSet(this.Module_Name);

            if (customerTreeButtonEdit1.SelectData != null)
            {
                // A copy is renamed so the control's own selection table keeps its name.
                DataTable customerDataTable = customerTreeButtonEdit1.SelectData.Copy();
                customerDataTable.TableName = "CustomerFilter";
                ds.Tables.Add(customerDataTable);
            }

            if (bmsWarehouseNo.SelectProperties.DataSource != null)
            {
                DataTable wareHouseDataTable = bmsWarehouseNo.SelectProperties.GetSelectedDataTable(false);
                // A picker with nothing selected contributes no table.
                if (wareHouseDataTable.Rows.Count > 0)
                {
                    wareHouseDataTable.TableName = "WarehouseFilter";
                    ds.Tables.Add(wareHouseDataTable);
                }
            }

            // Dates are sent only when their checkbox is ticked and are formatted date-only, for
            // example 2024-03-05 with no time part.
            if (dateDeliveryBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateDeliveryBegin", dateDeliveryBegin.Value.ToString("yyyy-MM-dd"));
            if (dateDeliveryEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateDeliveryEnd", dateDeliveryEnd.Value.ToString("yyyy-MM-dd"));

            if (selectLogistics.SelectProperties.DataSource != null)
            {
                DataTable LogisticsDataTable = selectLogistics.SelectProperties.GetSelectedDataTable(false);
                if (LogisticsDataTable.Rows.Count > 0)
                {
                    LogisticsDataTable.TableName = "LogisticsFilter";
                    ds.Tables.Add(LogisticsDataTable);
                }
            }

            if (selectGoods.SelectProperties.DataSource != null)
            {
                DataTable GoodsDataTable = selectGoods.SelectProperties.GetSelectedDataTable(false);
                if (GoodsDataTable.Rows.Count > 0)
                {
                    GoodsDataTable.TableName = "GoodsFilter";
                    ds.Tables.Add(GoodsDataTable);
                }
            }

            if (selectState.SelectProperties.DataSource != null)
            {
                DataTable TaskCauseDataTable = selectState.SelectProperties.GetSelectedDataTable(false);
                if (TaskCauseDataTable.Rows.Count > 0)
                {
                    TaskCauseDataTable.TableName = "StateFilter";
                    ds.Tables.Add(TaskCauseDataTable);
                }
            }
            
            // Both checkbox states are always sent, as the text of EditValue.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsCpCode",  this.chkCpCode.EditValue.ToString());
            ConditionGeneric.AppendOtherFilterTable(ds, "IsOrdinary",  this.chkOrdinary.EditValue.ToString());

            // The output-column table is added on every call, after all the filters.
            DataTable outItemDataTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemDataTable.TableName = "OutItem";
            ds.Tables.Add(outItemDataTable);
            // Marks every row unchanged before the DataSet is handed to the report call.
            ds.AcceptChanges();

            return ds;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the dock manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filters sit in a top-docked panel and the query panel fills the
        /// rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.selectState = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.selectLogistics = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkOrdinary = new DevExpress.XtraEditors.CheckEdit();
            this.chkCpCode = new DevExpress.XtraEditors.CheckEdit();
            this.dateDeliveryEnd = new System.Windows.Forms.DateTimePicker();
            this.dateDeliveryBegin = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.selectGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouseNo = new Torvoza.Controls.ButtonEditMultiSelect();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();

            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdinary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).BeginInit();

            this.SuspendLayout();
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.Name;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(57, 86);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(718, 22);
            this.popupEditE1.TabIndex = 100;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("47dc4772-3b1a-4db0-9f2d-245a6c18357a");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 158);
            this.dockPanel1.Size = new System.Drawing.Size(835, 158);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.selectState);
            this.dockPanel1_Container.Controls.Add(this.selectLogistics);
            this.dockPanel1_Container.Controls.Add(this.chkOrdinary);
            this.dockPanel1_Container.Controls.Add(this.chkCpCode);
            this.dockPanel1_Container.Controls.Add(this.dateDeliveryEnd);
            this.dockPanel1_Container.Controls.Add(this.dateDeliveryBegin);
            this.dockPanel1_Container.Controls.Add(this.label7);
            this.dockPanel1_Container.Controls.Add(this.label6);
            this.dockPanel1_Container.Controls.Add(this.label5);
            this.dockPanel1_Container.Controls.Add(this.label4);
            this.dockPanel1_Container.Controls.Add(this.selectGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouseNo);
            this.dockPanel1_Container.Controls.Add(this.label3);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.customerTreeButtonEdit1);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(827, 131);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // selectState
            // 
            this.selectState.Caption = "";
            this.selectState.Location = new System.Drawing.Point(244, 48);
            this.selectState.Name = "selectState";
            this.selectState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectState.Size = new System.Drawing.Size(111, 20);
            this.selectState.TabIndex = 134;
            // 
            // selectLogistics
            // 
            this.selectLogistics.Caption = "";
            this.selectLogistics.Location = new System.Drawing.Point(664, 12);
            this.selectLogistics.Name = "selectLogistics";
            this.selectLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectLogistics.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectLogistics.Size = new System.Drawing.Size(111, 20);
            this.selectLogistics.TabIndex = 133;
            // 
            // chkOrdinary
            // 
            this.chkOrdinary.EditValue = true;
            this.chkOrdinary.Location = new System.Drawing.Point(700, 46);
            this.chkOrdinary.Name = "chkOrdinary";
            this.chkOrdinary.Properties.Caption = "普通单据";
            this.chkOrdinary.Size = new System.Drawing.Size(75, 19);
            this.chkOrdinary.TabIndex = 132;
            // 
            // chkCpCode
            // 
            this.chkCpCode.EditValue = true;
            this.chkCpCode.Location = new System.Drawing.Point(606, 46);
            this.chkCpCode.Name = "chkCpCode";
            this.chkCpCode.Properties.Caption = "电子面单";
            this.chkCpCode.Size = new System.Drawing.Size(75, 19);
            this.chkCpCode.TabIndex = 131;
            // 
            // dateDeliveryEnd
            // 
            this.dateDeliveryEnd.CustomFormat = "yyyy-MM-dd";
            this.dateDeliveryEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeliveryEnd.Location = new System.Drawing.Point(443, 45);
            this.dateDeliveryEnd.Name = "dateDeliveryEnd";
            this.dateDeliveryEnd.ShowCheckBox = true;
            this.dateDeliveryEnd.Size = new System.Drawing.Size(118, 22);
            this.dateDeliveryEnd.TabIndex = 130;
            // 
            // dateDeliveryBegin
            // 
            this.dateDeliveryBegin.CustomFormat = "yyyy-MM-dd";
            this.dateDeliveryBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeliveryBegin.Location = new System.Drawing.Point(443, 9);
            this.dateDeliveryBegin.Name = "dateDeliveryBegin";
            this.dateDeliveryBegin.ShowCheckBox = true;
            this.dateDeliveryBegin.Size = new System.Drawing.Size(118, 22);
            this.dateDeliveryBegin.TabIndex = 129;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(385, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 128;
            this.label7.Text = "出货日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(603, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 125;
            this.label6.Text = "快递公司";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(207, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 14);
            this.label5.TabIndex = 124;
            this.label5.Text = "省份";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 14);
            this.label4.TabIndex = 123;
            this.label4.Text = "货号";
            // 
            // selectGoods
            // 
            this.selectGoods.Caption = "多选控件";
            this.selectGoods.Location = new System.Drawing.Point(57, 48);
            this.selectGoods.Name = "selectGoods";
            this.selectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectGoods.Size = new System.Drawing.Size(111, 20);
            this.selectGoods.TabIndex = 122;
            // 
            // bmsWarehouseNo
            // 
            this.bmsWarehouseNo.Caption = "多选控件";
            this.bmsWarehouseNo.Location = new System.Drawing.Point(244, 12);
            this.bmsWarehouseNo.Name = "bmsWarehouseNo";
            this.bmsWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouseNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouseNo.Size = new System.Drawing.Size(111, 20);
            this.bmsWarehouseNo.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 104;
            this.label3.Text = "仓库";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 103;
            this.label2.Text = "渠道";
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.AllControlStauts = true;
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(57, 12);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.customerTreeButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeButtonEdit1.Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(111, 20);
            this.customerTreeButtonEdit1.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 101;
            this.label1.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 158);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(835, 300);
            this.queryPanel1.TabIndex = 10;
            // 
            // RptExpressStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 458);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptExpressStatistics";
            this.Text = "快递统计报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdinary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
