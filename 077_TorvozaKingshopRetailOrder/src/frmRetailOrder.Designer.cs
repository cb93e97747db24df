namespace Torvoza.Kingshop.RetailOrder
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Torvoza.Controls;
    using Torvoza.Eip;

    partial class frmRetailOrder
    {
        /// <summary>
        /// The order form's controls: above, the order (tableLayoutPanel2), shipping (3), remarks and
        /// invoice (4) and receiver (5) fields, each a caption and its editor, four to a row; below,
        /// the barcode box and the goods, account-share, buyer, quantity, remark, log, history,
        /// related-bill, return and promotion tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.popupMenu1 = new PopupMenu(this.barManager1);
            this.btnSecretExtend = new BarButtonItem(this.barManager1, "虚拟号延期");
            this.popupMenu1.AddItem(this.btnSecretExtend);
            this.imageList2 = new ImageList(this.components);

            this.txtRetailOrderID = new TextEdit();
            this.txtManual_ID = new TextEdit();
            this.selectSellerNo = new SelectControl();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            this.txtOrderFrom = new TextEdit();
            this.txtEOrderID = new TextEdit();
            this.dateCreatedTime = new DateEdit();
            this.datePayTime = new DateEdit();
            this.lookUpPayStatus = new LookUpEdit();
            this.paymentMode = new LookUpEdit();
            this.txtBuyerNick = new TextEdit();
            this.txtAlipayNo = new TextEdit();
            this.txtPostFee = new TextEdit();
            this.cmbSellerFlag = new ImageComboBoxEdit();
            this.cboPriority = new ComboBoxEdit();
            this.txt_VipPoID = new TextEdit();
            this.ckIsManualOrder = new CheckEdit { Text = "手工单" };
            this.ckIsMultiStoreOrder = new CheckEdit { Text = "多门店订单" };
            this.ckIsOnlyDeliveryPostFee = new CheckEdit { Text = "只发运费" };
            this.che_IsGiftGoods = new CheckEdit { Text = "赠品" };
            this.selectStockId = new ButtonEdit();
            this.txtStockName = new TextEdit();
            this.lueLogistics = new LookUpEdit();
            this.lueEExpressType = new LookUpEdit();
            this.txtOwnPickSiteName = new TextEdit();
            this.txtOwnPickCustomer_ID = new TextEdit();
            this.txtOwnPickTime = new TextEdit();
            this.txtBuyerMessage = new TextEdit();
            this.txtSellerMemo = new TextEdit();
            this.txtOperatorRemark = new TextEdit();
            this.lookUpNoteType = new LookUpEdit();
            this.lookUpInvoiceType = new LookUpEdit();
            this.txtInvoiceTitle = new TextEdit();
            this.txtInvoiceContent = new TextEdit();
            this.txtReceiverName = new TextEdit();
            this.txtReceiverPhone = new TextEdit();
            this.txtReceiverMobile = new TextEdit();
            this.txtReceiverZip = new TextEdit();
            this.cmbReceiverState = new ComboBoxEdit();
            this.cmbReceiverCity = new ComboBoxEdit();
            this.cmbReceiverDistrict = new ComboBoxEdit();
            this.cmbReceiverStreet = new ComboBoxEdit();
            this.txtReceiverAddress = new TextEdit();
            this.label10 = new TextEdit();
            this.btnParse = new SimpleButton { Text = "智能解析" };
            this.btnCopyReceiverInfo = new SimpleButton { Text = "复制收货信息" };
            this.btnDecrypt = new DropDownButton { Text = "解密", DropDownControl = this.popupMenu1 };
            for (int flag = 0; flag < 6; flag++)
                this.cmbSellerFlag.Properties.Items.Add(new ImageComboBoxItem(new[] { "无", "红", "黄", "绿", "蓝", "紫" }[flag], flag, flag));

            this.tableLayoutPanel2 = NewPanel();
            this.labelControl5 = Field(this.tableLayoutPanel2, "订单号", this.txtRetailOrderID);
            this.labelControl6 = Field(this.tableLayoutPanel2, "手工单号", this.txtManual_ID);
            this.labelControl7 = Field(this.tableLayoutPanel2, "电商渠道", this.selectSellerNo);
            this.labelControl9 = Field(this.tableLayoutPanel2, "订单来源", this.txtOrderFrom);
            this.labelControl10 = Field(this.tableLayoutPanel2, "网店订单号", this.txtEOrderID);
            this.labelControl11 = Field(this.tableLayoutPanel2, "下单时间", this.dateCreatedTime);
            this.labelControl15 = Field(this.tableLayoutPanel2, "付款时间", this.datePayTime);
            this.labelControl16 = Field(this.tableLayoutPanel2, "订单状态", this.lookUpPayStatus);
            this.label13 = Field(this.tableLayoutPanel2, "付款方式", this.paymentMode);
            this.labelControl17 = Field(this.tableLayoutPanel2, "买家昵称", this.txtBuyerNick);
            this.labelControl18 = Field(this.tableLayoutPanel2, "支付宝交易号", this.txtAlipayNo);
            this.labelControl19 = Field(this.tableLayoutPanel2, "运费", this.txtPostFee);
            this.label7 = Field(this.tableLayoutPanel2, "卖家旗帜", this.cmbSellerFlag);
            this.label9 = Field(this.tableLayoutPanel2, "优先级", this.cboPriority);
            this.label6 = Field(this.tableLayoutPanel2, "PO单号", this.txt_VipPoID);
            this.tableLayoutPanel2.Controls.AddRange(new Control[] { this.ckIsManualOrder, this.ckIsMultiStoreOrder, this.ckIsOnlyDeliveryPostFee, this.che_IsGiftGoods });

            this.tableLayoutPanel3 = NewPanel();
            this.labelControl20 = Field(this.tableLayoutPanel3, "发货单位", this.selectStockId);
            this.labelControl21 = Field(this.tableLayoutPanel3, "发货单位名称", this.txtStockName);
            this.labelControl22 = Field(this.tableLayoutPanel3, "物流公司", this.lueLogistics);
            this.label8 = Field(this.tableLayoutPanel3, "电子面单", this.lueEExpressType);
            this.label5 = Field(this.tableLayoutPanel3, "自提点", this.txtOwnPickSiteName);
            this.label11 = Field(this.tableLayoutPanel3, "自提点编号", this.txtOwnPickCustomer_ID);
            this.label12 = Field(this.tableLayoutPanel3, "提货时间", this.txtOwnPickTime);

            this.tableLayoutPanel4 = NewPanel();
            this.labelControl12 = Field(this.tableLayoutPanel4, "买家留言", this.txtBuyerMessage);
            this.labelControl13 = Field(this.tableLayoutPanel4, "卖家备注", this.txtSellerMemo);
            this.labelControl14 = Field(this.tableLayoutPanel4, "操作备注", this.txtOperatorRemark);
            this.label4 = Field(this.tableLayoutPanel4, "贺卡类型", this.lookUpNoteType);
            this.label3 = Field(this.tableLayoutPanel4, "发票类型", this.lookUpInvoiceType);
            this.label2 = Field(this.tableLayoutPanel4, "发票抬头", this.txtInvoiceTitle);
            this.label1 = Field(this.tableLayoutPanel4, "发票内容", this.txtInvoiceContent);

            this.tableLayoutPanel5 = NewPanel();
            this.labelControl39 = Field(this.tableLayoutPanel5, "收货人", this.txtReceiverName);
            this.labelControl38 = Field(this.tableLayoutPanel5, "电话", this.txtReceiverPhone);
            this.labelControl23 = Field(this.tableLayoutPanel5, "手机", this.txtReceiverMobile);
            this.labelControl24 = Field(this.tableLayoutPanel5, "邮编", this.txtReceiverZip);
            this.labelControl43 = Field(this.tableLayoutPanel5, "省", this.cmbReceiverState);
            this.labelControl42 = Field(this.tableLayoutPanel5, "市", this.cmbReceiverCity);
            this.labelControl41 = Field(this.tableLayoutPanel5, "区", this.cmbReceiverDistrict);
            this.lblReceiverStreet = Field(this.tableLayoutPanel5, "街道", this.cmbReceiverStreet);
            this.labelControl40 = Field(this.tableLayoutPanel5, "详细地址", this.txtReceiverAddress);
            this.tableLayoutPanel5.SetColumnSpan(this.txtReceiverAddress, 5);
            this.tableLayoutPanel5.Controls.AddRange(new Control[] { this.btnParse, this.btnCopyReceiverInfo, this.label10, this.btnDecrypt });

            this.tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 1 };
            this.tableLayoutPanel1.Controls.AddRange(new Control[] { this.tableLayoutPanel2, this.tableLayoutPanel3, this.tableLayoutPanel4, this.tableLayoutPanel5 });

            this.Page_BuyerInfo = new XtraTabPage("买家信息") { Name = "Page_BuyerInfo" };
            this.txtVip = new TextEdit();
            this.textEdit1 = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.textEdit4 = new TextEdit();
            this.textEdit5 = new TextEdit();
            this.textEdit6 = new TextEdit();
            this.textEdit7 = new TextEdit();
            this.textEdit8 = new TextEdit();
            this.textEdit9 = new TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.comboBoxEdit3 = new ComboBoxEdit();
            this.dateEdit1 = new DateEdit();
            TableLayoutPanel buyer = NewPanel();
            buyer.Controls.AddRange(new Control[] { this.txtVip, this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.textEdit6, this.textEdit7, this.textEdit8, this.textEdit9, this.comboBoxEdit1, this.comboBoxEdit2, this.comboBoxEdit3, this.dateEdit1 });
            this.Page_BuyerInfo.Controls.Add(buyer);

            this.Page_GoodsInfo = new XtraTabPage("货品信息") { Name = "Page_GoodsInfo" };
            this.Page_CustomerInfo = new XtraTabPage("分销渠道") { Name = "Page_CustomerInfo" };
            this.Page_QuantityInfo = new XtraTabPage("数量日志") { Name = "Page_QuantityInfo" };
            this.Page_Remark = new XtraTabPage("备注日志") { Name = "Page_Remark" };
            this.Page_Log = new XtraTabPage("操作日志") { Name = "Page_Log" };
            this.Page_HistoryInfo = new XtraTabPage("历史订单") { Name = "Page_HistoryInfo" };
            this.Page_BillInfo = new XtraTabPage("关联单据") { Name = "Page_BillInfo" };
            this.Page_ReturnInfo = new XtraTabPage("退货信息") { Name = "Page_ReturnInfo" };
            this.Page_PromotionInfo = new XtraTabPage("促销信息") { Name = "Page_PromotionInfo" };
            this.devGridControl_GoodsInfo = NewGrid(this.Page_GoodsInfo, this.gridView_GoodsInfo = new DevGridView());
            this.devGridControl_CustomerInfo = NewGrid(this.Page_CustomerInfo, this.gridView_CustomerInfo = new DevGridView());
            this.devGridControl_QuantityInfo = NewGrid(this.Page_QuantityInfo, this.gridView_QuantityInfo = new GridView());
            this.devGridControl_Remark = NewGrid(this.Page_Remark, this.gridView_Remark = new GridView());
            this.devGridControl_Log = NewGrid(this.Page_Log, this.gridView_Log = new GridView());
            this.devGridControl_HistoryInfo = NewGrid(this.Page_HistoryInfo, this.gridView_HistoryInfo = new GridView());
            this.devGridControl_BillInfo = NewGrid(this.Page_BillInfo, this.gridView_BillInfo = new GridView());
            this.devGridControl_ReturnInfo = NewGrid(this.Page_ReturnInfo, this.gridView_ReturnInfo = new GridView());
            this.devGridControl_PromotionInfo = NewGrid(this.Page_PromotionInfo, this.gridView_PromotionInfo = new DevGridView());
            AddColumns(this.gridView_CustomerInfo, "RetailOrderID", "Customer_ID", "Abbrev", "Scale");
            AddColumns(this.gridView_QuantityInfo, "AutoID", "RetailOrderID", "Goods_No", "WebGoodsName", "ColorID", "Long", "Size", "Barcode", "Quantity", "Remark", "Operator", "UserName", "ModifyTime");
            AddColumns(this.gridView_Remark, "AutoID", "RetailOrderID", "Remark", "Operator", "UserName", "ModifyTime");
            AddColumns(this.gridView_Log, "ItemName", "OldValue", "NewValue", "Operator", "UserName", "ModifyTime", "AutoID", "RetailOrderID");
            AddColumns(this.gridView_BillInfo, "DisplayIndex", "BillTypeID", "BillType", "BillID", "Manual_ID", "BillDate");
            AddColumns(this.gridView_ReturnInfo, "RenoticeID", "Esti_Date", "Remark", "Goods_No", "Goods_Name", "ColorID", "Long", "Size", "Quantity", "UnitPrice", "Discount", "BalancePrice", "Warehouse_No", "Warehouse_Na", "Receipt_Date", "PuReceiptID", "RetailOrderID", "ReceivedQuantity");
            AddColumns(this.gridView_PromotionInfo, "PromotionName", "DiscountAmount", "GiftItemName", "GiftItemQuantity", "AutoID", "RetailOrderID");
            foreach (GridView view in new GridView[] { this.gridView_QuantityInfo, this.gridView_Remark, this.gridView_Log, this.gridView_HistoryInfo, this.gridView_BillInfo, this.gridView_ReturnInfo, this.gridView_PromotionInfo })
                view.OptionsBehavior.Editable = false;
            this.xtraTabControl2 = new XtraTabControl { Dock = DockStyle.Fill };
            this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] { this.Page_GoodsInfo, this.Page_CustomerInfo, this.Page_BuyerInfo, this.Page_QuantityInfo, this.Page_Remark, this.Page_Log, this.Page_HistoryInfo, this.Page_BillInfo, this.Page_ReturnInfo, this.Page_PromotionInfo });

            this.barcodeInput = new BarcodeScan { Dock = DockStyle.Fill };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 32 };
            this.panelControl1.Controls.Add(this.barcodeInput);
            this.splitContainerControl1 = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false };
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);

            this.lookUpNoteType.EditValueChanged += new System.EventHandler(this.lookUpNoteType_EditValueChanged);
            this.lookUpPayStatus.EditValueChanged += new System.EventHandler(this.lookUpPayStatus_EditValueChanged);
            this.paymentMode.EditValueChanged += new System.EventHandler(this.paymentMode_EditValueChanged);
            this.cmbReceiverState.EditValueChanged += new System.EventHandler(this.cmbReceiverState_EditValueChanged);
            this.cmbReceiverCity.EditValueChanged += new System.EventHandler(this.cmbReceiverCity_EditValueChanged);
            this.cmbReceiverDistrict.EditValueChanged += new System.EventHandler(this.cmbReceiverDistrict_EditValueChanged);
            foreach (TextEdit receiver in new[] { this.txtReceiverName, this.txtReceiverPhone, this.txtReceiverMobile, this.txtReceiverAddress })
                receiver.DoubleClick += new System.EventHandler(this.GatewaySafe);
            this.gridView_GoodsInfo.KeyDown += new KeyEventHandler(this.gridView_GoodsInfo_KeyDown);
            this.gridView_GoodsInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_GoodsInfo_FocusedRowChanged);
            this.gridView_GoodsInfo.InitNewRow += new InitNewRowEventHandler(this.gridView_GoodsInfo_InitNewRow);
            this.gridView_CustomerInfo.KeyDown += new KeyEventHandler(this.gridView分销渠道_KeyDown);
            this.gridView_CustomerInfo.InitNewRow += new InitNewRowEventHandler(this.gridView_CustomerInfo_InitNewRow);
            this.barcodeInput.ScanCompleted += new System.EventHandler<System.EventArgs>(this.barcodeInput_ScanCompleted);
            this.selectStockId.ButtonClick += new ButtonPressedEventHandler(this.selectStockId_ButtonClick);
            this.selectSellerNo.ButtonClick += new ButtonPressedEventHandler(this.selectSellerNo_ButtonClick);
            this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
            this.btnCopyReceiverInfo.Click += new System.EventHandler(this.btnCopyReceiverInfo_Click);
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            this.btnSecretExtend.ItemClick += new ItemClickEventHandler(this.btnSecretExtend_ItemClick);
            this.xtraTabControl2.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.txtBuyerNick.KeyDown += new KeyEventHandler(this.txtBuyerNick_KeyDown);
            this.KeyDown += new KeyEventHandler(this.frmRetailOrder_KeyDown);
            this.FormClosing += new FormClosingEventHandler(this.frmRetailOrder_FormClosing);

            this.ClientSize = new Size(1100, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.KeyPreview = true;
            this.Name = "frmRetailOrder";
            this.Text = "零售订单";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.splitContainerControl1.SplitterPosition = 330;
        }

        private static TableLayoutPanel NewPanel()
        {
            return new TableLayoutPanel { ColumnCount = 8, AutoSize = true, Dock = DockStyle.Top, GrowStyle = TableLayoutPanelGrowStyle.AddRows };
        }

        /// <summary>The editor and its caption, next in the panel.</summary>
        private static Label Field(TableLayoutPanel panel, string caption, Control editor)
        {
            Label label = new Label { Text = caption, AutoSize = false, Width = 84, TextAlign = ContentAlignment.MiddleRight };
            editor.Width = 150;
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            return label;
        }

        /// <summary>The grid's columns, as the designer lays them out before any data is bound.</summary>
        private static void AddColumns(GridView view, params string[] fieldNames)
        {
            foreach (string fieldName in fieldNames)
                view.Columns.AddVisible(fieldName);
        }

        private static DevGridControl NewGrid(XtraTabPage page, GridView view)
        {
            DevGridControl grid = new DevGridControl { Dock = DockStyle.Fill };
            grid.MainView = view;
            view.GridControl = grid;
            page.Controls.Add(grid);
            return grid;
        }
    }
}
