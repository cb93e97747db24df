/*
 * Provides a point-of-sale entry strip that turns either a scanned code or a hand-picked goods
 * number, color, inner length and size into goods details, then tells the host through events. The
 * active mode is read from whether txtBarcode is visible, and SwitchInput toggles the layout items
 * between the two modes. Pressing Enter in the barcode box runs GetBarcode, looks the code up
 * locally or through the web service, checks suspended sizes, fills _BarcodeObject, raises
 * ScanCompletedByBarcode and ScanCompleted, and then clears the box. In manual mode the combos are
 * filled from local lists with a server fallback, and cboSize_Validated looks up _GoodsObject and
 * raises ScanCompletedByGoodsNo and ScanCompleted. Handlers should read Row, Quantity, Label and
 * the other properties while ScanCompleted runs, because the inputs are reset right after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;
using Regent.Common;
using Regent.LocalBusiness;
using PluginManager;
using Regent.Generic.WsRegentGeneric;
using System.Data;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Com.Agent;
using DevExpress.XtraEditors.Mask;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using LanguageManager = Torvoza.Eip.LanguageManager;

namespace Torvoza.Pos
{
    /// <summary>
    /// ScanBefore gates ScanCompleted and the salesman event, while ScanCompletedByBarcode and
    /// ScanCompletedByGoodsNo are raised whether or not it cancels.
    /// </summary>
    public class BarcodeScan : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Goods details from the last barcode or label scan; Row copies them in barcode mode.
        /// ClearBarcode does not reset it, so it keeps the previous scan until the next barcode
        /// lookup sets it again.
        /// </summary>
        private Goods2 _BarcodeObject;//货品条形码
        /// <summary>
        /// Built lazily by GetTable and used as the column schema for the detached rows that Row
        /// creates with NewRow; the barcode-mode property getters read its first row when it has
        /// one.
        /// </summary>
        private DataTable _DtGoodsDataByBardode = null;//货品的条形码

        /// <summary>
        /// Created in BarcodeScan_Load outside design mode; option reads and goods lookups all go
        /// through it, so those paths need Load to have run.
        /// </summary>
        private WebServiceRegentGeneric _WsRegentGeneric = null;//ws
        private string _GoodsName = "";
        /// <summary>
        /// Set by the host through CustomerID and passed as the customer argument to the goods,
        /// barcode and salesman lookups; empty string until set.
        /// </summary>
        private string _CustomerID = "";
        /// <summary>
        /// Goods found by the manual path, by a label scan or by RaiseScanCompletedByGoodsNo; Row
        /// builds its row from it on every path except a plain barcode scan.
        /// </summary>
        private Regent.Generic.WsRegentGeneric.Goods _GoodsObject = null;
        /// <summary>
        /// Salesman ID resolved from an "sm " entry in the barcode box; cleared to empty when that
        /// lookup fails.
        /// </summary>
        private string _Salesman = "";
        /// <summary>
        /// Local data source for existence checks and goods lists; the list helpers fall back to
        /// the web service when it returns nothing.
        /// </summary>
        private LocalBusiness _LocalBusiness = new LocalBusiness();

        /// <summary>
        /// Set to true while cboSize_Validated moves focus back to cboSize, so that a Validated
        /// event raised by that focus change returns early instead of repeating the lookup and
        /// events.
        /// </summary>
        private bool blOfisClearByGoodsScaned = false;//用于判断尺寸回车时做判断用
        

        /// <summary>
        /// Raised after a manual goods-number entry has been looked up, before ScanCompleted and
        /// without the ScanBefore check.
        /// </summary>
        public event EventHandler<EventArgs> ScanCompletedByGoodsNo;

        /// <summary>
        /// Raised after a barcode or label scan passes all checks, just before ScanCompleted and
        /// without the ScanBefore check.
        /// </summary>
        public event EventHandler<EventArgs> ScanCompletedByBarcode;

        /// <summary>
        /// Raised after either entry path, and by RaiseScanCompletedByGoodsNo, once ScanBefore has
        /// not cancelled it; the inputs are cleared only after it returns.
        /// </summary>
        public event EventHandler<EventArgs> ScanCompleted;

        /// <summary>
        /// Raised before ScanCompleted; a handler that sets Cancel suppresses ScanCompleted, and
        /// also SalesmanScanCompleted when that event is not raised from an "sm " entry.
        /// </summary>
        public event EventHandler<ScanBeforeEventArgs> ScanBefore;

        /// <summary>
        /// Raised after an "sm " entry resolves to a salesman; Salesman then holds the resolved ID.
        /// </summary>
        public event EventHandler<EventArgs> SalesmanScanCompleted;

        /// <summary>
        /// True only while txtBarcode_KeyDown raises SalesmanScanCompleted, which makes
        /// OnSalesmanScanCompleted skip the ScanBefore check for a salesman entry.
        /// </summary>
        private bool _blnInputSM = false;

        /// <summary>
        /// A ScanCompleted handler can set this to false to keep the manual entry after a
        /// goods-number scan. cboSize_Validated resets it to true before raising the event, then
        /// either refocuses the size box or clears the inputs, depending on the value the handlers
        /// leave.
        /// </summary>
        public bool IsClearByGoodsScaned
        {
            get { return isClearByGoodsScaned; }
            set { isClearByGoodsScaned = value; }
        }
        private bool isClearByGoodsScaned = true;

        /// <summary>
        /// One instance is shared by every ScanBefore handler in a single raise, so a later handler
        /// sees an earlier handler's Cancel and can overwrite it.
        /// </summary>
        public class ScanBeforeEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }


        /// <summary>
        /// 货品在货号输入框挂起时的记录条数
        /// </summary>
        private int sizeCancelRowsCount = -1;

        public BarcodeScan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; lookups read _CustomerID when they run, so the host must set it before the
        /// user scans.
        /// </summary>
        public string CustomerID
        {
            set { _CustomerID = value; }
        }

        /// <summary>
        /// 是否标签
        /// </summary>
        public bool IsLabel { get { return _isLabel; } }

        /// <summary>
        /// 标签码
        /// </summary>
        public string Label { get { return _label; } }

        /// <summary>
        /// Read it in a SalesmanScanCompleted handler; it stays set across later scans until a
        /// failed "sm " entry clears it.
        /// </summary>
        public string Salesman
        {
            get { return _Salesman; }
        }

        /// <summary>
        /// 仅标签扫描
        /// </summary>
        public bool OnlyLabelScan
        {
            // Reads the customer option on every access; when it equals "2", SwitchInput refuses
            // unforced mode switches, so the control stays in whichever mode it is in.
            get { return ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_BillScanTextMode") == "2"; }
        }

        public DataRow DrSpecialGoodsInfo
        {
            set { _DrSpecialGoodsInfo = value; }
        }

        /// <summary>
        /// The getter returns a detached row in the GetTable schema, or null when no goods were
        /// found; the setter loads a row into the manual fields and commits it.
        /// </summary>
        public DataRow Row
        {
            get
            {
                DataRow r = null;
                // Ensures the schema exists before NewRow is called in any branch.
                GetTable();
                // isAutoGoods is true only while RaiseScanCompletedByGoodsNo raises ScanCompleted,
                // where no color, length or size was chosen, so the first entry of each list is
                // filled in.
                if (isAutoGoods && _GoodsObject != null)
                {
                    r = GetDrByGoods();
                    //尝试取颜色
                    string goodsNo = _GoodsObject.GoodsId;
                    string colorID = "";
                    string colorName = "";
                    string goodsLong = "";
                    string size = "";

                    // Example: if the color list returns rows A01 and B02, the row gets A01 and
                    // its name; an empty list leaves both as empty strings. The same rule applies
                    // to the length and size lists below.
                    DataTable dt = GoodsGetColorList(goodsNo);
                    if (GenericCommon.IsHasRow(dt))
                    {
                        colorID = ConvertService.ConvertToString(dt.Rows[0]["ColorID"]);
                        colorName = ConvertService.ConvertToString(dt.Rows[0]["Color"]);
                    }

                    string[] dtArr = GoodsGetLongList(goodsNo);
                    if (dtArr.Length > 0)
                        goodsLong = dtArr[0];

                    string[] dsArr = GoodsGetSizeList(goodsNo);
                    if (dsArr.Length > 0)
                        size = dsArr[0];

                    // These overwrite the color, length and size that GetDrByGoods read from the
                    // public properties.
                    r["ColorID"] = colorID;
                    r["Color"] = colorName;
                    r["Long"] = goodsLong;
                    r["Size"] = size;
                }
                else
                {
                    if (IsBarcode())//条码
                    {
                        if (_BarcodeObject != null)
                        {
                            // NewRow gives a row with the table's columns without adding it to the
                            // table, so each read of Row creates a fresh row.
                            r = _DtGoodsDataByBardode.NewRow();
                            r["Goods_No"] = _BarcodeObject.GoodsId;
                            r["Goods_Name"] = _BarcodeObject.GoodsName;
                            r["ColorID"] = _BarcodeObject.ColorId;
                            r["Color"] = _BarcodeObject.ColorName;
                            r["Long"] = _BarcodeObject.GoodsLong;
                            r["Size"] = _BarcodeObject.GoodsSize;
                            r["DpPrice"] = _BarcodeObject.UnitPrice;
                            r["RetailPrice"] = _BarcodeObject.RetailPrice;
                            r["Barcode"] = _BarcodeObject.Barcode;
                            r["Brand"] = _BarcodeObject.Brand;
                            r["SpecPrice"] = _BarcodeObject.SpecPrice;
                            r["Reserve1"] = _BarcodeObject.Reserve1;
                            // Quantity is read from the spin editor when Row is read, so it
                            // matches the entry only until ClearBarcode resets it to 1 after
                            // ScanCompleted.
                            r["Quantity"] = Quantity;
                            r["Item"] = _BarcodeObject.Item;
                        }
                    }
                    else//货号选择
                    {
                        // Manual mode: the row stays null until cboSize_Validated or a label scan
                        // has set _GoodsObject.
                        if (_GoodsObject != null)
                        {
                            r = GetDrByGoods();
                        }
                    }
                }
                return r;
            }
            set
            {
                // In barcode mode a non-null row forces a switch to the manual fields so the
                // values below can be entered there; a forced switch ignores the barcode-only
                // right and OnlyLabelScan.
                bool isFocusCboColor = false;
                //绑定 如果是条码方式 修改默认扫描
                if (IsBarcode() && value != null)
                {
                    isFocusCboColor = true;
                    SwitchInput(true);
                }
                DataRow row = value as DataRow;
                if (row != null)
                {
                    // The incoming row must have GoodsId, ColorID, GoodsLong, GoodsSize and
                    // Quantity columns, which are named differently from the getter's columns.
                    // Setting the goods number raises sltGoodsNo_EditValueChanged, which clears
                    // and refills the combos before the color, length and size are set.
                    sltGoodsNo.EditValue = GenericObject.ConvertToString(row["GoodsId"]);
                    cboColor.EditValue = GenericObject.ConvertToString(row["ColorID"]);
                    this.cboLong.Text = GenericObject.ConvertToString(row["GoodsLong"]);
                    cboSize.Text = GenericObject.ConvertToString(row["GoodsSize"]);

                    this.regentCalcEdit1.Value = GenericObject.ConvertToDecimal(row["Quantity"]);

                    // Runs the manual commit directly: the lookup, ScanCompletedByGoodsNo and
                    // ScanCompleted, then a refocus or a clear.
                    cboSize_Validated(null, null);
                }
                // The manual items are now shown and txtBarcode is hidden, so this second forced
                // toggle restores barcode mode.
                if (isFocusCboColor)
                {
                    SwitchInput(true);
                }
            }
        }

        /// <summary>
        /// 根据获得的货品生成一行DataRow
        /// </summary>
        /// <returns></returns>
        private DataRow GetDrByGoods()
        {
            DataRow r;
            // Precondition: GetTable has run and _GoodsObject is set. Color, length and size come
            // from the public properties, so in manual mode they are the combos' current values.
            r = _DtGoodsDataByBardode.NewRow();
            r["Goods_No"] = _GoodsObject.GoodsId;
            r["Goods_Name"] = _GoodsObject.GoodsName;
            r["ColorID"] = ColorID;
            r["Color"] = ColorName;
            r["Long"] = LongNo;
            r["Size"] = GoodsSize;
            r["DpPrice"] = _GoodsObject.UnitPrice;
            r["RetailPrice"] = _GoodsObject.RetailPrice;
            r["Brand"] = _GoodsObject.Brand;
            r["SpecPrice"] = _GoodsObject.SpecPrice;
            r["Reserve1"] = _GoodsObject.Reserve1;
            r["Quantity"] = Quantity;
            r["Item"] = _GoodsObject.Item;
            return r;
        }

        /// <summary>
        /// Builds the schema once; later calls return at once.
        /// </summary>
        private void GetTable()
        {
            if (_DtGoodsDataByBardode != null)
                return;
            _DtGoodsDataByBardode = new DataTable();
            _DtGoodsDataByBardode.Columns.Add("Goods_No", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Goods_Name", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("ColorID", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Color", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Long", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Size", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("SizeFieldName", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("DpPrice", typeof(decimal));
            _DtGoodsDataByBardode.Columns.Add("RetailPrice", typeof(decimal));
            _DtGoodsDataByBardode.Columns.Add("Barcode", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Brand", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("SpecPrice", typeof(bool));
            _DtGoodsDataByBardode.Columns.Add("Reserve1", typeof(string));
            _DtGoodsDataByBardode.Columns.Add("Quantity", typeof(decimal));
            _DtGoodsDataByBardode.Columns.Add("Item", typeof(string));
        }

        /// <summary>
        /// BarcodeScan_Load sets the editor's minimum to 0.01 or 1, depending on the decimal
        /// quantity setting.
        /// </summary>
        public decimal Quantity
        {
            get { return this.regentCalcEdit1.Value; }
        }

        /// <summary>
        /// Turns the trimmed box text into the code used for the lookup, according to the customer
        /// option Cust_BillScanTextMode. Mode "1" or empty uses the option-based conversion; other
        /// modes may treat the text as a goods label, setting _isLabel and _label, or return the
        /// marker "InvalidLabelNo". dsLabel is filled only on the online label branch, and
        /// txtBarcode_KeyDown reads it only when that branch ran and set _isLabel.
        /// </summary>
        private string GetBarcode(ref DataSet dsLabel)
        {
            string b = "";
            string custBillScanTextMode = ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_BillScanTextMode");
            if (custBillScanTextMode.Trim() == "1" || string.IsNullOrEmpty(custBillScanTextMode.Trim()))//默认方式，先原样查找，有则取原样码，无则以默认处理 调整精度则不影响默认处理
            {
                if (_LocalBusiness.IsExistBarcode(GlobalRegent.GlobalRegentObject.UserID, this.txtBarcode.Text.Trim()))
                {
                    b = this.txtBarcode.Text.Trim();
                }

                // In this mode the returned code comes from BusinessCommon.GetBarcodeByOption
                // applied to the trimmed text.
                b = BusinessCommon.GetBarcodeByOption(this.txtBarcode.Text.Trim(), GlobalRegent.GlobalRegentObject.ShopID);
            }
            else
            {
                // Number of trailing characters treated as the label number, taken from the
                // GoodsLabelNumberLength option.
                int goodsLabelNumberLength = GenericObject.ConvertToInt(_WsRegentGeneric.GetOptions("GoodsLabelNumberLength"));//标签内容程度
                // Values from 5 to 8, and exactly 4, are kept; anything else becomes 5. Example: 4
                // stays 4, 7 stays 7, and 3 or 9 becomes 5.
                if (goodsLabelNumberLength < 5 || goodsLabelNumberLength > 8)
                {
                    if (goodsLabelNumberLength != 4)
                        goodsLabelNumberLength = 5;
                }
                b = BusinessCommon.GetBarcodeByOption(this.txtBarcode.Text.Trim(), GlobalRegent.GlobalRegentObject.ShopID);
                // Mode "3" treats the text as a plain barcode when the converted code exists for
                // the customer's brand or the text is no longer than the label length; b is then
                // returned as converted.
                if (custBillScanTextMode.Trim() == "3" && (Utility.IsExistBarcodeByCustBrand(_CustomerID, GlobalRegent.StaticUserID, b) ||
                    this.txtBarcode.Text.Trim().Length <= goodsLabelNumberLength))//条码精准方式
                {
                    //默认处理条码
                }
                else
                {
                    // Online label check: the label is looked up by the full text. A found label
                    // counts only when its status is the stock status or the status-check option
                    // is not "1"; otherwise _isLabel stays false and b keeps the converted code.
                    // When no label row is found, the marker is returned.
                    if (GlobalObject.GoodsLabelMode && ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_OnlineCheckGoodsLabel") == "1")
                    {
                        dsLabel = GoodsLabel.SelectByID(this.txtBarcode.Text.Trim());
                        if (GenericObject.IsHasRow(dsLabel.Tables[0]))
                        {
                            if (GenericObject.ConvertToString(dsLabel.Tables[0].Rows[0]["LabelStatus"]).Equals(EipConstant.GoodsLabelStatus_Stock) ||
                                ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_ScanLabelMustCheckStatus") != "1")
                            {
                                _isLabel = true;
                                _label = GenericObject.ConvertToString(dsLabel.Tables[0].Rows[0]["LabelNo"]);
                            }
                        }
                        else
                            b = "InvalidLabelNo";
                    }
                    else if (this.txtBarcode.Text.Trim().Length > goodsLabelNumberLength)
                    {
                        // The trailing label characters are cut off. Example: with length 5, the
                        // text "AB123400017" (11 characters) gives Remove(6), which is "AB1234".
                        // Quantity is set to 1; txtBarcode_KeyDown later sets _label to the full
                        // text.
                        b = this.txtBarcode.Text.Trim().Remove(this.txtBarcode.Text.Trim().Length - goodsLabelNumberLength);
                        _isLabel = true;
                        this.regentCalcEdit1.Value = 1;
                    }
                    else
                    {//非标签条码方式下，设置默认为InvalidLabelNo
                        // Text no longer than the label length cannot be split, so the marker is
                        // returned.
                        b = "InvalidLabelNo";
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// Trimmed raw text of the box, not the converted code; ClearBarcode empties it after the
        /// scan events.
        /// </summary>
        public string Barcode
        {
            get { return this.txtBarcode.Text.Trim(); }
        }


        public string GoodsNo
        {
            get
            {
                // In barcode mode this getter and the ones below read the first row of
                // _DtGoodsDataByBardode, returning "" when the table is missing or empty; in
                // manual mode they read the controls.
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["Goods_No"]);
                    }
                    return r;
                }
                else
                {
                    // Untrimmed text of the goods-number editor.
                    return this.sltGoodsNo.Text;
                }
            }
        }

        public string GoodsName
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["Goods_Name"]);
                    }
                    return r;
                }
                else
                {
                    return _GoodsName;
                }
            }
        }

        public string ColorID
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["ColorID"]);
                    }
                    return r;
                }
                else
                {
                    // Reads the ColorID column of the lookup's selected row rather than its
                    // displayed Desc text.
                    return GenericObject.ConvertToString(this.cboColor.GetColumnValue("ColorID"));
                }
            }
        }

        public string ColorName
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["Color"]);
                    }
                    return r;
                }
                else
                {
                    // Color name from the same selected lookup row.
                    return GenericObject.ConvertToString(this.cboColor.GetColumnValue("Color"));
                }
            }
        }

        public string LongNo
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["Long"]);
                    }
                    return r;
                }
                else
                {
                    return this.cboLong.Text.Trim();
                }
            }
        }

        public string GoodsSize
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["Size"]);
                    }
                    return r;
                }
                else
                {
                    return this.cboSize.Text.Trim();
                }
            }
        }

        public string SizeFieldName
        {
            get
            {
                if (IsBarcode())
                {
                    string r = "";
                    if (_DtGoodsDataByBardode != null && _DtGoodsDataByBardode.Rows.Count > 0)
                    {
                        r = GenericObject.ConvertToString(_DtGoodsDataByBardode.Rows[0]["SizeFieldName"]);
                    }
                    return r;
                }
                else
                {
                    // Manual mode maps the chosen size to a size field name through the goods'
                    // size class and the cached dictionary table.
                    string sizeClass = BusinessCommon.GetSizeClassByGoodsNo(GoodsNo);
                    return BusinessCommon.GetSizeFieldBySize(CacheManager.GetDictTable(), sizeClass, GoodsSize);
                }
            }
        }

        public DevExpress.XtraLayout.LayoutControl GetLayoutCrl
        {
            get { return this.regentLayout1; }
        }

        /// <summary>
        /// The designer shows only the barcode item at start, so the control begins in barcode
        /// mode; SwitchInput changes the mode by hiding or showing lciBarcode.
        /// </summary>
        public bool IsBarcode()
        {
            return this.txtBarcode.Visible;
        }

        /// <summary>
        /// Also wired to clicks on the barcode and goods-number captions.
        /// </summary>
        private void lblSwitch_Click(object sender, EventArgs e)
        {
            SwitchInput(false);
        }

        /// <summary>
        /// An unforced switch needs the user to lack the ShopPosSaleMustUseBarcode right and
        /// OnlyLabelScan to be false; a forced switch from the Row setter skips both checks. Each
        /// call toggles to the other mode and moves focus to its first field.
        /// </summary>
        private void SwitchInput(bool force)
        {
            if ((!AccessRightManager.IsHaveRight("ShopPosSaleMustUseBarcode") && !OnlyLabelScan) || force)
            {
                if (!txtBarcode.Visible)
                {
                    this.lciGoodsNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciColor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciLong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciSize.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciEmpty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    this.lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    txtBarcode.Focus();
                }
                else
                {
                    this.lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciGoodsNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciColor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciLong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciSize.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciEmpty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.sltGoodsNo.Focus();
                }
            }
        }

        /// <summary>
        /// Any change of goods number invalidates the dependent choices, so the lists and texts are
        /// cleared first; a non-empty number then reloads the lists and leaves the selections
        /// empty.
        /// </summary>
        private void sltGoodsNo_EditValueChanged(object sender, EventArgs e)
        {
            this.cboLong.Properties.Items.Clear();
            this.cboColor.Properties.DataSource = null;
            this.cboSize.Properties.Items.Clear();

            this.cboLong.Text = "";
            this.cboColor.Text = "";
            this.cboSize.Text = "";
            if (this.sltGoodsNo.Text.Trim() == "")
            {
            }
            else
            {
                InitCombobox(this.sltGoodsNo.Text);
                this.cboColor.EditValue = null;
                this.cboLong.EditValue = null;
                this.cboSize.EditValue = null;

            }
        }

        /// <summary>
        /// Fills the color lookup and the length and size lists for goodsNo. Each color gets a Desc
        /// made of its ID and name joined by two spaces, such as "A01  Red". After PopulateColumns,
        /// ColorID and Color are hidden so only Desc shows, while the designer makes ColorID the
        /// value member.
        /// </summary>
        private void InitCombobox(string goodsNo)
        {
            DataTable dt = GoodsGetColorList(goodsNo);
            dt.Columns.Add("Desc", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                row["Desc"] = GenericObject.ConvertToString(row["ColorID"]).Trim() + "  " + GenericObject.ConvertToString(row["Color"]).Trim();
            }
            cboColor.Properties.DataSource = dt;
            this.cboColor.Properties.PopulateColumns();
            this.cboColor.Properties.Columns["ColorID"].Caption = "颜色编号";
            this.cboColor.Properties.Columns["Color"].Caption = "颜色说明";
            this.cboColor.Properties.Columns["Desc"].Caption = "颜色描述";
            this.cboColor.Properties.Columns["ColorID"].Visible = false;
            this.cboColor.Properties.Columns["Color"].Visible = false;


            string[] lables = GoodsGetLongList(goodsNo);
            this.cboLong.Properties.Items.Clear();
            this.cboLong.Properties.Items.AddRange(lables);

            lables = GoodsGetSizeList(goodsNo);
            this.cboSize.Properties.Items.Clear();
            this.cboSize.Properties.Items.AddRange(lables);
        }

        /// <summary>
        /// Called after a goods number is picked or entered, to preselect choices that have exactly
        /// one option; focus moves to quantity only when color, size and length were all single.
        /// </summary>
        private void GetFirstData(string goodsNo)
        {
            //颜色
            bool isFocusLng = false;
            bool isFocusSize = false;
            bool isFocusQty = false;
            if (cboColor.Properties.DataSource != null)
            {
                DataTable dtCbo = (DataTable)cboColor.Properties.DataSource;
                if (dtCbo.Rows.Count == 1)
                {
                    this.cboColor.DataBindings.Clear();
                    // A single color is bound through DataBindings to a one-row copy so that
                    // EditValue takes its ColorID; existing bindings are cleared first so only one
                    // binding on EditValue exists.
                    this.cboColor.DataBindings.Add(new Binding("EditValue", dtFirstRecord(dtCbo), "ColorID"));
                    isFocusLng = true;
                }
            }
            else
            {
                // With no color source loaded yet, focus goes to the color box.
                this.cboColor.Focus();
            }

            string[] values = GoodsGetSizeList(goodsNo);
            if (values.Length == 1)
            {
                this.cboSize.EditValue = values[0];
                isFocusSize = true;
            }

            values = GoodsGetLongList(goodsNo);
            if (values.Length == 1)
            {
                this.cboLong.EditValue = values[0];
                isFocusQty = true;
            }
            if (isFocusLng && isFocusSize && isFocusQty)
                this.regentCalcEdit1.Focus();
        }

        /// <summary>
        /// Clone copies only the columns, then the first row's values are added. It needs at least
        /// one row, and GetFirstData calls it only when there is exactly one.
        /// </summary>
        private DataTable dtFirstRecord(DataTable dt)
        {
            DataTable dtRe = dt.Clone();
            dtRe.Rows.Add(dt.Rows[0].ItemArray);
            return dtRe;
        }

        /// <summary>
        /// Reads local colors first; the server is asked only when the local list is empty,
        /// FindFromServerOfLocalNoHave is "1" and the client is online. Returns a two-column table,
        /// which is empty when neither source has colors.
        /// </summary>
        private DataTable GoodsGetColorList(string goodsNo)
        {
            bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
            GoodsColor[] colors =
            _LocalBusiness.GetGoodsColorList(goodsNo);
            if (isOnlineFindData && colors.Length == 0 && !GenericObject.IsOffline)
            {
                colors = _WsRegentGeneric.GetGoodsColorList(goodsNo);
            }
            DataTable dtReturn = new DataTable();
            dtReturn.Columns.Add("ColorID", typeof(string));
            dtReturn.Columns.Add("Color", typeof(string));
            foreach (GoodsColor color in colors)
            {
                dtReturn.Rows.Add(new object[] { color.ColorId, color.ColorName });
            }
            return dtReturn;
        }

        /// <summary>
        /// Same local-then-server rule as GoodsGetColorList, returning the inner lengths as
        /// strings.
        /// </summary>
        private string[] GoodsGetLongList(string goodsID)
        {

            bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
            string[] longs =
            _LocalBusiness.GetGoodsLongList(goodsID);
            if (isOnlineFindData && longs.Length == 0 && !GenericObject.IsOffline)
            {
                longs = _WsRegentGeneric.GetGoodsLongList(goodsID);
            }
            return longs;
        }


        /// <summary>
        /// Same local-then-server rule, returning the sizes used by InitCombobox, GetFirstData and
        /// Row.
        /// </summary>
        private string[] GoodsGetSizeList(string goodsID)
        {

            bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
            string[] sizes =
            _LocalBusiness.GetGoodsSizeList(goodsID);
            if (isOnlineFindData && sizes.Length == 0 && !GenericObject.IsOffline)
            {
                sizes = _WsRegentGeneric.GetGoodsSizeList(goodsID);
            }
            return sizes;
        }

        private void cboLong_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty goods number passes with the size cleared. A missing color or length shows a
        /// message, clears the size and moves focus to that field without cancelling. A typed size
        /// not in the list cancels validation so focus stays; an empty size passes.
        /// </summary>
        private void cboSize_Validating(object sender, CancelEventArgs e)
        {

            if (string.IsNullOrEmpty(this.sltGoodsNo.Text.Trim()))
            {
                cboSize.Text = "";
                e.Cancel = false;
                return;
            }
            if (string.IsNullOrEmpty(this.cboColor.Text.Trim()))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入颜色"));
                cboSize.Text = "";
                this.cboColor.Focus();
                e.Cancel = false;

                return;
            }
            if (string.IsNullOrEmpty(this.cboLong.Text.Trim()))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入内长"));
                cboSize.Text = "";
                this.cboLong.Focus();
                e.Cancel = false;
                return;
            }
            if (this.cboSize.Text.Trim() != "" && cboSize.Properties.Items.IndexOf(cboSize.Text.Trim()) < 0)
            {
                Utility.ShowMessage("该尺码不存在！");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A typed length not in the list keeps focus; a valid or empty length refilters the sizes.
        /// </summary>
        private void cboLong_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboLong.Text.Trim() != "" && cboLong.Properties.Items.IndexOf(cboLong.Text.Trim()) < 0)
            {
                Utility.ShowMessage("该内长不存在！");

                e.Cancel = true;
            }
            else
                RefreshSizeItems();
        }

        /// <summary>
        /// Every color validation refilters the sizes.
        /// </summary>
        private void cboColor_Validating(object sender, CancelEventArgs e)
        {

            RefreshSizeItems();
        }

        /// <summary>
        /// Clears the size. When online and goods number, color and length are all filled, it
        /// reloads sizes from BusinessCommon.GoodsGetSizeList without the suspended ones; otherwise
        /// the earlier list stays. It walks backwards so a removal doesn't shift entries still to
        /// be checked. Example: sizes S, M and L with M suspended leave S and L; if only one size
        /// remains, it is selected.
        /// </summary>
        void RefreshSizeItems()
        {
            this.cboSize.Text = "";
            //离线不过滤
            if (GenericObject.IsOffline)
                return;
            //货号、颜色、内长为空不过滤
            string goodsNo = this.sltGoodsNo.Text;
            if (string.IsNullOrWhiteSpace(goodsNo))
                return;
            string color = ConvertService.ConvertToString(this.cboColor.EditValue);
            if (string.IsNullOrWhiteSpace(color))
                return;
            string goodsLong = this.cboLong.Text;
            if (string.IsNullOrWhiteSpace(goodsLong))
                return;

            string sizeClass = BusinessCommon.GetSizeClassByGoodsNo(goodsNo);
            string[] ary = BusinessCommon.GoodsGetSizeList(goodsNo);
            DataRow drCancel = BusinessCommon.GetGoodsSizeCancelDetail(goodsNo, color, goodsLong);
            List<string> lst = new List<string>(ary);
            for (int i = lst.Count - 1; i >= 0; i--)
            {
                string size = ConvertService.ConvertToString(lst[i]).Trim();
                if (BusinessCommon.CheckGoodsSizeCancelBySize(drCancel, goodsNo, color, goodsLong, size, sizeClass))
                {
                    lst.Remove(size);
                }
            }
            cboSize.Properties.Items.Clear();
            cboSize.Properties.Items.AddRange(lst);
            if (lst.Count == 1)
            {
                cboSize.EditValue = ConvertService.ConvertToString(lst[0]).Trim();
            }
        }

        /// <summary>
        /// Returns true unless a handler set Cancel, including when nobody subscribes; the delegate
        /// is copied to a local before the null check.
        /// </summary>
        private bool OnScanBefore()
        {
            var h = ScanBefore;
            ScanBeforeEventArgs e = new ScanBeforeEventArgs();
            if (h != null)
                h(this, e);
            return !e.Cancel;
        }

        /// <summary>
        /// Raised with no ScanBefore check.
        /// </summary>
        private void OnScanCompletedByGoodsNo()
        {
            var h = ScanCompletedByGoodsNo;
            if (h != null)
                h(this, new EventArgs());
        }

        private void OnScanCompletedByBarcode()
        {
            var h = ScanCompletedByBarcode;
            if (h != null)
                h(this, new EventArgs());
        }

        /// <summary>
        /// ScanCompleted is skipped when ScanBefore cancels.
        /// </summary>
        private void OnScanCompleted()
        {
            if (!OnScanBefore())
                return;
            var h = ScanCompleted;
            if (h != null)
                h(this, new EventArgs());
        }

        //销售员扫描完成事件
        private void OnSalesmanScanCompleted()
        {
            // From the "sm " path _blnInputSM is true, so ScanBefore is not consulted; any other
            // call goes through it.
            if (!_blnInputSM)
            {
                //由于扫描员是单独输入，因此不能用条码区输入完成事件
                if (!OnScanBefore())
                    return;
            }

            var h = SalesmanScanCompleted;
            if (h != null)
                h(this, new EventArgs());
        }

        /// <summary>
        /// 不处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegentBarcodeScan_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Lets the host form forward key presses; F11 toggles the mode under the same rules as
        /// clicking the switch label.
        /// </summary>
        public void SwitchInput(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                this.lblSwitch_Click(null, null);
            }
        }

        /// <summary>
        /// Created on the first "sm " entry and reused afterwards.
        /// </summary>
        private Regent.PosOne.Dictionary dictionary = null;

        /// <summary>
        /// Enter ends an entry: either a salesman selection or a barcode or label scan. Other keys
        /// do nothing here.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            _blnInputSM = false;
            if (e.KeyCode == Keys.Return)
            {
                // "sm " followed by an ID, in any letter case, selects a salesman instead of
                // goods. Example: "SM 0012" looks up "0012" for _CustomerID, and a null result
                // shows a message and clears Salesman. Either way the goods lookup is skipped.
                if (txtBarcode.Text.Trim().StartsWith("sm ", StringComparison.OrdinalIgnoreCase))
                {//输入业务员
                    if (dictionary == null)
                        dictionary = new Regent.PosOne.Dictionary();
                    string selManID = txtBarcode.Text.Trim().Substring(3);
                    selManID = dictionary.GetSalesManByCustomer(selManID, _CustomerID);
                    if (selManID != null)
                    {
                        _blnInputSM = true;
                        _Salesman = selManID;
                        txtBarcode.Text = "";
                        //销售员扫描事件
                        OnSalesmanScanCompleted();
                        _blnInputSM = false;
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("pos", "NoisBuisnessMan"));
                        txtBarcode.Text = "";
                        _Salesman = "";
                    } 
                    return;
                }
                // An optional plugin implementing IBarcodeBeforeScan can rewrite the text first.
                // An empty result ends the scan, while text longer than input_Barcode_Max_Lenght
                // characters only shows a warning before the scan continues.
                PluginManager.PluginManager pm = new PluginManager.PluginManager();
                object obj = pm.GetPluginFunction(typeof(IBarcodeBeforeScan).Name);
                IBarcodeBeforeScan beforeBarcodeScan = (IBarcodeBeforeScan)obj;
                if (beforeBarcodeScan != null)
                {
                    txtBarcode.Text = beforeBarcodeScan.BarcodeBeforeScan(txtBarcode.Text);
                    if (string.IsNullOrEmpty(txtBarcode.Text.Trim()))
                    {
                        return;
                    }
                    if (txtBarcode.Text.Trim().Length > input_Barcode_Max_Lenght)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("条形码长度超过{0}，请检查！", input_Barcode_Max_Lenght));
                    }
                }
                // Reset before GetBarcode, which only ever sets the flag to true.
                _isLabel = false;
                #region 查询条形码
                DataSet dsLabel = null;
                string barcode = GetBarcode(ref dsLabel);
                bool r = false;
                bool isOnlineFindData = false;
                // This test, repeated twice below, is true for a normal barcode and false only for
                // a label found through the online label check; such labels skip the existence
                // check and use the label branch.
                if (!(_isLabel && GlobalObject.GoodsLabelMode) ||
                    !(ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_OnlineCheckGoodsLabel") == "1"))
                {
                    isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
                    if (!isOnlineFindData)
                    {
                        // Local check with no fallback; with the option set, the customer-brand
                        // check is used instead.
                        r = _LocalBusiness.IsExistBarcode(GlobalRegent.StaticUserID, barcode);
                    }
                    else
                    {
                        r = Utility.IsExistBarcodeByCustBrand(_CustomerID, GlobalRegent.StaticUserID, barcode);
                    }
                }
                // An unknown barcode ends the scan with a message and cleared inputs.
                if (!r && (!(_isLabel && GlobalObject.GoodsLabelMode) ||
                    !(ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_OnlineCheckGoodsLabel") == "1")))
                {
                    Utility.ShowMessage(LanguageManager.GetLanguage("", "", "条码不存在"));
                    ClearBarcode();
                    return;
                }

                #region 条形码扫描
                if (!(_isLabel && GlobalObject.GoodsLabelMode) ||
                    !(ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_OnlineCheckGoodsLabel") == "1"))
                {
                    _BarcodeObject = null;
                    // When GetRetailPriceOnlyOnLine is "1", the offline lookup is skipped and only
                    // the server is asked, under the same option and online conditions. If neither
                    // lookup runs or both miss, _BarcodeObject stays null and Row returns null.
                    if (_WsRegentGeneric.GetOptions("GetRetailPriceOnlyOnLine") != "1")
                        _BarcodeObject = _WsRegentGeneric.GetGoods2ByBarcode2Offline(barcode, _CustomerID);
                    if (isOnlineFindData && _BarcodeObject == null && !GenericObject.IsOffline)
                    {
                        _BarcodeObject = _WsRegentGeneric.GetGoods2ByBarcode2(barcode, _CustomerID);
                    }
                    // _label holds the full box text here even though the scan was not a label.
                    _label = this.txtBarcode.Text.Trim();
                }
                #endregion 条形码扫描
                #region 标签码扫描
                else
                {
                    if (GenericObject.IsHasRow(dsLabel.Tables[0]))
                    {
                        DataRow goodsLabel = dsLabel.Tables[0].Rows[0];
                        // With GoodsLabelScanControlUnit set to "1", a label whose trimmed
                        // Customer_ID differs from the shop ID, ignoring case, is refused.
                        if (_WsRegentGeneric.GetOptions("GoodsLabelScanControlUnit") == "1")
                        {
                            if (!GlobalRegent.GlobalRegentObject.ShopID.Equals(GenericObject.ConvertToString(goodsLabel["Customer_ID"]).Trim(), StringComparison.OrdinalIgnoreCase))
                            {
                                BusinessCommon.ShowMessage(string.Format("标签{0}不属于店铺{1}", this._label, this._CustomerID));
                                ClearBarcode();
                                return;
                            }
                        }
                        isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";

                        var goodsNo = GenericObject.ConvertToString(goodsLabel["Goods_No"]);
                        var colorID = GenericObject.ConvertToString(goodsLabel["ColorID"]);
                        var goodsLong = GenericObject.ConvertToString(goodsLabel["Long"]);
                        var sizze = GenericObject.ConvertToString(goodsLabel["Size"]);
                        // The goods are looked up by the label's goods number, color, length and
                        // size, offline first and then online under the usual option.
                        _GoodsObject =
                        _WsRegentGeneric.GetGoods2ByDetailOffline(goodsNo,
                        _CustomerID, colorID, goodsLong, sizze);
                        if (isOnlineFindData && _GoodsObject == null && !GenericObject.IsOffline)
                        {
                            _GoodsObject = _WsRegentGeneric.GetGoods2ByDetail(goodsNo, _CustomerID, colorID, goodsLong, sizze);
                        }
                        if (_GoodsObject == null)
                        {
                            Utility.ShowMessage("货号不存在或者没权限");
                            ClearBarcode();
                            return;
                        }

                        // A Goods2 is built from the label's detail and the goods' prices, so that
                        // Row and the size check treat a label like a barcode; Barcode is empty
                        // and quantity is set to 1.
                        _BarcodeObject = new Goods2();
                        _BarcodeObject.GoodsId = _GoodsObject.GoodsId;
                        _BarcodeObject.GoodsName = _GoodsObject.GoodsName;
                        _BarcodeObject.ColorId = colorID;
                        _BarcodeObject.ColorName = GenericObject.ConvertToString(goodsLabel["Color"]);
                        _BarcodeObject.GoodsLong = goodsLong;
                        _BarcodeObject.GoodsSize = sizze;
                        _BarcodeObject.UnitPrice = _GoodsObject.UnitPrice;
                        _BarcodeObject.RetailPrice = _GoodsObject.RetailPrice;
                        _BarcodeObject.Barcode = "";
                        _BarcodeObject.Brand = _GoodsObject.Brand;
                        _BarcodeObject.SpecPrice = _GoodsObject.SpecPrice;
                        _BarcodeObject.Reserve1 = _GoodsObject.Reserve1;
                        this.regentCalcEdit1.Value = 1;
                        _BarcodeObject.Item = _GoodsObject.Item;
                        _BarcodeObject.SizeClass = _GoodsObject.SizeClass;
                    }
                }
                #endregion 标签码扫描
                #endregion 查询条码

                // The row count of GoodsSizeCancelDetail is fetched once per control while online.
                // The value -1 means not yet fetched, so scans made offline retry later, and a
                // count of 0 turns the size check off for this instance.
                if (sizeCancelRowsCount == -1 && !GenericObject.IsOffline)
                {
                    DataTable countDict = Torvoza.Com.Agent.Common.SelectTableDataByID("GoodsSizeCancelDetail", "Count(1)", "", "");
                    sizeCancelRowsCount = GenericObject.ConvertToInt(countDict.Rows[0][0]);
                }

                //获取到货品后检查尺码是否挂起
                if (sizeCancelRowsCount > 0 && _BarcodeObject != null)
                {
                    if (!GenericObject.IsOffline)
                    {
                        string sizeClass = _BarcodeObject.SizeClass;
                        // A suspended size for this goods, color, length and size ends the scan;
                        // offline this check is skipped.
                        bool isSizeCancel = BusinessCommon.CheckGoodsSizeCancelBySize(_BarcodeObject.GoodsId, _BarcodeObject.ColorId, _BarcodeObject.GoodsLong, _BarcodeObject.GoodsSize, sizeClass);
                        if (isSizeCancel)
                        {
                            Utility.ShowMessage(LanguageManager.GetLanguage("", "", "该货品尺码已停用"));
                            ClearBarcode();
                            return;
                        }
                    }
                }

                // Handlers run before ClearBarcode, so they still see Row, Label, IsLabel and
                // Quantity; ScanCompletedByBarcode fires even if ScanBefore then cancels
                // ScanCompleted.
                OnScanCompletedByBarcode();
                OnScanCompleted();
                ClearBarcode();
            }
        }

        /// <summary>
        /// Resets the scan inputs and label state and returns focus to the box; _BarcodeObject and
        /// the salesman are kept.
        /// </summary>
        private void ClearBarcode()
        {
            this.txtBarcode.Text = "";
            this.txtBarcode.Focus();
            this.regentCalcEdit1.Value = 1;
            _isLabel = false;
            _label = "";
        }

        /// <summary>
        /// True when the current scan was read as a label; set in GetBarcode and reset at the start
        /// of each scan.
        /// </summary>
        private bool _isLabel = false;

        /// <summary>
        /// Label number for an online label scan, or the raw box text for a barcode scan.
        /// </summary>
        private string _label = "";

        private DataRow _DrSpecialGoodsInfo = null;

        /// <summary>
        /// Limit used only for a warning after a plugin rewrite.
        /// </summary>
        public readonly int input_Barcode_Max_Lenght = 100;

        /// <summary>
        /// The manual commit. BarcodeScan_Load wires it to the Validated event of either the size
        /// box or the quantity editor according to PosInputGoodsAtSize; Enter in quantity and the
        /// Row setter also call it directly.
        /// </summary>
        private void cboSize_Validated(object sender, EventArgs e)
        {
            if (blOfisClearByGoodsScaned)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.cboSize.Text.Trim()))
            {
                return;
            }
            // Color counts as missing only when both its text and its EditValue are empty.
            if (this.cboColor.Text.Trim() == "" && GenericObject.ConvertToString(this.cboColor.EditValue) == "")
            {
                Utility.ShowMessage("颜色不能为空！");
                this.cboColor.Focus();
                return;
            }
            if (this.cboLong.Text.Trim() == "")
            {
                Utility.ShowMessage("内长不能为空！");
                this.cboLong.Focus();
                return;
            }
            //离线方式下不查询
            bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
            // Cleared first so a failed lookup leaves null; the events are raised anyway, and Row
            // then returns null in manual mode.
            _GoodsObject = null;
            //不耗时，为减少对服务器压力，采用离线
            if (_WsRegentGeneric.GetOptions("GetRetailPriceOnlyOnLine") != "1")
                _GoodsObject = _WsRegentGeneric.GetGoods2ByDetailOffline(this.sltGoodsNo.Text.Trim(), _CustomerID, this.ColorID, this.LongNo, this.GoodsSize);
            if (isOnlineFindData && _GoodsObject == null && !GenericObject.IsOffline)
            {
                _GoodsObject = _WsRegentGeneric.GetGoods2ByDetail(this.sltGoodsNo.Text.Trim(), _CustomerID, this.ColorID, this.LongNo, this.GoodsSize);
            }
            OnScanCompletedByGoodsNo();
            // Reset before every raise, so a handler must set IsClearByGoodsScaned to false each
            // time to keep the entry.
            isClearByGoodsScaned = true;//By Default
            _isLabel = false;
            OnScanCompleted();
            // When the entry is kept, focus returns to the size box under the guard flag;
            // otherwise all manual inputs are cleared.
            if (!isClearByGoodsScaned)
            {
                blOfisClearByGoodsScaned = true;
                this.cboSize.Focus();
                blOfisClearByGoodsScaned = false;
            }
            else
            {
                blOfisClearByGoodsScaned = false;
                ClearGoodsScanInfo();
            }
        }

        /// <summary>
        /// Clears the manual inputs, sets quantity to 1 and returns focus to the goods number for
        /// the next item.
        /// </summary>
        private void ClearGoodsScanInfo()
        {
            this.cboColor.Properties.DataSource = null;
            this.cboLong.Properties.Items.Clear();
            this.regentCalcEdit1.Value = 1;
            this.sltGoodsNo.Text = "";
            this.cboColor.Text = "";
            this.cboLong.Text = "";
            this.cboSize.Text = "";
            this.sltGoodsNo.Focus();
        }

        /// <summary>
        /// The ellipsis button, which the designer also binds to F4, opens the goods picker; a
        /// confirmed choice fills the number and moves focus to color, and any non-empty number
        /// then gets single-option preselection.
        /// </summary>
        private void sltGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FormFilterTableGoods frm = new FormFilterTableGoods(GlobalRegent.GlobalRegentObject);
            frm.FormID = "AcceptGoods";
            frm.Text = "货品选择";
            frm.FilterTagID = "货号或助记码";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.sltGoodsNo.Text = frm.DataRowReturn["GoodsID"].ToString().Trim();
                this.cboColor.Focus();
            }
            frm.Dispose();
            if (!string.IsNullOrEmpty(this.sltGoodsNo.Text))
            {
                GetFirstData(sltGoodsNo.Text);
            }
        }

        /// <summary>
        /// Enter on an empty number opens the same picker, and on a filled number it moves focus to
        /// color; in both cases a non-empty number then goes through GetFirstData.
        /// </summary>
        private void sltGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (this.sltGoodsNo.Text.Trim() == "")
                {
                    FormFilterTableGoods frm = new FormFilterTableGoods(GlobalRegent.GlobalRegentObject);
                    frm.FormID = "AcceptGoods";
                    frm.Text = "货品选择";
                    frm.FilterTagID = "货号或助记码";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.sltGoodsNo.Text = frm.DataRowReturn["GoodsID"].ToString().Trim();
                        this.cboColor.Focus();
                    }
                    frm.Dispose();
                }
                else
                {
                    this.cboColor.Focus();
                }
                if (!string.IsNullOrEmpty(this.sltGoodsNo.Text))
                {
                    GetFirstData(sltGoodsNo.Text);
                }
            }
        }

        /// <summary>
        /// Skips values that have not changed. A non-empty number is checked locally, or per
        /// customer brand when the server option is set; an unknown number shows a message and is
        /// cleared and refocused without cancelling, and a known one reloads the lists.
        /// </summary>
        private void sltGoodsNo_Validating(object sender, CancelEventArgs e)
        {
            if (this.sltGoodsNo.EditValue == this.sltGoodsNo.OldEditValue)
            { return; }
            if (this.sltGoodsNo.Text.Trim() != "")
            {
                bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";
                bool r;
                if (!isOnlineFindData)
                {
                    r = _LocalBusiness.IsExistGoods(GlobalRegent.StaticUserID, this.sltGoodsNo.Text.Trim());
                }
                else
                {
                    r = Utility.IsExistGoodsByCustBrand(_CustomerID, GlobalRegent.StaticUserID, this.sltGoodsNo.Text);
                }
                if (!r)
                {
                    Utility.ShowMessage("货号不存在或者没权限");
                    this.sltGoodsNo.Text = "";
                    this.sltGoodsNo.Focus();
                    return;
                }
                InitCombobox(this.sltGoodsNo.Text);
            }
        }

        /// <summary>
        /// Outside design mode, creates the service client and picks the commit trigger: "1"
        /// commits when the size box is validated, and any other value commits when quantity is
        /// validated. The quantity mask below applies in both cases.
        /// </summary>
        private void BarcodeScan_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                _WsRegentGeneric = new WebServiceRegentGeneric();
                this._WsRegentGeneric = new WebServiceRegentGeneric();
                //数量尺码 顺序
                if (_WsRegentGeneric.GetOptions("PosInputGoodsAtSize") == "1")//尺码,数量
                    this.cboSize.Validated += cboSize_Validated;
                else
                    this.regentCalcEdit1.Validated += cboSize_Validated;
            }
            this.regentCalcEdit1.Properties.Mask.MaskType = MaskType.RegEx;
            if (GlobalObject.SizeQtyFieldTypeDecimal)
            {
                // Decimal quantities allow up to two decimal places, such as "2.5" or "3.25", with
                // a minimum of 0.01; otherwise only digits are allowed, with a minimum of 1.
                this.regentCalcEdit1.Properties.Mask.EditMask = @"\d+(\.\d{1,2})?";
                this.regentCalcEdit1.Properties.MinValue = 0.01M;
            }
            else
            {
                this.regentCalcEdit1.Properties.Mask.EditMask = @"\d*";
                this.regentCalcEdit1.Properties.MinValue = 1;
            }
        }

        /// <summary>
        /// Enter in the quantity editor commits the entry directly.
        /// </summary>
        private void regentCalcEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cboSize_Validated(null, null);
            }
        }

        /// <summary>
        /// With the size commit option "1", Enter in the size box is marked handled and sends focus
        /// to the goods number; leaving the size box then raises its Validated handler, which
        /// commits.
        /// </summary>
        void cboSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (_WsRegentGeneric.GetOptions("PosInputGoodsAtSize") == "1")
                {
                    e.Handled = true;
                    this.sltGoodsNo.Focus();
                }
            }
        }

        /// <summary>
        /// Public entry for a goods number chosen elsewhere: looks up the goods with empty color,
        /// length and size, clears the barcode text, and raises ScanCompleted with isAutoGoods set
        /// so that Row fills in the first color, length and size. Unknown goods only show a
        /// message, and ScanCompletedByGoodsNo is not raised.
        /// </summary>
        public void RaiseScanCompletedByGoodsNo(string goodsNo)
        {
            bool isOnlineFindData = _WsRegentGeneric.GetOptions("FindFromServerOfLocalNoHave") == "1";

            string colorID = "";
            string goodsLong = "";
            string goodsSize = "";
            this.txtBarcode.Text = string.Empty;

            _GoodsObject = _WsRegentGeneric.GetGoods2ByDetailOffline(goodsNo,
           _CustomerID, colorID, goodsLong, goodsSize);

            if (isOnlineFindData && _GoodsObject == null && !GenericObject.IsOffline)
            {
                _GoodsObject = _WsRegentGeneric.GetGoods2ByDetail(goodsNo, _CustomerID, colorID, goodsLong, goodsSize);
            }

            if (_GoodsObject == null)
            {
                Utility.ShowMessage("货号不存在或者没权限");
            }
            else
            {
                isAutoGoods = true;
                try
                {
                    OnScanCompleted();
                }
                finally
                {
                    // The finally block resets the flag even if a handler throws, so later Row
                    // reads use the normal branches.
                    isAutoGoods = false;
                }
            }
        }

        /// <summary>
        /// True only while RaiseScanCompletedByGoodsNo raises ScanCompleted.
        /// </summary>
        private bool isAutoGoods = false;

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl regentLayout1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSize;
        private DevExpress.XtraEditors.ComboBoxEdit cboLong;
        /// <summary>
        /// Lookup editor whose value is ColorID and whose displayed text is Desc.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboColor;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.ButtonEdit sltGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblSwitch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciGoodsNo;
        private DevExpress.XtraLayout.LayoutControlItem lciBarcode;
        private DevExpress.XtraLayout.LayoutControlItem lciColor;
        private DevExpress.XtraLayout.LayoutControlItem lciLong;
        private DevExpress.XtraLayout.LayoutControlItem lciSize;
        /// <summary>
        /// Quantity editor; the designer gives it a default of 1 and a maximum of 99999.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit regentCalcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lciQuantity;
        private DevExpress.XtraLayout.EmptySpaceItem lciEmpty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At start only the barcode and quantity items are visible, while goods number, color,
        /// length, size and the switch label are hidden. Clicks on the barcode and goods-number
        /// captions toggle the mode, and the color, length and size boxes move to the next control
        /// on Enter.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.regentLayout1 = new DevExpress.XtraLayout.LayoutControl();
            this.regentCalcEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.cboSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLong = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.sltGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSwitch = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciGoodsNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.regentLayout1)).BeginInit();
            this.regentLayout1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regentCalcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // regentLayout1
            // 
            this.regentLayout1.AllowCustomization = false;
            this.regentLayout1.Controls.Add(this.regentCalcEdit1);
            this.regentLayout1.Controls.Add(this.cboSize);
            this.regentLayout1.Controls.Add(this.cboLong);
            this.regentLayout1.Controls.Add(this.cboColor);
            this.regentLayout1.Controls.Add(this.txtBarcode);
            this.regentLayout1.Controls.Add(this.sltGoodsNo);
            this.regentLayout1.Controls.Add(this.lblSwitch);
            this.regentLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regentLayout1.Location = new System.Drawing.Point(0, 0);
            this.regentLayout1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.regentLayout1.Name = "regentLayout1";
            this.regentLayout1.Root = this.layoutControlGroup1;
            this.regentLayout1.Size = new System.Drawing.Size(1073, 41);
            this.regentLayout1.TabIndex = 0;
            this.regentLayout1.Text = "regentLayout1";
            // 
            // regentCalcEdit1
            // 
            this.regentCalcEdit1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.regentCalcEdit1.Location = new System.Drawing.Point(919, 5);
            this.regentCalcEdit1.Name = "regentCalcEdit1";
            this.regentCalcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.regentCalcEdit1.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.regentCalcEdit1.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.regentCalcEdit1.Size = new System.Drawing.Size(71, 24);
            this.regentCalcEdit1.StyleController = this.regentLayout1;
            this.regentCalcEdit1.TabIndex = 11;
            this.regentCalcEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.regentCalcEdit1_KeyDown);
            // 
            // cboSize
            // 
            this.cboSize.EditValue = "";
            this.cboSize.EnterMoveNextControl = true;
            this.cboSize.Location = new System.Drawing.Point(793, 5);
            this.cboSize.Name = "cboSize";
            this.cboSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSize.Size = new System.Drawing.Size(71, 24);
            this.cboSize.StyleController = this.regentLayout1;
            this.cboSize.TabIndex = 10;
            this.cboSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSize_KeyDown);
            this.cboSize.Validating += new System.ComponentModel.CancelEventHandler(this.cboSize_Validating);
            // 
            // cboLong
            // 
            this.cboLong.EditValue = "";
            this.cboLong.EnterMoveNextControl = true;
            this.cboLong.Location = new System.Drawing.Point(667, 5);
            this.cboLong.Name = "cboLong";
            this.cboLong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLong.Size = new System.Drawing.Size(71, 24);
            this.cboLong.StyleController = this.regentLayout1;
            this.cboLong.TabIndex = 9;
            this.cboLong.EditValueChanged += new System.EventHandler(this.cboLong_EditValueChanged);
            this.cboLong.Validating += new System.ComponentModel.CancelEventHandler(this.cboLong_Validating);
            // 
            // cboColor
            // 
            this.cboColor.EditValue = "";
            this.cboColor.EnterMoveNextControl = true;
            this.cboColor.Location = new System.Drawing.Point(481, 5);
            this.cboColor.Name = "cboColor";
            this.cboColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColor.Properties.DisplayMember = "Desc";
            this.cboColor.Properties.NullText = "";
            this.cboColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboColor.Properties.ValueMember = "ColorID";
            this.cboColor.Size = new System.Drawing.Size(131, 24);
            this.cboColor.StyleController = this.regentLayout1;
            this.cboColor.TabIndex = 8;
            this.cboColor.Validating += new System.ComponentModel.CancelEventHandler(this.cboColor_Validating);
            // 
            // txtBarcode
            // 
            this.txtBarcode.EditValue = "";
            this.txtBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBarcode.Location = new System.Drawing.Point(50, 5);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(196, 24);
            this.txtBarcode.StyleController = this.regentLayout1;
            this.txtBarcode.TabIndex = 7;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // sltGoodsNo
            // 
            this.sltGoodsNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.sltGoodsNo.Location = new System.Drawing.Point(301, 5);
            this.sltGoodsNo.Name = "sltGoodsNo";
            this.sltGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltGoodsNo.Properties.ValidateOnEnterKey = true;
            this.sltGoodsNo.Size = new System.Drawing.Size(125, 24);
            this.sltGoodsNo.StyleController = this.regentLayout1;
            this.sltGoodsNo.TabIndex = 6;
            this.sltGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sltGoodsNo_ButtonClick);
            this.sltGoodsNo.EditValueChanged += new System.EventHandler(this.sltGoodsNo_EditValueChanged);
            this.sltGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sltGoodsNo_KeyDown);
            this.sltGoodsNo.Validating += new System.ComponentModel.CancelEventHandler(this.sltGoodsNo_Validating);
            // 
            // lblSwitch
            // 
            this.lblSwitch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSwitch.Location = new System.Drawing.Point(1000, 5);
            this.lblSwitch.Name = "lblSwitch";
            this.lblSwitch.Size = new System.Drawing.Size(54, 18);
            this.lblSwitch.StyleController = this.regentLayout1;
            this.lblSwitch.TabIndex = 5;
            this.lblSwitch.Text = "F11切换";
            this.lblSwitch.Click += new System.EventHandler(this.lblSwitch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciQuantity,
            this.lciEmpty,
            this.lciGoodsNo,
            this.lciColor,
            this.lciLong,
            this.lciSize,
            this.lciBarcode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1073, 41);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblSwitch;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(995, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(64, 41);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciQuantity
            // 
            this.lciQuantity.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciQuantity.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciQuantity.Control = this.regentCalcEdit1;
            this.lciQuantity.CustomizationFormText = "数量:";
            this.lciQuantity.Location = new System.Drawing.Point(869, 0);
            this.lciQuantity.MaxSize = new System.Drawing.Size(150, 32);
            this.lciQuantity.MinSize = new System.Drawing.Size(106, 32);
            this.lciQuantity.Name = "lciQuantity";
            this.lciQuantity.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciQuantity.Size = new System.Drawing.Size(126, 41);
            this.lciQuantity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciQuantity.Text = "数量:";
            this.lciQuantity.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciQuantity.TextSize = new System.Drawing.Size(40, 14);
            this.lciQuantity.TextToControlDistance = 5;
            // 
            // lciEmpty
            // 
            this.lciEmpty.AllowHotTrack = false;
            this.lciEmpty.CustomizationFormText = "lciEmpty";
            this.lciEmpty.Location = new System.Drawing.Point(1059, 0);
            this.lciEmpty.Name = "lciEmpty";
            this.lciEmpty.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEmpty.Size = new System.Drawing.Size(14, 41);
            this.lciEmpty.Text = "lciEmpty";
            this.lciEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciGoodsNo
            // 
            this.lciGoodsNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lciGoodsNo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.lciGoodsNo.AppearanceItemCaption.Options.UseFont = true;
            this.lciGoodsNo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciGoodsNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciGoodsNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciGoodsNo.Control = this.sltGoodsNo;
            this.lciGoodsNo.CustomizationFormText = "货号:";
            this.lciGoodsNo.Location = new System.Drawing.Point(251, 0);
            this.lciGoodsNo.MaxSize = new System.Drawing.Size(180, 32);
            this.lciGoodsNo.MinSize = new System.Drawing.Size(180, 32);
            this.lciGoodsNo.Name = "lciGoodsNo";
            this.lciGoodsNo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciGoodsNo.Size = new System.Drawing.Size(180, 41);
            this.lciGoodsNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGoodsNo.Text = "货号:";
            this.lciGoodsNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGoodsNo.TextSize = new System.Drawing.Size(40, 14);
            this.lciGoodsNo.TextToControlDistance = 5;
            this.lciGoodsNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciGoodsNo.Click += new System.EventHandler(this.lblSwitch_Click);
            // 
            // lciColor
            // 
            this.lciColor.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciColor.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciColor.Control = this.cboColor;
            this.lciColor.CustomizationFormText = "颜色:";
            this.lciColor.Location = new System.Drawing.Point(431, 0);
            this.lciColor.Name = "lciColor";
            this.lciColor.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciColor.Size = new System.Drawing.Size(186, 41);
            this.lciColor.Text = "颜色:";
            this.lciColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciColor.TextSize = new System.Drawing.Size(40, 14);
            this.lciColor.TextToControlDistance = 5;
            this.lciColor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciLong
            // 
            this.lciLong.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLong.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLong.Control = this.cboLong;
            this.lciLong.CustomizationFormText = "内长:";
            this.lciLong.Location = new System.Drawing.Point(617, 0);
            this.lciLong.Name = "lciLong";
            this.lciLong.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciLong.Size = new System.Drawing.Size(126, 41);
            this.lciLong.Text = "内长:";
            this.lciLong.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciLong.TextSize = new System.Drawing.Size(40, 14);
            this.lciLong.TextToControlDistance = 5;
            this.lciLong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSize
            // 
            this.lciSize.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciSize.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciSize.Control = this.cboSize;
            this.lciSize.CustomizationFormText = "尺码:";
            this.lciSize.Location = new System.Drawing.Point(743, 0);
            this.lciSize.Name = "lciSize";
            this.lciSize.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciSize.Size = new System.Drawing.Size(126, 41);
            this.lciSize.Text = "尺码:";
            this.lciSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciSize.TextSize = new System.Drawing.Size(40, 14);
            this.lciSize.TextToControlDistance = 5;
            this.lciSize.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciBarcode
            // 
            this.lciBarcode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lciBarcode.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.lciBarcode.AppearanceItemCaption.Options.UseFont = true;
            this.lciBarcode.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciBarcode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciBarcode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciBarcode.Control = this.txtBarcode;
            this.lciBarcode.CustomizationFormText = "条形码:";
            this.lciBarcode.Location = new System.Drawing.Point(0, 0);
            this.lciBarcode.MaxSize = new System.Drawing.Size(0, 32);
            this.lciBarcode.MinSize = new System.Drawing.Size(220, 32);
            this.lciBarcode.Name = "lciBarcode";
            this.lciBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBarcode.Size = new System.Drawing.Size(251, 41);
            this.lciBarcode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBarcode.Text = "条形码:";
            this.lciBarcode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciBarcode.TextSize = new System.Drawing.Size(40, 14);
            this.lciBarcode.TextToControlDistance = 5;
            this.lciBarcode.Click += new System.EventHandler(this.lblSwitch_Click);
            // 
            // BarcodeScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.regentLayout1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BarcodeScan";
            this.Size = new System.Drawing.Size(1073, 41);
            this.Load += new System.EventHandler(this.BarcodeScan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegentBarcodeScan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.regentLayout1)).EndInit();
            this.regentLayout1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regentCalcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
