/*
 * A report form that gathers filters, sends them to KS2_Report.GetRptData under the module key,
 * and shows the first returned table in the query panel's grid. The filters are a platform
 * multi-select, customer, warehouse and goods pickers, a date range, and the chosen output
 * columns. The constructor builds the controls and then runs Initialize, which loads the platform
 * list and the output items and wires the query button. Each query click calls
 * GetConditionDataSet, which packs every non-empty filter into its own table of one DataSet. The
 * output items are caption and SQL expression pairs, split into unselected and selected lists
 * using the operator's saved choices.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Regent.Generic;
using Regent.Report.Define;
using Regent.Report.Generic;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

namespace Torvoza.Kingshop.Report
{
	public class RptInterestAmount : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateBegin;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		/// <summary>
		/// Key shared by the export item lookup, the saved item lookup, the report call and the
		/// condition DataSet name; it is set in Initialize.
		/// </summary>
		private string Module_Name;
		/// <summary>
		/// Holds the last query result and is replaced on every query.
		/// </summary>
		private System.Data.DataSet dsResult;
		private Regent.Report.Component.PopupEditE popupEditE1;
		private RegentControls.ReportQueryPanel queryPanel1;
		private Label label3;
		private Label label1;
		private Regent.Report.Component.PopupEditM2 popupGoods;
		private Regent.Report.Component.PopupEditM2 popupWarhouse;
		private Regent.Report.Component.PopupEditM2 popupCustomer;
		private Label label4;
		private Label label2;
		private Label label5;
		private Label label6;
		private Torvoza.Controls.SelectControl chkPlatForm;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RptInterestAmount()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			// Runs after InitializeComponent because it sets properties on the controls created
			// there.
			Initialize();
		}
		private void Initialize()
		{ 
            // Set first because InitializeExportItem and popupEditE1.Module read it.
            Module_Name="RptInterestAmount";
            System.Data.DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Customer", "KSCustomer_ID,SellerNo", "", "");
            chkPlatForm.DataSource = dt;
            chkPlatForm.DisplayMember = "SellerNo";
            chkPlatForm.ValueMember = "KSCustomer_ID";
            chkPlatForm.FilterCaption = "零售店铺名称";
            chkPlatForm.FieldCaptionList = new string[] { "平台编号", "平台名称" };
            chkPlatForm.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            Torvoza.Kingshop.Report.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd,true);

            InitializeExportItem();
            // The export button is shown only when the operator has the AllowToExcel right.
            queryPanel1.ExportButtonVisible = (Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel"));
	        queryPanel1.QueryClick +=new EventHandler(queryPanel1_QueryClick);
            
            popupEditE1.Module=Module_Name;
		}
		private void queryPanel1_QueryClick(object sender, System.EventArgs e)
		{
			try
			{
				System.Data.DataTable dtSelect = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
				// With no output columns chosen, the query stops here and no condition is built.
				if(dtSelect.Rows.Count==0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出！","提示",MessageBoxButtons.OK);
					return;
				}
                Torvoza.Kingshop.Report.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                System.Data.DataSet dsCondition = GetConditionDataSet();
                dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // Only the first table is bound; if no table comes back, the grid keeps its
                // earlier data.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    // Captions double as column names, so the date columns are formatted only when
                    // the user chose them as outputs.
                    if (dsResult.Tables[0].Columns.Contains("订单/退单日期"))
                        ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns["订单/退单日期"].DisplayFormat.FormatString = "g";
                    if (dsResult.Tables[0].Columns.Contains("订单/退单完成日期"))
                        ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns["订单/退单完成日期"].DisplayFormat.FormatString = "g";
                    // A format string takes effect only with a format type, so each "g" column is set to date-time.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in queryPanel1.GridControl.GridView.Columns)
                        if (column.DisplayFormat.FormatString == "g") column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                }
            }
			catch(Exception err)
			{
                // Any exception from the condition, the report call or the binding is shown as its
                // full text.
                DevExpress.XtraEditors.XtraMessageBox.Show(err.ToString(), Regent.Report.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		
		/// <summary>
		/// A filter left empty adds no table, so the DataSet holds only the filters the user
		/// actually set, plus OutItem.
		/// </summary>
		private System.Data.DataSet GetConditionDataSet()
		{
            System.Data.DataSet ds=new System.Data.DataSet(Module_Name); 
            if (chkPlatForm.Value != null && chkPlatForm.Value != "")
            {
                Torvoza.Kingshop.Report.ConditionGeneric.AppendOtherFilterTable(ds, "KSCustomer_ID", chkPlatForm.Value);
            }
            if (popupCustomer.ResultValue != null)
            {
                // Copy lets the table be renamed and added to this DataSet without altering the
                // picker's own table.
                System.Data.DataTable dtCustomer = ((System.Data.DataTable)popupCustomer.ResultValue).Copy();
                dtCustomer.TableName = "DeliverCustomerFilter";
                if (dtCustomer.Rows.Count > 0)
                    ds.Tables.Add(dtCustomer);
            }
            if (popupWarhouse.ResultValue != null)
            {
                System.Data.DataTable dtWarehouse = ((System.Data.DataTable)popupWarhouse.ResultValue).Copy();
                dtWarehouse.TableName = "DeliverWarehouseFilter";
                if (dtWarehouse.Rows.Count > 0)
                    ds.Tables.Add(dtWarehouse);
            }
            if (popupGoods.ResultValue != null)
            {
                System.Data.DataTable dtGoods = ((System.Data.DataTable)popupGoods.ResultValue).Copy();
                dtGoods.TableName = "GoodsFilter";
                if (dtGoods.Rows.Count > 0)
                    ds.Tables.Add(dtGoods);
            }
           
            // Dates are sent as yyyy-MM-dd text, so a time of day is dropped; a value of 05 March
            // 14:30 is sent as that date only, and blank text sends no bound.
            if (dateBegin.Text.ToString().Trim()!="")ConditionGeneric.AppendOtherFilterTable(ds,"dateBegin",dateBegin.DateTime.ToString("yyyy-MM-dd"));
            if (dateEnd.Text.ToString().Trim() != "")ConditionGeneric.AppendOtherFilterTable(ds,"dateEnd",dateEnd.DateTime.ToString("yyyy-MM-dd"));
            // OutItem is always added; the caller has already ensured that it has rows.
            System.Data.DataTable dtOut = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
            dtOut.TableName = "OutItem";
            ds.Tables.Add(dtOut);
            ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// 初始化输出条目
		/// </summary>
		private void InitializeExportItem()
		{
			// DataTable1 and DataTable2 set here are replaced at the end of this method by the
			// built lists.
			System.Data.DataSet dsOutItem=Regent.Report.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
			popupEditE1.DataTable1=dsOutItem.Tables[0];
			if(dsOutItem.Tables.Count>=2)
			{
				popupEditE1.DataTable2=dsOutItem.Tables[1];
			}
            
			// Each row pairs a caption with the SQL expression that produces that column.
			System.Data.DataTable dtOne=ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtOne, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "平台", "(kc.KSCustomer_ID +'_'+ kc.SellerNo)", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "零售订单号", "A.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "公司占比", "A.CompanyPercentage", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "渠道占比", "A.DeliveryPercentage", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "订单/退单完成日期", "A.EndDate", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "订单/退单日期", "A.BeginDate", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "类型", "A.[类型]", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "数量", "A.Quantity", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "线上订单号", "KO.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "货品名称", "G.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "发货渠道", "CASE WHEN ko.Customer_id IS NULL THEN '' ELSE rtrim(ko.Customer_id)+'_'+ct.Customer_na END ", true, true);
            ConditionGeneric.OutItemAdd(dtOne, "发货仓库", "CASE WHEN ko.Warehouse_No IS NULL THEN '' ELSE rtrim(ko.Warehouse_No)+'_'+w.Warehouse_Na END", true, true);
            // Business amount is the payment minus the post fee.
            ConditionGeneric.OutItemAdd(dtOne, "生意额", "(KO.PaymentAmount-KO.PostFee)", true, true);
            // Sign is +1 for the '正常销售' type and -1 otherwise. With no delivery customer the
            // company gets the full Quantity × UnitPrice; otherwise it gets its percentage.
            // Example: Quantity 2, UnitPrice 50 and CompanyPercentage 0.3 give 30, or -30 for
            // other types.
            ConditionGeneric.OutItemAdd(dtOne, "公司分配金额", "CASE WHEN A.[类型] = '正常销售' THEN 1 ELSE -1 end * case when ko.Customer_id IS NULL THEN A.Quantity * G.UnitPrice ELSE A.CompanyPercentage * A.Quantity * G.UnitPrice  END ", true, true);
            // With no delivery customer the channel gets 0; otherwise DeliveryPercentage 0.7 with
            // Quantity 2 and UnitPrice 50 gives 70, negated for other types.
            ConditionGeneric.OutItemAdd(dtOne, "渠道分配金额", "CASE WHEN A.[类型] = '正常销售' THEN 1 ELSE -1 end * case when ko.Customer_id IS NULL THEN 0 ELSE A.DeliveryPercentage * A.Quantity * G.UnitPrice  END ", true, true);

			//暂存用规则
			System.Data.DataTable dtTwo=dtOne.Clone();
			System.Data.DataTable dt=KS2_Report.GetSavedOutItem(ReportHelper.Operator,Module_Name);
			foreach(System.Data.DataRow dr in dt.Rows)
			{
				// Saved items are matched by their Caption against the ID column of the full list.
				System.Data.DataRow[] drs=dtOne.Select(string.Format("ID = '{0}'",dr["Caption"].ToString()));
				// A saved item that is no longer in the list is skipped.
				if(drs.Length==0)
				{
					continue;
				}
				System.Data.DataRow drR=drs[0];
				//把选中的条目加入到已选择列表
				dtTwo.ImportRow(drR);
				//把选中的条目从未选列表中移除
				dtOne.Rows.Remove(drR);
			}

			// The remaining items become the unselected list and the saved ones the selected list.
			popupEditE1.DataTable1=dtOne;
			popupEditE1.DataTable2=dtTwo;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true does it free the designer components before the base
			// cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.label6 = new System.Windows.Forms.Label();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.popupWarhouse = new Regent.Report.Component.PopupEditM2();
            this.label1 = new System.Windows.Forms.Label();
            this.popupCustomer = new Regent.Report.Component.PopupEditM2();
            this.popupGoods = new Regent.Report.Component.PopupEditM2();
            this.label3 = new System.Windows.Forms.Label();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            this.chkPlatForm = new Torvoza.Controls.SelectControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlatForm.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("74958e5e-e4ce-45f0-812a-db0d93935855");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(808, 153);
            this.dockPanel1.Size = new System.Drawing.Size(808, 153);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkPlatForm);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.label5);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.label6);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.label4);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.popupWarhouse);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.popupCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupGoods);
            this.dockPanel1_Container.Controls.Add(this.label3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(800, 126);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(40, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 102;
            this.labelControl6.Text = "输出";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 126;
            this.label5.Text = "截止日期";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.生成语句;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(689, 22);
            this.popupEditE1.TabIndex = 101;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 125;
            this.label6.Text = "开始日期";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(78, 46);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 20);
            this.dateEnd.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(505, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 124;
            this.label4.Text = "发货仓库";
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(78, 9);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(143, 20);
            this.dateBegin.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 123;
            this.label2.Text = "发货渠道";
            // 
            // popupWarhouse
            // 
            this.popupWarhouse.Caption = "";
            this.popupWarhouse.DataTable1 = null;
            this.popupWarhouse.DataTable2 = null;
            this.popupWarhouse.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.生成语句;
            this.popupWarhouse.EditText = "";
            this.popupWarhouse.ExtWhere = "";
            this.popupWarhouse.IsExcludeShutout = false;
            this.popupWarhouse.IsUseEditRight = false;
            this.popupWarhouse.IsUseRight = true;
            this.popupWarhouse.KeyName = "";
            this.popupWarhouse.Location = new System.Drawing.Point(570, 44);
            this.popupWarhouse.Module = "WareHouse";
            this.popupWarhouse.Name = "popupWarhouse";
            this.popupWarhouse.ReadOnly = true;
            this.popupWarhouse.ShowFilterPanel = true;
            this.popupWarhouse.Size = new System.Drawing.Size(197, 23);
            this.popupWarhouse.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(505, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 122;
            this.label1.Text = "货品选项";
            // 
            // popupCustomer
            // 
            this.popupCustomer.Caption = "";
            this.popupCustomer.DataTable1 = null;
            this.popupCustomer.DataTable2 = null;
            this.popupCustomer.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.生成语句;
            this.popupCustomer.EditText = "";
            this.popupCustomer.ExtWhere = "";
            this.popupCustomer.IsExcludeShutout = false;
            this.popupCustomer.IsUseEditRight = false;
            this.popupCustomer.IsUseRight = true;
            this.popupCustomer.KeyName = "";
            this.popupCustomer.Location = new System.Drawing.Point(296, 44);
            this.popupCustomer.Module = "Customer";
            this.popupCustomer.Name = "popupCustomer";
            this.popupCustomer.ReadOnly = true;
            this.popupCustomer.ShowFilterPanel = true;
            this.popupCustomer.Size = new System.Drawing.Size(199, 23);
            this.popupCustomer.TabIndex = 8;
            // 
            // popupGoods
            // 
            this.popupGoods.Caption = "";
            this.popupGoods.DataTable1 = null;
            this.popupGoods.DataTable2 = null;
            this.popupGoods.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.生成语句;
            this.popupGoods.EditText = "";
            this.popupGoods.ExtWhere = "";
            this.popupGoods.IsExcludeShutout = false;
            this.popupGoods.IsUseEditRight = false;
            this.popupGoods.IsUseRight = true;
            this.popupGoods.KeyName = "";
            this.popupGoods.Location = new System.Drawing.Point(570, 8);
            this.popupGoods.Module = "Goods";
            this.popupGoods.Name = "popupGoods";
            this.popupGoods.ReadOnly = true;
            this.popupGoods.ShowFilterPanel = true;
            this.popupGoods.Size = new System.Drawing.Size(197, 25);
            this.popupGoods.TabIndex = 121;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(233, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 120;
            this.label3.Text = "平台选项";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 153);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(808, 327);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkPlatForm
            // 
            this.chkPlatForm.CurrentRow = null;
            this.chkPlatForm.DataSource = null;
            this.chkPlatForm.Display = "";
            this.chkPlatForm.DisplayMember = "";
            this.chkPlatForm.EditValue = "";
            this.chkPlatForm.Location = new System.Drawing.Point(296, 5);
            this.chkPlatForm.Name = "chkPlatForm";
            this.chkPlatForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, true)});
            this.chkPlatForm.Separator = "/";
            this.chkPlatForm.Size = new System.Drawing.Size(199, 20);
            this.chkPlatForm.TabIndex = 127;
            this.chkPlatForm.Value = "";
            this.chkPlatForm.ValueMember = "";
            // 
            // RptInterestAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 480);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptInterestAmount";
            this.Text = "分利金额报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlatForm.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
