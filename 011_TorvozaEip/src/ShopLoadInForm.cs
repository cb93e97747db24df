/*
 * Loads one shop transfer-in bill into a shared DataSet and shows it in a header panel and two
 * goods/size grid pairs: the SS-prefixed tables and the plain transfer-in tables. The first
 * ShowData call copies the fetched DataSet into _DsMain and binds the header controls to it once.
 * Later calls copy the header values into the existing row and refill the detail tables, so those
 * bindings stay attached. ShowData also adds computed amount columns and fills OutPrice on the SS
 * goods rows before accepting all changes. ToolbarSetting must run before SetControlStatus,
 * because SetControlStatus uses _BarManager; that method then sets which controls are editable
 * from the edit status, the rights and the _IsJzModify and _editDcQtForCustomer flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip.BusinessControl;
using Torvoza.Kingshop.Agent;
namespace Torvoza.Eip {
	/// <summary>
	///门店调入
	/// </summary>
	public partial class ShopLoadInForm : FormBillNormal {
		public event EventHandler<EventArgs> HandleBill;
		/// <summary>
		/// Holds the bill on screen. It is created on the first ShowData call and then reused, so
		/// the header data bindings and the added computed columns stay valid across later loads.
		/// </summary>
		private DataSet _DsMain;
		private DataTable _DtImportInfo;
		private HandleBillType _HandleBillType;
		/// <summary>
		/// Table and key names used to index _DsMain. The SS-prefixed tables feed gvSSGoodsDetail
		/// and gvSSSizeDetail; the others feed gvGoodsDetail and gvSizeDetail.
		/// </summary>
		const string MAINTABLE = "ShopTin";
		const string GOODDETAILTABLE = "ShopTinGoods";
		const string SIZEDETAIL = "ShopTinDetail";
		const string BILLID = "ShopTinID";
		const string GOODSDETAILID = "ShopTinGoodsID";
		const string SSGOODDETAILTABLE="ShopTinSSGoods";
		const string SSSIZEDETAIL = "ShopTinSSDetail";
		const string SSGOODSDETAILID = "ShopTinSSGoodsID";
		private DevExpress.XtraEditors.TextEdit txtShopTinID;
		private Torvoza.Controls.DevGridControl dgGoodsDetail;
		private Torvoza.Controls.DevGridView gvGoodsDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private Torvoza.Controls.DevGridControl dgSizeDetail;
		private Torvoza.Controls.DevGridView gvSizeDetail;
		private DevExpress.XtraEditors.TextEdit txtManual_ID;
		private DevExpress.XtraEditors.DateEdit deTin_Date;
		private Torvoza.Controls.SelectControl sltToutShop;
		private DevExpress.XtraEditors.MemoEdit txtRemark;
		private DevExpress.XtraEditors.SimpleButton btnFind;
		private DevExpress.XtraEditors.CheckEdit chkPosted;
		private GoodsIntegrateInputer goodsIntegrateInputer1;
		private DevExpress.XtraEditors.ButtonEdit bteShopToutID;
		private Torvoza.Controls.SelectControl sltTinShop;
		private Torvoza.Controls.DevGridControl dgSSSizeDetail;
		private Torvoza.Controls.DevGridView gvSSSizeDetail;
		private Torvoza.Controls.DevGridControl dgSSGoodsDetail;
		private Torvoza.Controls.DevGridView gvSSGoodsDetail;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private Torvoza.Controls.DevGridControl dgDiff;
		private Torvoza.Controls.DevGridView gvDiff;
		private DevExpress.XtraEditors.CheckEdit chkJiZhang;
		private ShopLoadInFilter shopLoadInFilter1;
		private Torvoza.Controls.SelectControl sltBuisnessManID;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		ToolbarManager _BarManager = null;
		/// <summary>
		/// Count passed to BillDetailTableAppendQtyColumn when the size detail tables get their
		/// quantity columns.
		/// </summary>
		private int _MaxSizeCount = 0;
		private string LanguageModuleID = "ImportGoods";
		DataSet _DsRefBill = null;
		const string ModuleName = "店铺调入";
		const string FileName = "Torvoza.Eip.ShopLoadIn.dll";
		/// <summary>
		/// When true, modify mode disables the header controls and the goods inputer, and leaves
		/// only UnitPrice, Discount and BalancePrice editable in gvSSGoodsDetail.
		/// </summary>
		bool _IsJzModify = false;
		DataTable _DtCustomer = null;
		String _HandleBillID = "";
		/// <summary>
		/// When true, SetCanEdit keeps gvSSGoodsDetail and the inputer editable even if the bill
		/// already references an out bill in bteShopToutID.
		/// </summary>
		private bool _editDcQtForCustomer = false; 
		LinkControlManager linkManager = new LinkControlManager();
		IBillExtend _IBillExtend = null;
		/// <summary>
		/// Read from the cached option once per form instance; true only when the option converts
		/// to the integer 1.
		/// </summary>
		private bool IsGoodsLabelControlUnit = ConvertService.ConvertToInt(CacheManager.GetOption("GoodsLabelScanControlUnit")) == 1;
		private bool IsGoodsLabelControlUnitShowMessage = true;
		private LabelViewer labelViewer1 = null;
		private int PageIndex = 0;
		private FormFilterTableGoods f = new FormFilterTableGoods();
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 初始化
        /// </summary>
		public ShopLoadInForm() {
			// Handlers are attached after InitializeComponent because the controls they hook are
			// created there. Whether a barcode scan may go negative depends on the
			// ShopLoadInAllowNegative right.
			InitializeComponent();
			this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
			this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
			this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
			this.goodsIntegrateInputer1.barcodeScan1.ScanBefore += new EventHandler<CommonCustomerEventArgs>(barcodeScan1_ScanBefore);
            goodsIntegrateInputer1.barcodeScan1.IsAllowNegative = AccessRightManager.IsHaveRight("ShopLoadInAllowNegative");
		}
        /// <summary>
        /// 审核弹出框显示单据
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="handleBillType"></param>
		public ShopLoadInForm(string billID, HandleBillType handleBillType) {
			// Same wiring as the default constructor; it also keeps the bill ID and handle type
			// for the review popup path.
			InitializeComponent();
			this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
			this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
			this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
			this.goodsIntegrateInputer1.barcodeScan1.ScanBefore += new EventHandler<CommonCustomerEventArgs>(barcodeScan1_ScanBefore);
			_HandleBillID = billID;
			_HandleBillType = handleBillType;
            goodsIntegrateInputer1.barcodeScan1.IsAllowNegative = AccessRightManager.IsHaveRight("ShopLoadInAllowNegative");
        }
		#region 工具栏
		/// <summary>
		/// 工具栏设置
		/// </summary>
		private void ToolbarSetting() {
			#region 工具栏
			// The standard items are created first, so every GetBarItem call below finds an
			// existing item to hook.
			_BarManager = new ToolbarManager(this.barNavigation, imageList1, this.barStatus);
			_BarManager.InitToolbarNormal();
			_BarManager.InsertToolBarItem(ToolbarItems.Import, ToolbarItems.Charge);
			//保存
			_BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(this.ToolbarSave_Click);
			//新增
			_BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
			//修改
			_BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
			//删除
			_BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
			//取消
			_BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
			// Post button handler.
			_BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
			//打印
			_BarManager.GetBarItem(ToolbarItems.Print).ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);

			_BarManager.GetBarItem(ToolbarItems.Charge).ItemClick += new ItemClickEventHandler(ToolbarCharge_Click);

			//条码打印
			_BarManager.GetBarItem(ToolbarItems.Barcode).ItemClick += new ItemClickEventHandler(ToolbarBarcode_Click);
			// The print drop-down keeps its first two links as preview and design. Two more items
			// are then added to it, each with its own click handler.
			PopupMenu popupMenuPrint = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Print)).DropDownControl;
			if (popupMenuPrint != null) {
				popupMenuPrint.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
				popupMenuPrint.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintDesign_Click);
				BarButtonItem barVerticalSizePrint = new BarButtonItem();
				barVerticalSizePrint = new BarButtonItem();
				barVerticalSizePrint.Caption = LanguageManager.GetLanguage("", "", "尺码竖排打印");
				popupMenuPrint.AddItem(barVerticalSizePrint);
				barVerticalSizePrint.ItemClick += new ItemClickEventHandler(this.ToolbarPrintVerticalSizePreview_Click);

				BarButtonItem barprintDesign = new BarButtonItem();
				barprintDesign.Caption = LanguageManager.GetLanguage("", "", "尺码竖排设计");
				barprintDesign.Description = EipConstant.BarPrintDesign;
				popupMenuPrint.AddItem(barprintDesign);
				barprintDesign.ItemClick += new ItemClickEventHandler(this.ToolbarPrintVerticalSizeDesign_Click);
			}
			// A click on the Export button itself runs the vertical export. In the drop-down, link
			// 0 is horizontal export, link 1 is vertical export, and link 2 is the label export
			// added here, hidden while labelViewer1 is null.
			_BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarVerticalExport_Click);
			PopupMenu popupMenuExport = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export)).DropDownControl;
			BarButtonItem barlabelExport = new BarButtonItem();
			barlabelExport.Caption = "标签导出";
			popupMenuExport.AddItem(barlabelExport);
			if(labelViewer1==null)popupMenuExport.ItemLinks[2].Visible = false;
			if (popupMenuExport != null) {
				popupMenuExport.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarHorizontalExport_Click);
				popupMenuExport.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(this.ToolbarVerticalExport_Click);
				popupMenuExport.ItemLinks[2].Item.ItemClick += new ItemClickEventHandler(ToolbarLabelExport_Click);
			}
			// A click on the Import button and on its first drop-down link both run the single
			// import; the second link runs the batch import.
			_BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(this.ToolbarImport_Click);
			PopupMenu popupMenu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).DropDownControl;
			if (popupMenu != null) {
				popupMenu.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(this.ToolbarImport_Click);
				popupMenu.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(this.ToolbarBatchImport_Click);
			}
			// Access rights are applied after all wiring, under the CMoveIn key. The Charge item
			// is enabled only with the jzShopLoadIn right.
			AccessRightManager.SetAccessRight(_BarManager, "CMoveIn");
			_BarManager.SetBarItemAccessRight(ToolbarItems.Charge, AccessRightManager.IsHaveRight("jzShopLoadIn"));
			#endregion
		}
		#endregion
		#region 右键菜单
		/// <summary>
		/// Grid layouts are saved per form name and user. The view array and the name array are
		/// paired by index, so both must list the same six views in the same order.
		/// </summary>
		private void InitContextMenu() {
			ContextMenuManager contextMenuManager = new ContextMenuManager(this.popupMenuContext, this);
			//图片加载 
			contextMenuManager.InitSavePropertis(this.Name, GlobalObject.UserID,
                                                 new DevExpress.XtraGrid.Views.Grid.GridView[] { this.devGridView1, this.gvGoodsDetail, this.gvSizeDetail, this.gvSSGoodsDetail, this.gvSSSizeDetail, this.gvDiff },
                                                 new string[] { this.devGridView1.Name, this.gvGoodsDetail.Name, this.gvSizeDetail.Name, this.gvSSGoodsDetail.Name, this.gvSSSizeDetail.Name, this.gvDiff.Name });
            // Picture display in the context menu applies only to the goods detail grid.
            contextMenuManager.InitShowPicture(gvGoodsDetail);
		}
		#endregion
		/// <summary>
		/// 设置空间状态。
		/// </summary>
		/// <param name="currentEditStatus"></param>
		private void SetControlStatus(EditStatus currentEditStatus)
		{
			// Statuses other than ReadOnly, Modify and New change no controls here; they only
			// update the toolbar at the end.
			switch (currentEditStatus)
			{
				case EditStatus.ReadOnly:
					SetControlStatus(false);
					break;
				case EditStatus.Modify://修改
                    SetControlStatus(true);
                    // In modify mode, the referenced out-bill number can no longer be changed.
                    GenericCommon.SetButtonEditReadOnly(bteShopToutID, true);
                    PriceIsEdit();
                    // In JZ modify mode, quantities and goods loaded from the source bill stay
                    // fixed; only the three price columns remain editable, and rows cannot be
                    // added or deleted.
                    if (_IsJzModify)
                    {
                        //加载源入库单不允许修改
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvSSGoodsDetail.Columns)
                        {
                            if (col.FieldName != "UnitPrice" && col.FieldName != "Discount" && col.FieldName != "BalancePrice")
                            {
                                col.OptionsColumn.AllowEdit = false;
                            }
                        }
                        this.gvSSGoodsDetail.AllowAddRow = false;
                        this.gvSSGoodsDetail.AllowDeleteRow = false;
                    }
                    // In the multi-shop version the receiving shop is always locked; in the
                    // single-shop version it stays editable unless an out bill is referenced.
                    if (GlobalObject.VersionMode == VersionMode.Multi) GenericCommon.SetButtonEditReadOnly(sltTinShop, true);//单店版可以修改
                    // Once an out bill is referenced, both the sending and the receiving shop are
                    // locked, because the bill then depends on them.
                    if (bteShopToutID.Text.Trim() != "")
                    {
                        GenericCommon.SetButtonEditReadOnly(sltTinShop, true);
                        GenericCommon.SetButtonEditReadOnly(sltToutShop, true);
                    }
                    // Runs after SetControlStatus(true) because it overrides the editability of
                    // gvSSGoodsDetail and the goods inputer that the earlier call set.
                    SetCanEdit();
                    // The bill date is editable only with the AllowEditBillBuildDate right.
                    this.deTin_Date.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
                    break;
                case EditStatus.New://新增
                    SetControlStatus(true);
                    PriceIsEdit();
                    if (GlobalObject.VersionMode == VersionMode.Multi) GenericCommon.SetButtonEditReadOnly(sltTinShop, true);//单店版可以修改
                    SetCanEdit();
                    this.deTin_Date.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
                    break;
			}
			// The toolbar follows the status in every case, including statuses the switch does not
			// match.
			_BarManager.SetBarItemStatus(currentEditStatus);
		}
		/// <summary>
		/// 设置符号是否可编辑。
		/// </summary>
		/// <param name="edit"></param>
		private void SetControlStatus(bool edit)
		{
            // Controls excluded from the generic enable/disable: grids, the list, the filter, the
            // find button and the flag check boxes, which are handled separately or stay as they
            // are.
            Control[] ignoreContrls = new Control[] { chkPosted, btnFind, dgGoodsDetail, dgSizeDetail, dgSSGoodsDetail, dgSSSizeDetail, dgDiff, txtShopTinID, devGridControl1, shopLoadInFilter1 ,goodsIntegrateInputer1,chkJiZhang};
            if (!edit)
            {
                GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, edit, ignoreContrls);
                goodsIntegrateInputer1.SetControlStatus(edit);
            }
            else
            {
                // When entering edit mode, the header panel and the inputer are enabled only if
                // _IsJzModify is false.
                GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, !_IsJzModify, ignoreContrls);
                goodsIntegrateInputer1.SetControlStatus(!_IsJzModify);
            }
			// The SS grid follows the edit flag. The bill list and the find button are disabled
			// during editing, so the focused bill cannot change while an edit is open.
			this.gvSSGoodsDetail.OptionsBehavior.Editable = edit;
			this.devGridControl1.Enabled = !edit;
			this.btnFind.Enabled = !edit;
		}
		/// <summary>
		/// 根据查询条件主表中获得数据，在通过单据编号在明细表中获得数据。显示
		/// 在单据查询界面中显示用户所选择的数据。
		/// </summary>
		/// <param name="id">单据编号</param>
		private void ShowData(string id)
		{
			// An explicit id wins; otherwise the focused list row's ShopTinID is used. With an
			// empty list, an empty string is passed to SelectByID.
			string strID = "";
			if (!string.IsNullOrEmpty(id))
			{
				strID = id;
			}
			else
			{
				if (devGridView1.RowCount > 0)
				{
					strID = ConvertService.ConvertToString(devGridView1.GetFocusedRowCellValue(BILLID));
				}
			}
			DataSet ds = Fgs.Agent.ShopLoadIn.SelectByID(strID);
			// First load only: the fetched DataSet is copied and the header controls are bound to
			// its main table.
			if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
			{
				_DsMain = ds.Copy();
				SetDataBinding();
			}
			else
			{
				// Later loads copy the fetched header values into row 0 of the existing table,
				// adding that row if it is missing, so the bound controls update in place. An
				// empty result clears the header instead.
				if (ds.Tables[MAINTABLE].Rows.Count > 0)
				{
					if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
					{
						DataRow drNew = _DsMain.Tables[MAINTABLE].NewRow();
						_DsMain.Tables[MAINTABLE].Rows.Add(drNew);
					}
					GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
				}
				else
				{
					_DsMain.Tables[MAINTABLE].Rows.Clear();
				}
			}
			// The operator information is shown with the current edit status.
			ShowOperatInfo();
			//结算单
			this._DsMain.Tables[SSGOODDETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["Goods_No"].Ordinal + 1);
			this._DsMain.Tables[SSGOODDETAILTABLE].Columns["DpPriceByRetail"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["Quantity"].Ordinal + 1);
			this._DsMain.Tables[SSGOODDETAILTABLE].Columns["Quantity"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["Goods_Name"].Ordinal + 1);
			// Each computed column is added only if it is missing, because _DsMain and its tables
			// are reused across loads. Expression columns recalculate by themselves, e.g.
			// DpPriceByRetail 120 and Quantity 3 give DpAmount 360.
			if (!this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Contains("DpAmount"))
			{
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("DpAmount", typeof(decimal), "DpPriceByRetail * Quantity");
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns["DpAmount"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["DpPriceByRetail"].Ordinal + 1);
			}
			if (!this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Contains("Amount"))
			{
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("Amount", typeof(decimal), "UnitPrice * Quantity");
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns["Amount"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["UnitPrice"].Ordinal + 1);
			}
			if (!this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Contains("BalanceAmount"))
			{
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("BalanceAmount", typeof(decimal), "BalancePrice * Quantity");
				this._DsMain.Tables[SSGOODDETAILTABLE].Columns["BalanceAmount"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["BalancePrice"].Ordinal + 1);
			}
            // OutPrice is a plain column filled further down. LoadOutDiscount is OutPrice /
            // DpPriceByRetail, e.g. 84 / 120 = 0.7, and 0 when the retail price is 0. Both columns
            // are added only when OutPrice is missing.
            if (!this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Contains("OutPrice"))
			{
                this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("OutPrice", typeof(decimal));
                this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("LoadOutDiscount", typeof(decimal), "IIF(DpPriceByRetail<>0,OutPrice/DpPriceByRetail,0)");
			}
            // OutAmount is OutPrice times Quantity, so it stays null for rows whose OutPrice is
            // never filled.
            if (!this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Contains("OutAmount"))
			{
                this._DsMain.Tables[SSGOODDETAILTABLE].Columns.Add("OutAmount", typeof(decimal), "OutPrice * Quantity");
                this._DsMain.Tables[SSGOODDETAILTABLE].Columns["OutAmount"].SetOrdinal(_DsMain.Tables[SSGOODDETAILTABLE].Columns["OutPrice"].Ordinal + 1);
			}
			// Color is moved after ColorID, then the per-size quantity columns are appended.
			this._DsMain.Tables[SSSIZEDETAIL].Columns["Color"].SetOrdinal(_DsMain.Tables[SSSIZEDETAIL].Columns["ColorID"].Ordinal + 1);
			BusinessCommon.BillDetailTableAppendQtyColumn(this._DsMain.Tables[SSSIZEDETAIL], _MaxSizeCount);
			// The table is cleared and merged rather than replaced, so the locally added computed
			// columns and the grid binding survive while the rows come from the fetched data.
			this._DsMain.Tables[SSGOODDETAILTABLE].Clear();
			this._DsMain.Tables[SSGOODDETAILTABLE].Merge(ds.Tables[SSGOODDETAILTABLE]);
			this.dgSSGoodsDetail.DataSource = _DsMain.Tables[SSGOODDETAILTABLE];
			this._DsMain.Tables[SSSIZEDETAIL].Clear();
			this._DsMain.Tables[SSSIZEDETAIL].Merge(ds.Tables[SSSIZEDETAIL]);
			this.dgSSSizeDetail.DataSource = _DsMain.Tables[SSSIZEDETAIL];
			//调入单
			this._DsMain.Tables[GOODDETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Goods_No"].Ordinal + 1);
			this._DsMain.Tables[GOODDETAILTABLE].Columns["DpPriceByRetail"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Quantity"].Ordinal + 1);
			this._DsMain.Tables[GOODDETAILTABLE].Columns["Quantity"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Goods_Name"].Ordinal + 1);
			if (!this._DsMain.Tables[GOODDETAILTABLE].Columns.Contains("DpAmount"))
			{
				this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("DpAmount", typeof(decimal), "DpPriceByRetail * Quantity");
				this._DsMain.Tables[GOODDETAILTABLE].Columns["DpAmount"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["DpPriceByRetail"].Ordinal + 1);
			}
			if (!this._DsMain.Tables[GOODDETAILTABLE].Columns.Contains("Amount"))
			{
				this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("Amount", typeof(decimal), "UnitPrice * Quantity");
				this._DsMain.Tables[GOODDETAILTABLE].Columns["Amount"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["UnitPrice"].Ordinal + 1);
			}
			if (!this._DsMain.Tables[GOODDETAILTABLE].Columns.Contains("BalanceAmount"))
			{
				this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("BalanceAmount", typeof(decimal), "BalancePrice * Quantity");
				this._DsMain.Tables[GOODDETAILTABLE].Columns["BalanceAmount"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["BalancePrice"].Ordinal + 1);
			}
            if (!this._DsMain.Tables[GOODDETAILTABLE].Columns.Contains("OutPrice"))
			{
                this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("OutPrice", typeof(decimal));
                this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("LoadOutDiscount", typeof(decimal), "IIF(DpPriceByRetail<>0,OutPrice/DpPriceByRetail,0)");
			}
            if (!this._DsMain.Tables[GOODDETAILTABLE].Columns.Contains("OutAmount"))
			{
                this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("OutAmount", typeof(decimal), "OutPrice * Quantity");
                this._DsMain.Tables[GOODDETAILTABLE].Columns["OutAmount"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["OutPrice"].Ordinal + 1);
			}
			this._DsMain.Tables[SIZEDETAIL].Columns["Color"].SetOrdinal(_DsMain.Tables[SIZEDETAIL].Columns["ColorID"].Ordinal + 1);
			//加尺码列
			BusinessCommon.BillDetailTableAppendQtyColumn(this._DsMain.Tables[SIZEDETAIL], _MaxSizeCount);
			this._DsMain.Tables[GOODDETAILTABLE].Clear();
			_DsMain.Tables[GOODDETAILTABLE].Merge(ds.Tables[GOODDETAILTABLE]);
			this.dgGoodsDetail.DataSource = _DsMain.Tables[GOODDETAILTABLE];
			this._DsMain.Tables[SIZEDETAIL].Clear();
			this._DsMain.Tables[SIZEDETAIL].Merge(ds.Tables[SIZEDETAIL]);
			this.dgSizeDetail.DataSource = _DsMain.Tables[SIZEDETAIL];
			//调出价
			foreach (System.Data.DataRow row in this._DsMain.Tables[SSGOODDETAILTABLE].Rows) {
				String goodsNo = ConvertService.ConvertToString(row["Goods_No"]).Trim();
				DataRow[] rows = this._DsMain.Tables[GOODDETAILTABLE].Select("TRIM(Goods_No)='" + goodsNo.Replace("'", "''") + "'");
				if (rows.Length > 0) {
					row["OutPrice"] = rows[0]["BalancePrice"];
				} else {
                    // With no matching transfer-in row, the BuPrice of the first batch price row
                    // for the sending shop is used. Each unmatched row makes its own service call;
                    // with no price row, OutPrice stays null.
                    DataSet BatchSeldDs = Fgs.Agent.Price.GetPriceByBatch(sltToutShop.Value, goodsNo);
                    if (GenericCommon.IsHasRow(BatchSeldDs.Tables[0]))
                    {
                        row["OutPrice"] = BatchSeldDs.Tables[0].Rows[0]["BuPrice"];
                    }
				}
			}
			ShowDetail();
			ShowSSDetail();
			if (labelViewer1 != null) {
				labelViewer1.Reset();
			}
			// The tab change handler is called directly so the view matches the currently selected
			// page after the load.
			xtraTabControl2_SelectedPageChanged(null, null);
			// Accepted last, so the loaded values and the OutPrice fills above do not count as
			// user changes.
			this._DsMain.AcceptChanges();
		}
		#region 额外信息
		/// <summary>
		/// 设置进货单操作是否可以编辑
		/// </summary>
		private void SetCanEdit() {
			// A bill that references an out bill locks the SS grid and the inputer, unless
			// _editDcQtForCustomer allows editing.
			if (bteShopToutID.Text.Trim() != "" && !_editDcQtForCustomer) {
				this.gvSSGoodsDetail.OptionsBehavior.Editable = false;
                this.goodsIntegrateInputer1.SetControlStatus(false);
			} else {
				this.gvSSGoodsDetail.OptionsBehavior.Editable = true;
                this.goodsIntegrateInputer1.SetControlStatus(true);
			}
		}
		/// <summary>
		/// 显示操作人员名等信息
		/// </summary>
		private void ShowOperatInfo() {
			// The operator names and related information are shown from the main table, for the
			// current edit status.
			BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], base.CurrentEditStatus);
		}
		/// <summary>
		/// 设置控件与表关系
		/// </summary>
		private void SetDataBinding() {
			// Must run only once per form: Windows Forms throws an ArgumentException when a second
			// binding targets the same control property. ShowData guarantees this by binding only
			// when _DsMain is first created.
			DataTable dtMain = _DsMain.Tables[MAINTABLE];
			txtShopTinID.DataBindings.Add("EditValue", dtMain, BILLID);
			deTin_Date.DataBindings.Add("EditValue", dtMain, "Tin_Date");
			txtManual_ID.DataBindings.Add("EditValue", dtMain, "Manual_ID");
			// Each SelectControl is bound twice: Display takes the shown name column and Value
			// takes the ID column of the same row.
			sltToutShop.DataBindings.Add("Display", dtMain, "ToutShopAbv");
			sltToutShop.DataBindings.Add("Value", dtMain, "ToutShop");
			sltTinShop.DataBindings.Add("Display", dtMain, "TinShopAbv");
			sltTinShop.DataBindings.Add("Value", dtMain, "TinShop");
			sltBuisnessManID.DataBindings.Add("Display", dtMain, "BuisnessManName");//经办人ID
			sltBuisnessManID.DataBindings.Add("Value", dtMain, "BuisnessManID");//经办人ID
			bteShopToutID.DataBindings.Add("EditValue", dtMain, "ShopToutID");//店铺调出销售单号
			chkJiZhang.DataBindings.Add("EditValue", dtMain, "JiZhang");
			txtRemark.DataBindings.Add("EditValue", dtMain, "Remark");
			chkPosted.DataBindings.Add("EditValue", dtMain, "Posted");
		}

		#endregion
	}

}
