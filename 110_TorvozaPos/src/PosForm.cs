/*
 * Declares the state of a DevExpress point-of-sale form and the code behind its sale-type
 * selector, the per-line warehouse picker and the coupon discount lookup. InitSaleType loads the
 * DictSaleType dictionary and removes the presale entries the user has no rights for. It binds the
 * same table to the header lookup and to the grid's SaleTypeID column, and gives the grid's
 * Warehouse_No column a button that leads through ribe_ButtonClick to GetWarehouse. Changing the
 * header lookup switches which receiver fields are editable. IsSaleType and SetlueSaleTypeReadOnly
 * both treat sale-type IDs 1 and 2 as presale, and SetSaleTypeVisibility hides the selector
 * whenever hasWarehouse is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using PosIO;
using Torvoza.Com.Agent;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.Taobao.Agent;
using Torvoza.Vip.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Controls;
using Regent.LocalBusiness;
using Regent.Generic;
using MessageManager;
using Newtonsoft.Json;
using Torvoza.AM.Agent;
using Regent.PosOne;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;

namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        private PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
        public event System.EventHandler UpdateNotDealBillCount;// 声明事件
        public PromoManager promoManager;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl dgSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl dgSpromo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSpromo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.ButtonEdit txtVip;
        private DevExpress.XtraEditors.LabelControl lblVipGrade;
        private DevExpress.XtraEditors.LabelControl lblVipName;
        private BarcodeScan barcodeScan1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl lblVipBirthdate;
        private DevExpress.XtraEditors.LookUpEdit lueSaleStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private System.Windows.Forms.Timer timerDownload;
        private System.Windows.Forms.Timer timerCheckOffline;
        private DevExpress.XtraLayout.LayoutControl lytButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private SimpleButton btnPay = null;
        private SimpleButton btnInquire = null;
        private SimpleButton btnTempSave = null;
        private SimpleButton btnDayBalance = null;
        private SimpleButton btnCancelBill = null;

        private SimpleButton btnUpload = null;
        private SimpleButton btnDownload = null;
        private SimpleButton btnInShopCount = null;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private SimpleButton btnPrint = null;
        private SimpleButton btnCashBox = null;
        private SimpleButton btnDiscountTicket = null;
        private SimpleButton btnLock = null;
        private SimpleButton btnOpeVipInfo;
        private SimpleButton btnMarket = null;
        private SimpleButton btnTryon = null;
        private SimpleButton btnCheckSchale = null;

        private SimpleButton btnModifyPassword = null;
        private SimpleButton btnQuickSpeakFor = null;
        private SimpleButton btnDepositImport = null;
        
        private bool _IsLoadingVip = false;
        private bool _ShowDiscountTicket = false;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.ComboBoxEdit cboPosRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lblIntegral;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private SimpleButton btnDiscount = null;
        private SimpleButton btnReadCard;
        private IBillExtend _IBillExtend = null;// 接口的对象声明
        private IKingShopCustomerID iKingShopCustomerID = null;
        private DataTable tableTokenCoil = new DataTable();
        /// <summary>
        /// Public and assigned only by the constructor in the code shown here.
        /// </summary>
        public bool _CheckOrderMode = false;
        private SimpleButton btnLoadPrice = null;
        private SimpleButton btnBulkModifyPrices = null;
        private SimpleButton btnDisplayPic = null;

        private GenericBusiness _LocalGeneric = new GenericBusiness();
        /// <summary>
        /// GetWarehouse reads the IsBookingCheckStock option through this object when deciding
        /// which warehouses the picker lists.
        /// </summary>
        private WebServiceRegentModule _WsRegentModule = new WebServiceRegentModule();
        private WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        private decimal _NewDiscountOfWhole = -1;
        private string _LastSaleMan = "";
        public DataTable _DtGoodsPromoInfo = null;
        public DataTable _DtGoodsPromoInfoByColorID = null;
        public DataTable _DtGoodsPromoInfoBySize = null;
        public DataSet _DsReturnByBill = null;
        private string _ShouQuanRen = "";

        public Regent.Generic.WsRegentGeneric.Customer _CurrCustomerInfo = null;
        private Regent.Generic.WsRegentGeneric.CustomerVip _VipObject = null;
        private bool _IsRFID = false;
        private SimpleButton btnBuisnessMan = null;

        private RFID _RFIDControler = null;
        private DataTable _DtMarket = null;
        private CustomerBusiness _LocalCustomer = new CustomerBusiness();
        private CheckBusiness _LocalCheck = new CheckBusiness();
        private System.Collections.ArrayList _SaleStatusList = new System.Collections.ArrayList();
        private PosDayBalanceBusiness _LocalPosDayBalance = new PosDayBalanceBusiness();
        private BarcodeBusiness localBarcode = new BarcodeBusiness();
        private GoodsBusiness localGoods = new GoodsBusiness();
        private BuisnessManBusiness localBuisnessMan = new BuisnessManBusiness();
        private Regent.LocalBusiness.CustomerVip localCustomerVip = new Regent.LocalBusiness.CustomerVip();

        private SaleInfo _SaleInof = new SaleInfo();
        private DataTable _DtPayFromDeposit = null;
        private string _Manual_ID = "";
        private string _OldManual_ID = "";
        private bool _IsRuningUpload = false;
        private bool _IsUploadSuccess = true;
        private bool _IsUploadSuccessNoError = true;
        private string _UploadReturnMessage = "";
        private string _VipGrade = "";
        /// <summary>
        /// Starts at -1, the same value GetDiscountTicketDiscount returns when there is no band
        /// table or no band matches.
        /// </summary>
        private decimal _DiscountTicket = -1;
        private int _DiscountTicketPriceType = 0;
        private int _DiscountTicketPriceOrder = 0;
        private int _DiscountTicketGoodsQuantity = 0;
        private string _DiscountTicketNo = "";
        private string _DiscountTicketManualID = "";
        /// <summary>
        /// Coupon discount bands read by GetDiscountTicketDiscount. Each row needs
        /// DiscountDownLimit, DiscountUpLimit and Discount columns. While this is null, every
        /// lookup yields -1.
        /// </summary>
        private DataTable _DiscountTicketAdd = null;
        private DataTable _DiscountTicketGoods = null;
        private int _DiscountByUnitPrice = 0;
        private DataTable _DtMainTable = null;
        private bool _IsMarketVip = false;
        private decimal _UserRightDiscount = -1;
        private DateTime _CheckDateTime;
        private DataTable _DtCheckScale;
        private System.Windows.Forms.Form _MdiParent;
        private DataTable _DtTagListFromRFID;
        private DateTime starInputVip;
        private DateTime endInputVip;
        private Regent.PosOne.Dictionary dictionary = new Regent.PosOne.Dictionary();
        private MessageManager.MessageCenter _MessageCenter = null;
        private DataTable _dtCustomer = null;
        private DataTable _dtVipInfo = null;
        private DataTable _dtBackup = null;

        private DataSet _dsCity = null;
        private DataSet _dsDistrict = null;
        private DateTime _BirthDay = DateTime.Now;

        private decimal _UnitPriceAmout = 0.0M;
        private decimal _RetailPriceAmout = 0.0M;
        private bool _IsModifyCheckScale = false;
        private System.Data.DataTable _DtCheckOrderDetail = null;
        private Torvoza.Eip.ICheckOrder iCheckOrder = null;
        public System.Data.DataTable _dtgoodslabelbill = new System.Data.DataTable("GoodsLabelBill");
        private System.Data.DataTable _tempLabel = new System.Data.DataTable("TempLabel");

        private DataTable _dtReceiveInfo = null;
        private bool _MustGetVipFromCardReader = false;
        private DevExpress.XtraEditors.CheckEdit chkDefaultBusinessMan;
        private DevExpress.XtraLayout.LayoutControlItem lciChkDefaultBusinessMan;

        private string mustUseSwingCard = "0";
        /// <summary>
        /// Two decimal places. The format strings digTisStringN ("n2", with group separators) and
        /// digTisStringF ("f2", without) start in step with this value.
        /// </summary>
        private int DIGITS = 2;
        /// <summary>
        /// Four decimal places and, being const, fixed at compile time, unlike DIGITS.
        /// </summary>
        private const int BALANCEPRICEDIGITS = 4;
        private string digTisStringN = "n2";
        private string digTisStringF = "f2";
        private bool _isFromOrder = false;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverCity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverDistrict;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DataRow drPromoOpenVip = null;
        private string _tempVip = "";

        private decimal _surcharge = 0;
        private bool _canModifyReturnPrice = false;
        private bool _canModifySameGoodsPrice = false;
        private bool _isHandOut = false;
        private const string ModuleName = "POS";
        private bool _isFirstSelectedReceiverInfoTabPage = true;
        private string _promotionEfficientTime = "0";

        private ISendMessageAfterSave _ISendMessageAfterSave = null;
        private DevExpress.XtraEditors.PanelControl pcPluginPanel;
        private DevExpress.XtraLayout.LayoutControlItem lciPluginPanel;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private QuickPosPanel quickPosPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        /// <summary>
        /// Built from the executable's folder, so the saved layout file sits under Layout beside
        /// the program rather than in a per-user location.
        /// </summary>
        private string layoutFileName = Application.StartupPath + "\\Layout\\PosFormView.xml";
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private PanelControl pcSelectWarehouse;
        private ExUserControl selectWarehouse = new ExUserControl();
        private LayoutControlItem lciSelectwarehouse;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem lciBalance;
        private DevExpress.XtraLayout.LayoutControlItem lciIntegral;
        private DevExpress.XtraLayout.LayoutControlItem lciReadCard;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// When true, SetSaleTypeVisibility keeps the sale-type selector hidden whatever visibility
        /// is requested, which in turn makes IsSaleType return false.
        /// </summary>
        private bool hasWarehouse = false;
        private bool isEnterVip = false;
        private string vipNoOfEnter = string.Empty;
        private IPosSaleExtend _IPosSaleExtend = null;
        private DevExpress.XtraLayout.LayoutControlGroup lcGroupReceiverInfo;
        private TextEdit txtReceiverName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private TextEdit txtReceiverAddress;
        private TextEdit txtReceiverPhone;
        private TextEdit txtReceiverMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DateEdit dePostTime;
        private TextEdit txtPostFee;
        private TextEdit txtReceiverZip;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LookUpEdit lueSaleType;
        private LayoutControlItem lciSaleType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LabelControl lblVipDetail;
        private LabelControl lblTokenCoil;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem47;
        private SimpleSeparator simpleSeparator4;
        private TextEdit txtSpromoID;
        private LayoutControlItem layoutControlItem49;
        private LabelControl lblDescription;
        private LayoutControlItem layoutControlItem37;
        private SimpleSeparator simpleSeparator5;
        private string DiscountEndToBeginByoption = "0";
        private bool isUpdateDiscountOfWhole = false;
        private bool isSetAllPrice = false;
        private PosShowFormEx _PosShowForm = null;
        private IWiFi _WiFi = null;
        private PosExtendObject _PosExtendObject = null;
        private TorlaVio _TorlaVioObject = new TorlaVio();
        private AllInPay _AllInPayObject = new AllInPay();
        private UnionPay _UnionPayObject = new UnionPay();
        private Torvoza.Pos.KuaiQianPay.KuaiQianPay _KuaiQianPayObject = new Torvoza.Pos.KuaiQianPay.KuaiQianPay();
        private Torvoza.Pos.LcYunMiPay.LcYunMiPay _LcYunMiPayObject = new Torvoza.Pos.LcYunMiPay.LcYunMiPay();
        private string _CheckOrderAppPayID = "";
        private bool blnInit = false;
        private bool blnImportDeposit = false;
        private bool IsManualSelectVip = false;
        private DataTable _DictTokenCoilApiClassName = null;
        private Point currPoint = Point.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so every control exists before the mode flag and the
        /// parent form are stored. No other setup happens here.
        /// </summary>
        public PosForm(System.Windows.Forms.Form mdiParent, bool checkOrderMode)
        {
            InitializeComponent();
            _CheckOrderMode = checkOrderMode;
            _MdiParent = mdiParent;
        }

        private void OnUpdateNotDealBillCount()
        {
            // The null check avoids a NullReferenceException when nothing has subscribed. Handlers
            // receive a null sender and null arguments, so they must not read either.
            if (UpdateNotDealBillCount != null)
            {
                UpdateNotDealBillCount(null, null);
            }
        }
        /// <summary>
        /// The hasWarehouse flag overrides the argument. For example, SetSaleTypeVisibility(true)
        /// still hides the selector when hasWarehouse is true, and with the flag false the argument
        /// maps directly to Always or Never.
        /// </summary>
        private void SetSaleTypeVisibility(bool visible)
        {
            if (hasWarehouse)
            {
                this.lciSaleType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciSaleType.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        private void SetlueSaleTypeReadOnly(bool readOnly)
        {
            // Acts only when the shop's Cust_PosReturnGoodsByBill channel option is "0". For any
            // other value, neither the selected type nor its read-only state changes.
            if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosReturnGoodsByBill") == "0")
            {
                //返货前如果是预售退款必须先提示操作员
                if (lueSaleType.EditValue != null)
                {
                    // IDs 1 and 2 are the presale entries, the same rows InitSaleType removes when
                    // the user lacks the presale rights.
                    if (lueSaleType.EditValue.Equals(1) || lueSaleType.EditValue.Equals(2))
                    {
                        MessageBox.Show("预售订单必须按单退货!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Runs whether or not the warning was shown, so a presale selection is still reset
                // to ID 0, the default InitSaleType selects, before the read-only state is
                // applied.
                lueSaleType.EditValue = 0; lueSaleType.ReadOnly = readOnly; 
            }
        }
        private void InitSaleType()
        {
            // When offline it returns at once. Neither the header lookup nor the grid's SaleTypeID
            // and Warehouse_No columns then get the data source and editors set below.
            if (GenericObject.IsOffline) return;

            DataTable dtSaleType = Torvoza.Com.Agent.Common.GetTableData("DictSaleType");

            // Rows are marked deleted rather than removed from a filtered copy. A bound DataTable
            // is shown through its default view, which hides deleted rows, so only permitted types
            // appear. Looping over the array returned by Select keeps the deletions from
            // disturbing the iteration.
            if (!GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchPreSaleDirectShip"))
            {
                foreach (DataRow dr in dtSaleType.Select("ID=1"))
                {
                    dr.Delete();
                }
            }
            if (!GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("SwitchPreSaleSelfPickup"))
            {
                foreach (DataRow dr in dtSaleType.Select("ID=2"))
                {
                    dr.Delete();
                }
            }
            // The data source is set before PopulateColumns so the lookup builds its columns from
            // the table's schema. The next two lines then need the ID and IsAdjustStock columns to
            // exist in the dictionary table.
            this.lueSaleType.Properties.DataSource = dtSaleType;
            this.lueSaleType.Properties.DisplayMember = "SaleType";
            this.lueSaleType.Properties.ValueMember = "ID";
            this.lueSaleType.Properties.PopulateColumns();
            this.lueSaleType.Properties.Columns["ID"].Visible = false;
            this.lueSaleType.Properties.Columns["IsAdjustStock"].Visible = false;
            // Set before the EditValueChanged handler is attached, so this first value does not
            // run lueSaleType_EditValueChanged and the receiver fields keep their current
            // read-only states.
            this.lueSaleType.EditValue = 0;
            this.lueSaleType.EditValueChanged += new EventHandler(lueSaleType_EditValueChanged);
            
            //销售明细の方式
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileSaleTypeID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Shares the filtered table with the header lookup, so grid lines can show only the
            // sale types the header offers. A blank NullText shows nothing on lines without a type
            // instead of the editor's default null text.
            rileSaleTypeID.DataSource = dtSaleType;
            rileSaleTypeID.DisplayMember = "SaleType";
            rileSaleTypeID.ValueMember = "ID";
            this.gvSales.Columns["SaleTypeID"].ColumnEdit = rileSaleTypeID;
            rileSaleTypeID.NullText = "";

            //销售明细の调仓库
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Clicking the button in a line's Warehouse_No cell runs ribe_ButtonClick, which opens
            // the warehouse picker for the focused line.
            ribe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ribe_ButtonClick);
            this.gvSales.Columns["Warehouse_No"].ColumnEdit = ribe;
        }

        private void lueSaleType_EditValueChanged(object sender, EventArgs e)
        {
            // Branches on the displayed text, not the ID, so the result depends on the dictionary
            // entry's wording being exactly "预售自提". For that type only the receiver name and
            // mobile stay editable, and phone, region, address, post time, fee and zip are locked.
            // Every other type unlocks all ten receiver fields.
            string type = lueSaleType.Text;
            if (type == "预售自提")
            {
                this.txtReceiverName.ReadOnly = false;
                this.txtReceiverMobile.ReadOnly = false;
                this.txtReceiverPhone.ReadOnly = true;
                this.cmbReceiverState.ReadOnly = true;
                this.cmbReceiverCity.ReadOnly = true;
                this.cmbReceiverDistrict.ReadOnly = true;
                this.txtReceiverAddress.ReadOnly = true;
                this.dePostTime.ReadOnly = true;
                this.txtPostFee.ReadOnly = true;
                this.txtReceiverZip.ReadOnly = true;
            }
            else
            {
                this.txtReceiverName.ReadOnly = false;
                this.txtReceiverMobile.ReadOnly = false;
                this.txtReceiverPhone.ReadOnly = false;
                this.cmbReceiverState.ReadOnly = false;
                this.cmbReceiverCity.ReadOnly = false;
                this.cmbReceiverDistrict.ReadOnly = false;
                this.txtReceiverAddress.ReadOnly = false;
                this.dePostTime.ReadOnly = false;
                this.txtPostFee.ReadOnly = false;
                this.txtReceiverZip.ReadOnly = false;
            }
        }

        private void ribe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // GetWarehouse returns "" when the dialog is cancelled, so cancelling keeps the
            // warehouse already set on the focused line.
            string warehouseNo = GetWarehouse("",
                GenericObject.ConvertToString(this.gvSales.GetFocusedRowCellValue("GoodsId")),
                GenericObject.ConvertToString(this.gvSales.GetFocusedRowCellValue("ColorId")),
                GenericObject.ConvertToString(this.gvSales.GetFocusedRowCellValue("GoodsLong")),
                GenericObject.ConvertToString(this.gvSales.GetFocusedRowCellValue("GoodsSize")));
            if (warehouseNo != "")
            {
                gvSales.SetFocusedRowCellValue("Warehouse_No", warehouseNo);
            }
        }

        /// <summary>
        /// Returns the chosen warehouse number, or "" when the dialog is closed with anything but
        /// OK. The warehouse_No argument narrows the stock query; the call from the grid button
        /// passes "" for it.
        /// </summary>
        private string GetWarehouse(string warehouse_No, string goods_No, string colorID, string glong, string size)
        {
            SelectForm sf = new SelectForm();
            // True when the IsBookingCheckStock option is "1" or the shop has not set
            // Cust_NotCheckStockWhenPreSale to "1". For example, IsBookingCheckStock "0" together
            // with Cust_NotCheckStockWhenPreSale "1" gives false, and only that combination makes
            // the picker list every warehouse.
            bool isCheckStockWhenPreSale = (_WsRegentGeneric.GetOptions("IsBookingCheckStock") == "1" ||
                                 ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_NotCheckStockWhenPreSale") != "1");
            DataTable dt = Torvoza.Fgs.Agent.Stock.GetWarehouseUsableStock(GlobalRegent.GlobalRegentObject.UserID, warehouse_No,
                null, goods_No, null, colorID, glong, size, GlobalRegent.GlobalRegentObject.ShopID,
                false, true, false, isCheckStockWhenPreSale, isCheckStockWhenPreSale).Tables[0];
            // With the check on, only warehouses returned by the stock query are offered.
            // Otherwise GetAllWare appends the remaining warehouses to that same table.
            sf.FilterTable = isCheckStockWhenPreSale ? dt : GetAllWare(dt);
            sf.FieldCaptionList = new string[] { "仓库编号", "仓库名称", "可用库存" };
            sf.FieldList = new string[] { "Warehouse_No", "Warehouse_Na", "Quantity" };
            sf.FilterFieldID = "Warehouse_No";
            sf.FilterTagID = "仓库编号";
            // The using statement covers the whole if, so the dialog is disposed on both paths
            // after its result and selected row have been read.
            using (sf)
            if (sf.ShowDialog() == DialogResult.OK)
            {
                return GenericObject.ConvertToString(sf.DataRowReturn["Warehouse_No"]);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Adds to dtWare each warehouse from the user's full list whose Warehouse_No is not
        /// already present. It returns dtWare itself, not a copy, so the table passed in is
        /// changed. Warehouses found by the stock query keep their own rows and quantities.
        /// </summary>
        private DataTable GetAllWare(DataTable dtWare)
        {
            DataTable dtAllWare = BusinessCommon.GetWarehouseList(GlobalRegent.GlobalRegentObject.UserID, true, null);

            // Gives the full list a Quantity column, the field the picker shows as usable stock,
            // so imported rows carry that column too.
            dtAllWare.Columns.Add("Quantity", typeof(string));
            dtWare.Columns["Quantity"].DefaultValue = 0;
            foreach (DataRow dr in dtAllWare.Rows)
            {
                // Looks up the warehouse in dtWare as it grows, so a number already present,
                // whether from the stock query or imported earlier, is not imported again.
                DataRow[] selectRow = dtWare.Select(string.Format("Warehouse_No = '{0}'", dr["Warehouse_No"]));
                if (selectRow.Length <= 0)
                {
                    dtWare.ImportRow(dr);
                }
            }
            return dtWare;
        }
        
        /// <summary>
        /// 获取优惠券对应的折扣
        /// </summary>
        /// <param name="discount">折扣</param>
        private decimal GetDiscountTicketDiscount(decimal discount)
        {
            // The band table is optional. Without it the method skips the lookup and falls through
            // to -1.
            if (_DiscountTicketAdd != null)
            {
                // Builds a band match with an exclusive lower limit and an inclusive upper limit.
                // With bands (0.7, 0.8] and (0.8, 0.9], a discount of 0.8 matches the first band
                // and 0.85 the second. The Discount of the row found is returned, or -1 when no
                // row is returned.
                string queryPara =
                    string.Format("{0}<=DiscountUpLimit AND {0}>DiscountDownLimit", discount);

                DataRow drDiscountTicketAdd =
                    GenericObject.GetDataRowByDataTableSelect(_DiscountTicketAdd, queryPara);

                if (drDiscountTicketAdd != null)
                {
                    return GenericObject.ConvertToDecimal(drDiscountTicketAdd["Discount"]);
                }
            }

            return -1;
        }

        public bool IsSaleType()
        {
            // True only for a presale order: the selector must be visible (so it is false whenever
            // hasWarehouse hid it), hold non-blank text, and have ID 1 or 2. The text check comes
            // before EditValue is read, so an empty selection returns false without touching
            // EditValue.
            return ((lciSaleType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        && (lueSaleType.Text.Trim() != "")
                        && ((lueSaleType.EditValue.Equals(1) || (lueSaleType.EditValue.Equals(2)))));
        }
    }

}
