/*
 * Prepares the retail order form: it fills the lookup and combo editors from cached tables and
 * system options, loads an existing order when an order ID is set, switches editors and toolbar
 * items for browse, new and update states, and builds the toolbar. InitData and SetControlStatus
 * both query _BarManager, which ToolbarSetting creates, so unless other code has already set it
 * the toolbar has to be built before either runs. SetControlStatus calls SetControlStatusUpdate
 * for the header fields and records the state in CurrentEditStatus. SelectedIndexChanged keeps a
 * goods row's barcode and colour name in step with its style, colour, length and size.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.RetailOrder.Interface;
using Torvoza.Kingshop.RetailOrder;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 零售订单
    /// </summary>
    public partial class frmRetailOrder : Torvoza.Controls.FormBill
    {
        #region 私有方法

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            #region 电商渠道加载

            // The seller selector shows SellerNo but stores KSCustomer_ID; FieldCaptionList and
            // FieldList pair up by position, so their two arrays must stay in the same order.
            DataSet dsSeller = CacheData.DsKS2_Seller;
            selectSellerNo.DataSource = dsSeller.Tables[0];
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            #endregion

            #region 支付状态加载

            // PopulateColumns builds the popup columns from the table, and hiding Columns[0]
            // relies on the ID column coming first, leaving only the status text. ItemIndex = 1
            // preselects the second row, not the first. Each popup here is at least the editor's
            // width minus 16 pixels.
            DataSet dsOrderStatus = CacheData.DSKS2_OrderStatus;
            lookUpPayStatus.Properties.DataSource = dsOrderStatus.Tables[0];
            lookUpPayStatus.Properties.ValueMember = "ID";
            lookUpPayStatus.Properties.DisplayMember = "Status";
            lookUpPayStatus.Properties.ShowHeader = false;
            lookUpPayStatus.Properties.PopulateColumns();
            lookUpPayStatus.Properties.Columns[0].Visible = false;
            lookUpPayStatus.Properties.PopupFormMinSize = new Size(lookUpPayStatus.Size.Width - 16, 0);
            lookUpPayStatus.ItemIndex = 1;

            #endregion

            #region 配送快递公司加载

            // NullText is empty and no ItemIndex is set, so the courier editor starts blank until
            // the user or loaded order data picks one.
            DataTable dtLogistics = CacheData.DtKS2_Logistics;
            this.lueLogistics.Properties.DataSource = dtLogistics;
            this.lueLogistics.Properties.DisplayMember = "LogisticsName";
            this.lueLogistics.Properties.ValueMember = "LogisticsID";
            this.lueLogistics.Properties.ShowHeader = false;
            this.lueLogistics.Properties.NullText = "";
            this.lueLogistics.Properties.PopulateColumns();
            this.lueLogistics.Properties.Columns[0].Visible = false;
            this.lueLogistics.Properties.PopupFormMinSize = new Size(lueLogistics.Size.Width - 16, 0);

            #endregion

            #region 地区加载

            // Only the Name column is added, as plain strings, so the state box holds text rather
            // than IDs; clearing first keeps a repeated call from doubling the list.
            DataSet dsState = CacheData.DSKS2_State;
            cmbReceiverState.Properties.Items.Clear();
            foreach (DataRow r in dsState.Tables[0].Rows)
            {
                cmbReceiverState.Properties.Items.Add(r["Name"].ToString());
            }

            #endregion

            #region 发票类型

            // Hiding Columns[0] and Columns[1] leaves Data, and any later columns, visible in the
            // popup; the filter keeps only rows whose Type is InvoiceType.
            DataTable dtInternal = CacheData.DtKS2_Internal;
            dtInternal.DefaultView.RowFilter = "Type='InvoiceType'";
            lookUpInvoiceType.Properties.DataSource = dtInternal.DefaultView;
            lookUpInvoiceType.Properties.ValueMember = "ID";
            lookUpInvoiceType.Properties.DisplayMember = "Data";
            lookUpInvoiceType.Properties.ShowHeader = false;
            lookUpInvoiceType.Properties.PopulateColumns();
            lookUpInvoiceType.Properties.Columns[0].Visible = false;
            lookUpInvoiceType.Properties.Columns[1].Visible = false;
            lookUpInvoiceType.Properties.PopupFormMinSize = new Size(lookUpInvoiceType.Size.Width - 16, 0);
            lookUpInvoiceType.ItemIndex = 0;
            #endregion

            #region 贺卡类型

            // The note types use a copy because a table has a single DefaultView; filtering
            // dtInternal's view again would replace the InvoiceType filter and change the invoice
            // list as well.
            DataTable noteType = dtInternal.Copy();
            noteType.DefaultView.RowFilter = "Type='NoteType'";
            lookUpNoteType.Properties.DataSource = noteType.DefaultView;
            lookUpNoteType.Properties.ValueMember = "ID";
            lookUpNoteType.Properties.DisplayMember = "Data";
            lookUpNoteType.Properties.ShowHeader = false;
            lookUpNoteType.Properties.PopulateColumns();
            lookUpNoteType.Properties.Columns[0].Visible = false;
            lookUpNoteType.Properties.Columns[1].Visible = false;
            lookUpNoteType.Properties.PopupFormMinSize = new Size(lookUpNoteType.Size.Width - 16, 0);
            lookUpNoteType.ItemIndex = 0;
            #endregion

            //获取系统参数 新订单是否需要加载老订单留言和备忘
            IsSetHelpRemember = CacheManager.GetOption("KS2_IsSetHelpRemember") == "1";

            // Only the exact option value "1" turns either flag on; a missing or any other value
            // leaves it false.
            IsSetRPI = CacheManager.GetOption("KS2_IsSetRPI") == "1";

            //获取新版（单据处理）时间截点【后台配置为空，表示所有订单所有老数据都判断】
            string strGrandSaleBeginTime = CacheManager.GetOption("GrandSaleBeginTime");//配置开始时间 
            // An empty option leaves GrandSaleBeginTime, and below GrandSaleEndTime, at whatever
            // value it already held.
            if (!string.IsNullOrEmpty(strGrandSaleBeginTime))
            {
                GrandSaleBeginTime = ConvertService.ConvertToDateTime(strGrandSaleBeginTime);
            }
            string strGrandSaleEndTime = CacheManager.GetOption("GrandSaleEndTime");//配置结束时间 
            if (!string.IsNullOrEmpty(strGrandSaleEndTime))
            {
                GrandSaleEndTime = ConvertService.ConvertToDateTime(strGrandSaleEndTime);
            }

            #region 电子面单 快递公司加载

            // Here the ID column is hidden by name rather than by index, and ItemIndex = 0 selects
            // the first electronic waybill courier by default.
            DataTable dtEExpressType = CacheData.DTKS2_EExpressType;
            this.lueEExpressType.Properties.DataSource = dtEExpressType;
            this.lueEExpressType.Properties.DisplayMember = "EExpressType";
            this.lueEExpressType.Properties.ValueMember = "ID";
            this.lueEExpressType.Properties.PopulateColumns();
            this.lueEExpressType.Properties.Columns["ID"].Visible = false;
            this.lueEExpressType.Properties.PopupFormMinSize = new Size(lueEExpressType.Size.Width - 16, 0);

            this.lueEExpressType.Properties.ShowHeader = false;
            this.lueEExpressType.Properties.NullText = "";
            lueEExpressType.ItemIndex = 0;
            #endregion

            #region 加载优先级

            // Priorities 0 to 99 are added as integers; HideTextEditor stops typing, so a value
            // can only be picked from this list.
            for (int i = 0; i < 100; i++)
            {
                cboPriority.Properties.Items.Add(i);
            }

            cboPriority.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            #endregion

            // The street label and editor start hidden.
            lblReceiverStreet.Visible = false;
            cmbReceiverStreet.Visible = false;


            //判断是否有值，并且显示
            if (RetailOrderID != "")
            {
                // Fromtype 0 loads the order for display; any other value hands the same ID to
                // ClickHuanHuo instead.
                if (Fromtype == 0)
                    ShowData(RetailOrderID, false);
                else
                    ClickHuanHuo(RetailOrderID);


                // Toolbar changes apply only when loading produced a main row. With
                // OperatorStatusID "0", Generate and FastAllocation follow
                // ks_SortingByRetailOrder_Enable, except for a copied order where both are off;
                // any other status disables Modify, Delete, Generate and FastAllocation.
                if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows[0]["OperatorStatusID"].ToString() == "0")
                    {
                        _BarManager.GetBarItem(ToolbarItems.Generate).Enabled = IsCopyOrder ? false : this.ks_SortingByRetailOrder_Enable;
                        _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = IsCopyOrder ? false : this.ks_SortingByRetailOrder_Enable;
                    }
                    else
                    {
                        _BarManager.GetBarItem(ToolbarItems.Modify).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.Delete).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.Generate).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = false;
                    }
                }

            }

            //追查单不允许新建和导入
            if (isShowButton)
            {
                this._BarManager.GetBarItem(ToolbarItems.New).Enabled = false;
                this._BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;//批量导入订单
                this._BarManager.GetBarItem(ToolbarItems.Other2).Enabled = false;//下载导入模板
            }

            // With fast entry switched on, state and city accept typed text instead of only list
            // selection.
            if (Core.ConvertService.ConvertToBool(CacheManager.GetOption("KS_RetailOrderFastEntry")))
            {
                this.cmbReceiverState.Properties.TextEditStyle = TextEditStyles.Standard;
                this.cmbReceiverCity.Properties.TextEditStyle = TextEditStyles.Standard;
            }

            #region 付款方式

            // Each PaymentMode value becomes a Value/Text pair, Text being the enum member parsed
            // back from the number, and the list is sorted by value descending; members valued 0,
            // 1 and 2 would appear as 2, 1, 0, so the highest value is first.
            paymentMode.Properties.DataSource = Enum.GetValues(typeof(PaymentMode)).Cast<int>().Select(x => new { Value = x, Text = Enum.Parse(typeof(PaymentMode), x.ToString()) }).OrderByDescending(x => x.Value).ToList();
            paymentMode.Properties.ValueMember = "Value";
            paymentMode.Properties.DisplayMember = "Text";
            paymentMode.Properties.ShowHeader = false;
            paymentMode.Properties.PopulateColumns();
            paymentMode.Properties.Columns["Value"].Visible = false;
            paymentMode.Properties.PopupFormMinSize = new Size(paymentMode.Size.Width - 16, 0);

            #endregion

            // The extension object is looked up by the type's simple name; the direct cast throws
            // if the plugin manager returns an object of another type.
            _KingshopExtendObject = (RetailOrderExtendObject)new PluginManager.PluginManager().GetBaseType(typeof(RetailOrderExtendObject).Name);
        }

        #endregion

        #region 继承方法

        /// <summary>
        /// 处理商品规格变化事件
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closing the editor and updating the row first commits the pending cell edit into the
            // DataRow, so the values read below are the newly chosen ones.
            gridView_GoodsInfo.CloseEditor();
            gridView_GoodsInfo.UpdateCurrentRow();
            // Negative row handles, meaning no focused data row, are skipped.
            if (gridView_GoodsInfo.FocusedRowHandle > -1)
            {
                DataRow r1 = gridView_GoodsInfo.GetDataRow(gridView_GoodsInfo.FocusedRowHandle);
                string goodsno = r1["Goods_No"].ToString().Trim();
                string colorid = r1["ColorID"].ToString().Trim();
                string longs = r1["Long"].ToString().Trim();
                string size = r1["Size"].ToString().Trim();
                // A barcode is looked up only when style, colour, length and size are all
                // non-blank; the first barcode returned is used, and no match or any blank part
                // clears the cell.
                if (!string.IsNullOrEmpty(goodsno) && !string.IsNullOrEmpty(colorid) && !string.IsNullOrEmpty(longs) && !string.IsNullOrEmpty(size))
                {
                    var bcList = BarCode.GetBarcodeList(goodsno, colorid, longs, size);
                    if(bcList.Length>0) r1["BarCode"] = bcList[0]; else r1["BarCode"] = "";
                }
                else
                {
                    r1["BarCode"] = "";
                }

                //发货颜色变化需改变原颜色
                if (gridView_GoodsInfo.FocusedColumn.FieldName == "ColorID")
                {
                    // Only a change in the ColorID column refreshes the colour name; if the goods
                    // have no colour with that ID, Color keeps its previous value.
                    DataTable dtColorInfo = BusinessCommon.GoodsGetColorList(goodsno);
                    DataRow[] drColorInfo = dtColorInfo.Select("ColorID='" + colorid + "'");
                    if (drColorInfo.Length > 0)
                    {
                        r1["Color"] = drColorInfo[0]["Color"];
                    }
                }
            }


        }

        /// <summary>
        /// 设置界面控件状态
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // These three controls are passed as exceptions, so the panel-wide toggles below do
            // not change their state.
            Control[] crlException = new Control[] { txtRetailOrderID, txtOrderFrom, txtStockName };
            switch (currentEditStatus)
            {
                case EditStatus.Browse:
                    // Browse disables all four panels and both grids, yet leaves decryption
                    // available.
                    GenericCommon.SetControlStatus(tableLayoutPanel2.Controls, false, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, false, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, false, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel5.Controls, false, crlException);
                    gridView_GoodsInfo.OptionsBehavior.Editable = false;
                    gridView_CustomerInfo.OptionsBehavior.Editable = false;
                    barcodeInput.Enabled = false;
                    che_IsGiftGoods.Enabled = false;
                    btnParse.Enabled = false;
                    //只读状态下可解密订单
                    btnDecrypt.Enabled = true;
                    ckIsOnlyDeliveryPostFee.Properties.ReadOnly = true;
                    ckIsManualOrder.Properties.ReadOnly = true;

                    //浏览状态单据状态是配货中可以点击快速配货
                    if (txtRetailOrderID.Text.Trim() != "")
                    {
                        // In browse mode FastAllocation is on only when an order number is shown
                        // and ks_SortingByRetailOrder_Enable is true.
                        _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = this.ks_SortingByRetailOrder_Enable ? true : false;
                    }
                    else
                    {
                        _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = false;
                    }
                    break;
                case EditStatus.New:
                    // A new order starts with the current time as its creation time.
                    dateCreatedTime.DateTime = DateTime.Now;
                    GenericCommon.SetControlStatus(tableLayoutPanel2.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel5.Controls, true, crlException);
                    gridView_GoodsInfo.OptionsBehavior.Editable = true;
                    gridView_CustomerInfo.OptionsBehavior.Editable = true;
                    barcodeInput.Enabled = true;
                    che_IsGiftGoods.Enabled = true;
                    selectSellerNo.Properties.ReadOnly = true;
                    selectStockId.Properties.ReadOnly = true;
                    btnParse.Enabled = true;
                    btnDecrypt.Enabled = false;
                    ckIsOnlyDeliveryPostFee.Properties.ReadOnly = false;
                    ckIsManualOrder.Properties.ReadOnly = false;
                    // SetControlStatusUpdate(true) re-enables seller, post fee and the other
                    // source fields, while seller and warehouse stay read-only from the lines
                    // above.
                    SetControlStatusUpdate(true);
                    _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = false;
                    break;
                case EditStatus.Update:
                    GenericCommon.SetControlStatus(tableLayoutPanel2.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, true, crlException);
                    GenericCommon.SetControlStatus(tableLayoutPanel5.Controls, true, crlException);
                    gridView_GoodsInfo.OptionsBehavior.Editable = true;
                    gridView_CustomerInfo.OptionsBehavior.Editable = true;


                    selectSellerNo.Properties.ReadOnly = true;
                    selectStockId.Properties.ReadOnly = true;

                    //不允许选择发货仓库
                    if (IsJitXOrder)
                    {
                        // These warehouse settings are checked in order, so the second check
                        // decides selectStockId: a JIT X order that is neither app-self nor
                        // no-source ends with the warehouse enabled, while courier and waybill
                        // type stay disabled.
                        this.selectStockId.Enabled = false;
                        this.lueLogistics.Enabled = false;
                        this.lueEExpressType.Enabled = false;
                    }
                    else
                    {
                        this.selectStockId.Enabled = true;
                        this.lueLogistics.Enabled = true;
                        this.lueEExpressType.Enabled = true;
                    }

                    //抓取仓库订单及无来源订单不允许选择发货仓库
                    if (IsAppSelfOrder || IsNoSource)
                    {
                        this.selectStockId.Enabled = false;
                    }
                    else
                    {
                        this.selectStockId.Enabled = true;
                    }
                    barcodeInput.Enabled = true;
                    che_IsGiftGoods.Enabled = true;
                    // On update the seller memo and buyer message become read-only.
                    txtSellerMemo.ReadOnly = true;
                    txtBuyerMessage.ReadOnly = true;
                    btnParse.Enabled = true;
                    btnDecrypt.Enabled = true;
                    ckIsOnlyDeliveryPostFee.Properties.ReadOnly = false;
                    ckIsManualOrder.Properties.ReadOnly = false;
                    // SetControlStatusUpdate(false) disables the header fields, including post
                    // fee, so the check below must come after it to re-enable post fee for split
                    // orders.
                    SetControlStatusUpdate(false);
                    _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = false;

                    if ( _DsMain != null && _DsMain.Tables.Contains(MAINTABLE))
                    {
                        if(_DsMain.Tables[MAINTABLE].Rows.Count>0)
                        {
                            // A non-empty SplitRetailOrderID on the first main row is what makes
                            // the post fee editable again.
                            if (!string.IsNullOrEmpty(Core.ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["SplitRetailOrderID"])))
                            {
                                txtPostFee.Enabled = true;
                                txtPostFee.ReadOnly = false;
                            }
                        }
                    }
                    break;
            }
            // These two stay read-only in every state, whichever case ran.
            txt_VipPoID.Properties.ReadOnly = true;
            ckIsMultiStoreOrder.Properties.ReadOnly = true;
            // The toolbar is updated for the new state, then CurrentEditStatus records it.
            _BarManager.SetBarItemStatus(currentEditStatus);
            CurrentEditStatus = currentEditStatus;
            //自提订单 收货人信息不能改动
            if (IsopOrder)
            {
                // Running after the switch, this overrides every state: for a self-pickup order
                // the receiver details and warehouse are always disabled.
                txtReceiverName.Enabled = false;
                txtReceiverPhone.Enabled = false;
                txtReceiverMobile.Enabled = false;
                txtReceiverZip.Enabled = false;
                cmbReceiverState.Enabled = false;
                cmbReceiverCity.Enabled = false;
                cmbReceiverDistrict.Enabled = false;
                cmbReceiverStreet.Enabled = false;
                txtReceiverAddress.Enabled = false;
                selectStockId.Enabled = false;
            }


            // When the option forbids changing the payment mode, the mode editor is disabled while
            // the delivery-postage-only box is left writable in every editing state.
            if (!Core.ConvertService.ConvertToBool(CacheManager.GetOption("KS_CanModifyOrderPaymentMode")))
            {
                this.paymentMode.Enabled = false;
                ckIsOnlyDeliveryPostFee.Properties.ReadOnly = currentEditStatus == EditStatus.Browse;
            }

            //没有权限修改商品信息
            if (!Generic.IsVersion30())
            {
                // When Generic.IsVersion30 returns false, an existing order whose goods input the
                // state switch enabled has goods editing narrowed to the KS2_GoodsUpdate right;
                // new orders with an empty ID are not affected.
                bool GoodsUpdate = AccessRightManager.IsHaveRight("KS2_GoodsUpdate");
                if (!string.IsNullOrEmpty(RetailOrderID) && barcodeInput.Enabled)
                {
                    barcodeInput.Enabled = GoodsUpdate;
                    gridView_GoodsInfo.OptionsBehavior.Editable = GoodsUpdate;
                    che_IsGiftGoods.Enabled = GoodsUpdate;
                }
            }
        }

        /// <summary>
        /// 设置自提相关字段显示状态
        /// </summary>
        private void SetYzopStatus()
        {
            // The pickup site, pickup customer and pickup time fields are always disabled, whether
            // shown or not.
            txtOwnPickSiteName.Enabled = false;
            txtOwnPickCustomer_ID.Enabled = false;
            txtOwnPickTime.Enabled = false;
            //不是自提订单相关字段不显示
            if (!IsopOrder)
            {
                // A non-pickup order hides the three pickup fields with their labels.
                label10.Visible = false;
                txtOwnPickSiteName.Visible = false;
                label11.Visible = false;
                txtOwnPickCustomer_ID.Visible = false;
                label12.Visible = false;
                txtOwnPickTime.Visible = false;
            }
            else
            {
                // For a pickup order the receiver labels are renamed to pickup person and
                // pickup-point wording, and the warehouse selector is disabled.
                labelControl39.Text = "提货人";
                labelControl38.Text = "提货人电话";
                labelControl23.Text = "提货人手机";

                labelControl43.Text = "自提点省";
                labelControl42.Text = "自提点市";
                labelControl41.Text = "自提点区";
                labelControl40.Text = "自提点详细地址";
                selectStockId.Enabled = false;
            }
        }
        /// <summary>
        /// 设置可以修改的字段状态
        /// </summary>
        /// <param name="state">状态</param>
        private void SetControlStatusUpdate(bool state)
        {
            // These header fields are set together: New passes true, Update passes false, so they
            // can be changed only while creating an order.
            txtManual_ID.Enabled = state;
            txtEOrderID.Enabled = state;
            dateCreatedTime.Enabled = state;
            selectSellerNo.Enabled = state;
            txtBuyerNick.Enabled = state;
            txtPostFee.Enabled= state;
            lookUpPayStatus.Enabled = state;
            txtAlipayNo.Enabled = state;
            datePayTime.Enabled = state;
        }

        /// <summary>
        /// 设置工具栏按钮
        /// </summary>
        public void ToolbarSetting()
        {
            // Creating the manager here replaces any earlier one, and every later toolbar lookup
            // in this form goes through it.
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            this._BarManager.InitToolbarNormal2();

            //配货
            _BarManager.GetBarItem(ToolbarItems.Generate).Caption = "配货";
            // Generate is captioned 配货 and starts its own group on the toolbar.
            _BarManager.GetBarItem(ToolbarItems.Generate).Links[0].BeginGroup = true;

            //插入批量导入订单
            _BarManager.InsertToolBarItem(ToolbarItems.Other4, ToolbarItems.Other1);
            // Other1 is captioned for batch order import and starts its own group.
            _BarManager.GetBarItem(ToolbarItems.Other1).Caption = "批量导入订单";
            _BarManager.GetBarItem(ToolbarItems.Other1).Links[0].BeginGroup = true;

            //插入下载导入模版
            _BarManager.InsertToolBarItem(ToolbarItems.Other4, ToolbarItems.Other2);
            _BarManager.GetBarItem(ToolbarItems.Other2).Caption = "下载导入模版";

            //快速配货按钮
            _BarManager.InsertToolBarItem(ToolbarItems.Other1, ToolbarItems.FastAllocation);
            // FastAllocation reuses the Generate glyph so both allocation buttons look alike.
            _BarManager.GetBarItem(ToolbarItems.FastAllocation).Caption = "快速配货";
            _BarManager.GetBarItem(ToolbarItems.FastAllocation).Glyph = _BarManager.GetBarItem(ToolbarItems.Generate).Glyph;
            // Access rights are applied before the FastAllocation line below, so that line sets
            // the button's enabled state after them.
            AccessRightManager.SetAccessRight(_BarManager, "KS_RetailOrder");
            //浏览状态单据状态是配货中可以点击快速配货
            _BarManager.GetBarItem(ToolbarItems.FastAllocation).Enabled = ks_SortingByRetailOrder_Enable ? true : false;
            //保存
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            //取消
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            //新建
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            //修改
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            //删除
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            //配货
            _BarManager.GetBarItem(ToolbarItems.Generate).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            // Other1 handles batch order import and Other2 handles the import template download.
            _BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);
            _BarManager.GetBarItem(ToolbarItems.Other2).ItemClick += new ItemClickEventHandler(ToolbarOther2_Click);
            // FastAllocation and Generate share ToolbarPost_Click, so that handler receives clicks
            // from both buttons.
            _BarManager.GetBarItem(ToolbarItems.FastAllocation).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);

            // Print and preview are hidden entirely for this form.
            _BarManager.GetBarItem(ToolbarItems.Print).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Preview).Visibility = BarItemVisibility.Never;
        }
        #endregion

    }
}
