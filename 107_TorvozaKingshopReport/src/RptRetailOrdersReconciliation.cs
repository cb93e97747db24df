/*
 * Builds a filterable online-order reconciliation report on a DevExpress form, with filters for
 * order, finish and delivery dates, channel customers, order status and processing status, plus a
 * picker for output columns. The constructor creates the controls and then fills the pickers, sets
 * default dates, builds the lists of available and saved output columns, and subscribes to the
 * query button. On each query, the checked filters and chosen columns are packed into a DataSet of
 * named tables and passed with the module name and operator to KS2_Report.GetRptData. The first
 * returned table is bound to the grid, and its time columns are given date-time formatting.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Kingshop.Agent;
using Regent.Report.Define;
using Regent.Report.Generic;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Kingshop.Report
{
	public class RptRetailOrdersReconciliation : DevExpress.XtraEditors.XtraForm
	{
		#region 窗体自身互动全局变量
        /// <summary>
        /// Key for the export-item lookup, the saved column selection, the report fetch and the
        /// popup editor, so it must be set before any of them runs.
        /// </summary>
        private string Module_Name;                  //取得报表的模块名称
        /// <summary>
        /// Result of the latest successful query, replaced on every fetch; only its first table is
        /// displayed.
        /// </summary>
        private DataSet dsResult;
		#endregion

		private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private Regent.Report.Component.PopupEditE popupEditE1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOperatorStatus;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateBegin;
        private System.Windows.Forms.DateTimePicker dateEnd;

        private System.Windows.Forms.DateTimePicker dateFinishEnd;
        private System.Windows.Forms.DateTimePicker dateFinishBegin;
        private System.Windows.Forms.DateTimePicker dateDeliveryEnd;
        private System.Windows.Forms.DateTimePicker dateDeliveryBegin;
        private System.Windows.Forms.Label label6;
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;

        private System.ComponentModel.IContainer components = null;

		public RptRetailOrdersReconciliation()
		{
			// Initialize sets properties on controls created here, so swapping these two calls
			// would dereference null fields.
			InitializeComponent();
            Initialize();
		}
      
        private void Initialize()
        {
            // Assigned first because InitializeExportItem and popupEditE1.Module below both read
            // it.
            Module_Name = "RptRetailOrdersReconciliation";

            // Maps the data column "OrderStatus" to the header the multi-select shows for it.
            Dictionary<string, string> captionOrderStatus = new Dictionary<string, string>();
            captionOrderStatus.Add("OrderStatus", "订单状态");
            chkOrderStatus.SelectProperties.DataSourceCaptions = captionOrderStatus;
            chkOrderStatus.SelectProperties.DataSource = Generic.GetTableData("KS2_OrderStatus");

            Dictionary<string, string> captionOrderStatus1 = new Dictionary<string, string>();
            captionOrderStatus1.Add("OperatorStatus", "处理状态");
            chkOperatorStatus.SelectProperties.DataSourceCaptions = captionOrderStatus1;
            chkOperatorStatus.SelectProperties.DataSource = Generic.GetTableData("KS2_OperatorStatus");

            //现指定为抓取30天内单据
            dateBegin.Value = DateTime.Now.AddDays(-30);
            dateEnd.Value = DateTime.Now;
            // All three ranges get the same 30-day default, but the designer leaves the finish and
            // delivery pickers unchecked, so at first only the order-date range reaches the query.
            dateFinishBegin.Value = DateTime.Now.AddDays(-30);
            dateFinishEnd.Value = DateTime.Now;
            dateDeliveryBegin.Value = DateTime.Now.AddDays(-30);
            dateDeliveryEnd.Value = DateTime.Now;

            InitializeExportItem();
            // The export button is shown only if the operator holds the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            // Subscribed here rather than in the designer, once per form instance.
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // If ResultValue is null, Copy throws and the catch below shows the error; an
                // empty table stops the query before any server call.
                DataTable dtoutItem = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtoutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出！", "提示", MessageBoxButtons.OK);
                    return;
                }

                DataSet ds = GetConditionDataSet();
                dsResult = KS2_Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // When no table comes back, the grid keeps its previous data source.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    // For each of the three time columns that is present, "g" gives the short date
                    // plus short time. The cast assumes the grid uses a banded view, and any
                    // failure lands in the catch below.
                    if (dsResult.Tables[0].Columns.Contains("订单时间")) ((DevExpress.XtraGrid.Columns.GridColumn)((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns["订单时间"]).DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("付款时间")) ((DevExpress.XtraGrid.Columns.GridColumn)((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns["付款时间"]).DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("出货时间")) ((DevExpress.XtraGrid.Columns.GridColumn)((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns["出货时间"]).DisplayFormat.FormatString = "g";
                    // A format string takes effect only with a format type, so each "g" column is set to date-time.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in queryPanel1.GridControl.GridView.Columns)
                        if (column.DisplayFormat.FormatString == "g") column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including a failure in the server fetch, is shown as full text,
                // and the form stays usable.
                XtraMessageBox.Show(ex.ToString(), ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InitializeExportItem()
        {
            // Table 0 is required, and a second table is used only if it exists.
            DataSet outItemSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = outItemSet.Tables[0];
            if (outItemSet.Tables.Count >= 2)
            {
                popupEditE1.DataTable2 = outItemSet.Tables[1];
            }

            // Every item available for output pairs a caption with the SQL expression behind it.
            // The last flag is false exactly for computed expressions (sums, CASE and subqueries)
            // and true for plain columns.
            DataTable dtItem1 = ConditionGeneric.CreateOutItemTable();//源数据
            ConditionGeneric.OutItemAdd(dtItem1, "零售订单号", "A.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "线上订单号", "T.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "订单时间", "A.RetailOrderDate", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "付款时间", "A.PayTime", true, true);
            // A merged order, one with MergeRetailOrderID set, reports the status of the order it
            // was merged into through a subquery; otherwise the status comes from its own joined
            // row. The next item follows the same rule.
            ConditionGeneric.OutItemAdd(dtItem1, "订单状态", "case when (A.MergeRetailOrderID is null) then B.[Status] else (Select KB.[Status] from KS2_RetailOrder KA left join KS2_OrderStatus KB on KA.OrderStatusID = KB.ID where KA.RetailOrderID = A.MergeRetailOrderID) end", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "处理状态", "case when (A.MergeRetailOrderID is null) then C.[Status] else (Select KB.[Status] from KS2_RetailOrder KA left join KS2_OperatorStatus KB on KA.OperatorStatusID = KB.ID where KA.RetailOrderID = A.MergeRetailOrderID) end", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "实付金额", "Sum(E.DiscountPrice*E.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "邮费", "A.PostFee", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "优惠说明", "D.Promotion", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "优惠金额", "D.Amount", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "退款金额", "sum(RefundAmount)", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "店铺编号", "A.KSCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "平台名称", "kp.PlatformName", true, true);
            // A non-empty I.PostedDate wins. Otherwise the date comes from the delivery of the
            // merged-into order if there is one, else from the order's own delivery. For example,
            // an unverified merged order shows its target's PostedDate. The delivery number below
            // uses the same order.
            ConditionGeneric.OutItemAdd(dtItem1, "出货时间", "case when isnull(I.PostedDate,'')='' then case when (A.MergeRetailOrderID is null) then KSD.PostedDate else (Select PostedDate from Delivery where RetailOrderID = A.MergeRetailOrderID) end else I.PostedDate end", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "出货单号", "case when isnull(I.CheckId,'')='' then case when (A.MergeRetailOrderID is null) then KSD.DeliveryID else (Select DeliveryID from Delivery where RetailOrderID = A.MergeRetailOrderID) end else I.CheckId end", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "完成时间", "A.FinishTime", true, true);

            ConditionGeneric.OutItemAdd(dtItem1, "核销时间", "i.CheckTime", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "核销单号", "i.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "条形码", "E.BarCode", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "货号", "E.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "货品名称", "G.Goods_name", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "颜色", "E.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "颜色说明", "H.color", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "尺码", "E.Size", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "吊牌价", "g.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "数量", "Sum(isNull(E.Quantity,0))", true, false);
            ConditionGeneric.OutItemAdd(dtItem1, "手工单号", "a.Manual_Id", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "线下核销店铺编号", "A.CheckCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem1, "线下核销店铺名称", "CC.Customer_Na", true, true);
            ConditionGeneric.OutItemAddGoodsItem(dtItem1, "g.", "货品资料");

            // Clone copies only the schema, so the selected list starts empty with the same
            // columns.
            DataTable dtItem2 = dtItem1.Clone();//已选择的数据
            // Previously saved output choices for this operator and module.
            DataTable dtSelected = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow sourceRow in dtSelected.Rows)
            {
                // A saved caption that no longer matches any item ID is skipped silently.
                DataRow[] findRows = dtItem1.Select(string.Format("ID = '{0}'", sourceRow["Caption"].ToString()));
                if (findRows.Length == 0)
                {
                    continue;
                }
                else
                {
                    DataRow foundRow = findRows[0];
                    // Moving the row keeps each item in exactly one list, and the selected list
                    // follows the saved order. A duplicate saved caption finds nothing on its
                    // second lookup, because the row is already gone, so it is skipped.
                    dtItem2.ImportRow(foundRow);
                    dtItem1.Rows.Remove(foundRow);
                }
            }

            // Replaces the tables assigned from outItemSet at the start of this method.
            popupEditE1.DataTable1 = dtItem1;
            popupEditE1.DataTable2 = dtItem2;
        }

        private DataSet GetConditionDataSet()
        {
            // Every filter becomes either a single-value entry or a named table inside this
            // DataSet, which is passed whole to GetRptData.
            DataSet dsCondition = new DataSet(Module_Name);

            // Only checked pickers contribute, and the time of day is dropped. For example, a
            // default of now at 14:35 sends just that day's date string.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateBegin", dateBegin.Value.ToString("yyyy-MM-dd"));
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateEnd", dateEnd.Value.ToString("yyyy-MM-dd"));
            if (dateFinishBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateFinishBegin", dateFinishBegin.Value.ToString("yyyy-MM-dd"));
            if (dateFinishEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateFinishEnd", dateFinishEnd.Value.ToString("yyyy-MM-dd"));
            if (dateDeliveryBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateDeliveryBegin", dateDeliveryBegin.Value.ToString("yyyy-MM-dd"));
            if (dateDeliveryEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateDeliveryEnd", dateDeliveryEnd.Value.ToString("yyyy-MM-dd"));

            DataTable dtCustomer = null;
            // A DataTable can belong to only one DataSet, so the control's own table is copied
            // before it is renamed and added.
            if (customerTreeButtonEdit1.SelectData != null) dtCustomer = customerTreeButtonEdit1.SelectData.Copy();
            if (dtCustomer != null)
            {
                dtCustomer.TableName = "CustomerFilter";
                dsCondition.Tables.Add(dtCustomer);
            }

            // A filter table is added only when the picker has a data source and at least one
            // checked row, so an empty selection means no status filter.
            if (chkOrderStatus.SelectProperties.DataSource != null)
            {
                DataTable dt = chkOrderStatus.SelectProperties.GetSelectedDataTable(false);
                if (dt.Rows.Count > 0)
                {
                    dt.TableName = "OrderStatusFilter";
                    dsCondition.Tables.Add(dt);
                }
            }
            if (chkOperatorStatus.SelectProperties.DataSource != null)
            {
                DataTable dt = chkOperatorStatus.SelectProperties.GetSelectedDataTable(false);
                if (dt.Rows.Count > 0)
                {
                    dt.TableName = "OperatorStatusFilter";
                    dsCondition.Tables.Add(dt);
                }
            }

            // The chosen output columns are always sent, as table "OutItem".
            DataTable dtMiddle = ((DataTable)popupEditE1.ResultValue).Copy();
            dtMiddle.TableName = "OutItem";
            dsCondition.Tables.Add(dtMiddle);

            // Marks every row in every table as Unchanged before the set is returned.
            dsCondition.AcceptChanges();

            return dsCondition;
        }
        private void popupCustomer_Validated(object sender, EventArgs e)
        {
            string customer = string.Empty;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// On the finalizer path (disposing false), the managed components, including
			// dockManager1, are not disposed here.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateDeliveryEnd = new System.Windows.Forms.DateTimePicker();
            this.dateFinishEnd = new System.Windows.Forms.DateTimePicker();
            this.dateDeliveryBegin = new System.Windows.Forms.DateTimePicker();
            this.dateFinishBegin = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateBegin = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkOperatorStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkOrderStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOperatorStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("d3aa2e76-08f2-4003-a70d-2df515553962");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(834, 140);
            this.dockPanel1.Size = new System.Drawing.Size(988, 140);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.customerTreeButtonEdit1);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.dateDeliveryEnd);
            this.dockPanel1_Container.Controls.Add(this.dateFinishEnd);
            this.dockPanel1_Container.Controls.Add(this.dateDeliveryBegin);
            this.dockPanel1_Container.Controls.Add(this.dateFinishBegin);
            this.dockPanel1_Container.Controls.Add(this.label6);
            this.dockPanel1_Container.Controls.Add(this.label5);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.label4);
            this.dockPanel1_Container.Controls.Add(this.label3);
            this.dockPanel1_Container.Controls.Add(this.chkOperatorStatus);
            this.dockPanel1_Container.Controls.Add(this.chkOrderStatus);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(980, 113);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateDeliveryEnd
            // 
            this.dateDeliveryEnd.Checked = false;
            this.dateDeliveryEnd.CustomFormat = "yyyy-MM-dd";
            this.dateDeliveryEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeliveryEnd.Location = new System.Drawing.Point(457, 34);
            this.dateDeliveryEnd.Name = "dateDeliveryEnd";
            this.dateDeliveryEnd.ShowCheckBox = true;
            this.dateDeliveryEnd.Size = new System.Drawing.Size(118, 22);
            this.dateDeliveryEnd.TabIndex = 120;
            // 
            // dateFinishEnd
            // 
            this.dateFinishEnd.Checked = false;
            this.dateFinishEnd.CustomFormat = "yyyy-MM-dd";
            this.dateFinishEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFinishEnd.Location = new System.Drawing.Point(265, 34);
            this.dateFinishEnd.Name = "dateFinishEnd";
            this.dateFinishEnd.ShowCheckBox = true;
            this.dateFinishEnd.Size = new System.Drawing.Size(118, 22);
            this.dateFinishEnd.TabIndex = 117;
            // 
            // dateDeliveryBegin
            // 
            this.dateDeliveryBegin.Checked = false;
            this.dateDeliveryBegin.CustomFormat = "yyyy-MM-dd";
            this.dateDeliveryBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeliveryBegin.Location = new System.Drawing.Point(457, 6);
            this.dateDeliveryBegin.Name = "dateDeliveryBegin";
            this.dateDeliveryBegin.ShowCheckBox = true;
            this.dateDeliveryBegin.Size = new System.Drawing.Size(118, 22);
            this.dateDeliveryBegin.TabIndex = 119;
            // 
            // dateFinishBegin
            // 
            this.dateFinishBegin.Checked = false;
            this.dateFinishBegin.CustomFormat = "yyyy-MM-dd";
            this.dateFinishBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFinishBegin.Location = new System.Drawing.Point(265, 6);
            this.dateFinishBegin.Name = "dateFinishBegin";
            this.dateFinishBegin.ShowCheckBox = true;
            this.dateFinishBegin.Size = new System.Drawing.Size(118, 22);
            this.dateFinishBegin.TabIndex = 116;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(396, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 118;
            this.label6.Text = "出货时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 14);
            this.label5.TabIndex = 112;
            this.label5.Text = "输出";
            // 
            // dateEnd
            // 
            this.dateEnd.CustomFormat = "yyyy-MM-dd";
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.Location = new System.Drawing.Point(73, 35);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(118, 22);
            this.dateEnd.TabIndex = 115;
            // 
            // dateBegin
            // 
            this.dateBegin.CustomFormat = "yyyy-MM-dd";
            this.dateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBegin.Location = new System.Drawing.Point(73, 7);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.ShowCheckBox = true;
            this.dateBegin.Size = new System.Drawing.Size(118, 22);
            this.dateBegin.TabIndex = 114;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(583, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 111;
            this.label4.Text = "订单状态";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(583, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 110;
            this.label3.Text = "处理状态";
            // 
            // chkOperatorStatus
            // 
            this.chkOperatorStatus.Caption = "";
            this.chkOperatorStatus.Location = new System.Drawing.Point(644, 36);
            this.chkOperatorStatus.Name = "chkOperatorStatus";
            this.chkOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOperatorStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOperatorStatus.Size = new System.Drawing.Size(120, 20);
            this.chkOperatorStatus.TabIndex = 109;
            // 
            // chkOrderStatus
            // 
            this.chkOrderStatus.Caption = "";
            this.chkOrderStatus.Location = new System.Drawing.Point(644, 6);
            this.chkOrderStatus.Name = "chkOrderStatus";
            this.chkOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOrderStatus.Size = new System.Drawing.Size(120, 20);
            this.chkOrderStatus.TabIndex = 108;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 107;
            this.label2.Text = "完成时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 80;
            this.label1.Text = "下单时间";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.com_Text;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(72, 68);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(879, 22);
            this.popupEditE1.TabIndex = 79;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 140);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(988, 471);
            this.queryPanel1.TabIndex = 9;
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.AllControlStauts = true;
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(825, 6);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.customerTreeButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeButtonEdit1.Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(126, 20);
            this.customerTreeButtonEdit1.TabIndex = 97;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(784, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 96;
            this.labelControl7.Text = "渠道";
            // 
            // RptRetailOrdersReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 611);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptRetailOrdersReconciliation";
            this.Text = "线上订单对账报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOperatorStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
