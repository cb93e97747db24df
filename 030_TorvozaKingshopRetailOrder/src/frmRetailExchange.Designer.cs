namespace Torvoza.Kingshop.RetailOrder
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using Torvoza.Controls;
    using Torvoza.Eip;

    partial class frmRetailExchange
    {
        /// <summary>
        /// The exchange form's controls: the order's header fields in layoutControl1 (order, remarks,
        /// invoice and receiver groups) above the barcode box and the goods, account-share and
        /// returned-goods tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.panelControl1 = new PanelControl();
            this.barcodeInput = new BarcodeScan();
            this.xtraTabControl2 = new XtraTabControl();
            this.Page_GoodsInfo = new XtraTabPage("货品信息");
            this.Page_CustomerInfo = new XtraTabPage("分销渠道");
            this.Page_ReturnInfo = new XtraTabPage("退货信息");
            this.devGridControl_GoodsInfo = NewGrid(this.Page_GoodsInfo, out this.gridView_GoodsInfo);
            this.devGridControl_CustomerInfo = NewGrid(this.Page_CustomerInfo, out this.gridView_CustomerInfo);
            this.devGridControl_ReturnInfo = NewGrid(this.Page_ReturnInfo, out this.GridView_ReturnInfo);
            this.GridView_ReturnInfo.OptionsBehavior.Editable = false;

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
            this.txtBuyerNick = new TextEdit();
            this.txtAlipayNo = new TextEdit();
            this.selectStockId = new ButtonEdit();
            this.txtStockName = new TextEdit();
            this.lookUpNoteType = new LookUpEdit();
            this.txtBuyerMessage = new TextEdit();
            this.txtSellerMemo = new TextEdit();
            this.txtOperatorRemark = new TextEdit();
            this.lookUpInvoiceType = new LookUpEdit();
            this.txtInvoiceTitle = new TextEdit();
            this.txtInvoiceContent = new TextEdit();
            this.txtReceiverName = new TextEdit();
            this.txtReceiverMobile = new TextEdit();
            this.txtReceiverPhone = new TextEdit();
            this.txtReceiverZip = new TextEdit();
            this.cmbReceiverState = new ComboBoxEdit();
            this.cmbReceiverCity = new ComboBoxEdit();
            this.cmbReceiverDistrict = new ComboBoxEdit();
            this.txtReceiverAddress = new TextEdit();
            this.txtPostFee = new TextEdit();

            this.layoutControlGroup2 = this.layoutControlGroup1.AddGroup("订单信息");
            this.layoutControlItem1 = Place(this.layoutControlGroup2, 0, 0, this.txtRetailOrderID, "订单号");
            this.layoutControlItem2 = Place(this.layoutControlGroup2, 0, 1, this.txtManual_ID, "手工单号");
            this.layoutControlItem3 = Place(this.layoutControlGroup2, 0, 2, this.selectSellerNo, "电商渠道");
            this.layoutControlItem5 = Place(this.layoutControlGroup2, 0, 3, this.txtOrderFrom, "订单来源");
            this.layoutControlItem10 = Place(this.layoutControlGroup2, 1, 0, this.txtEOrderID, "网店订单号");
            this.layoutControlItem6 = Place(this.layoutControlGroup2, 1, 1, this.dateCreatedTime, "订单时间");
            this.layoutControlItem12 = Place(this.layoutControlGroup2, 1, 2, this.datePayTime, "付款时间");
            this.layoutControlItem13 = Place(this.layoutControlGroup2, 1, 3, this.lookUpPayStatus, "订单状态");
            this.layoutControlItem16 = Place(this.layoutControlGroup2, 2, 0, this.txtBuyerNick, "买家昵称");
            this.layoutControlItem14 = Place(this.layoutControlGroup2, 2, 1, this.txtAlipayNo, "支付宝账号");
            this.layoutControlItem15 = Place(this.layoutControlGroup2, 2, 2, this.selectStockId, "发货单位");
            this.layoutControlItem18 = Place(this.layoutControlGroup2, 2, 3, this.txtStockName, "发货单位名称");
            this.layoutControlGroup3 = this.layoutControlGroup1.AddGroup("备注");
            this.layoutControlItem8 = Place(this.layoutControlGroup3, 3, 0, this.txtBuyerMessage, "买家留言");
            this.layoutControlItem9 = Place(this.layoutControlGroup3, 3, 1, this.txtSellerMemo, "卖家备注");
            this.layoutControlItem4 = Place(this.layoutControlGroup3, 3, 2, this.txtOperatorRemark, "操作备注");
            this.layoutControlItem11 = Place(this.layoutControlGroup3, 3, 3, this.lookUpNoteType, "票据类型");
            this.layoutControlGroup4 = this.layoutControlGroup1.AddGroup("发票");
            this.layoutControlItem7 = Place(this.layoutControlGroup4, 4, 0, this.lookUpInvoiceType, "发票类型");
            this.layoutControlItem17 = Place(this.layoutControlGroup4, 4, 1, this.txtInvoiceTitle, "发票抬头");
            this.layoutControlItem19 = Place(this.layoutControlGroup4, 4, 2, this.txtInvoiceContent, "发票内容");
            this.layoutControlGroup5 = this.layoutControlGroup1.AddGroup("收货信息");
            this.layoutControlItem21 = Place(this.layoutControlGroup5, 5, 0, this.txtReceiverName, "收货人");
            this.layoutControlItem22 = Place(this.layoutControlGroup5, 5, 1, this.txtReceiverMobile, "手机");
            this.layoutControlItem23 = Place(this.layoutControlGroup5, 5, 2, this.txtReceiverPhone, "电话");
            this.layoutControlItem24 = Place(this.layoutControlGroup5, 5, 3, this.txtReceiverZip, "邮编");
            this.layoutControlItem26 = Place(this.layoutControlGroup5, 6, 0, this.cmbReceiverState, "省");
            this.layoutControlItem27 = Place(this.layoutControlGroup5, 6, 1, this.cmbReceiverCity, "市");
            this.layoutControlItem215 = Place(this.layoutControlGroup5, 6, 2, this.cmbReceiverDistrict, "区");
            this.layoutControlItem25 = Place(this.layoutControlGroup5, 6, 3, this.txtPostFee, "运费");
            this.layoutControlItem29 = Place(this.layoutControlGroup5, 7, 0, this.txtReceiverAddress, "收货地址");
            this.txtReceiverAddress.Width = 3 * ColumnWidth + LabelWidth + EditorWidth;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.AutoScroll = true;

            this.barcodeInput.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(this.barcodeInput);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 32;
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] { this.Page_GoodsInfo, this.Page_CustomerInfo, this.Page_ReturnInfo });
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);

            this.cmbReceiverState.EditValueChanged += new System.EventHandler(this.cmbReceiverState_EditValueChanged);
            this.cmbReceiverCity.EditValueChanged += new System.EventHandler(this.cmbReceiverCity_EditValueChanged);
            this.lookUpNoteType.EditValueChanged += new System.EventHandler(this.lookUpNoteType_EditValueChanged);
            this.barcodeInput.ScanCompleted += new System.EventHandler<System.EventArgs>(this.barcodeInput_ScanCompleted);
            this.selectStockId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selectStockId_ButtonClick);
            this.selectSellerNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selectSellerNo_ButtonClick);
            this.gridView_GoodsInfo.KeyDown += new KeyEventHandler(this.gridView_GoodsInfo_KeyDown);
            this.gridView_GoodsInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_GoodsInfo_FocusedRowChanged);
            this.gridView_GoodsInfo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_GoodsInfo_InitNewRow);
            this.gridView_CustomerInfo.KeyDown += new KeyEventHandler(this.gridView分销渠道_KeyDown);
            this.gridView_CustomerInfo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_CustomerInfo_InitNewRow);
            this.KeyDown += new KeyEventHandler(this.frmRetailExchange_KeyDown);

            this.ClientSize = new Size(1000, 680);
            this.Controls.Add(this.splitContainerControl1);
            this.KeyPreview = true;
            this.Name = "frmRetailExchange";
            this.Text = "零售订单换货";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.splitContainerControl1.SplitterPosition = 8 * RowHeight + 8;
        }

        private const int LabelWidth = 84, EditorWidth = 150, ColumnWidth = 244, RowHeight = 28;

        /// <summary>The editor at row and column of the header's grid, in its layout item of the group.</summary>
        private LayoutControlItem Place(LayoutControlGroup group, int row, int column, Control editor, string caption)
        {
            Label label = new Label { Text = caption, AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
            label.SetBounds(8 + column * ColumnWidth, 6 + row * RowHeight, LabelWidth, 20);
            editor.SetBounds(label.Right + 4, label.Top, EditorWidth, 20);
            this.layoutControl1.Controls.Add(label);
            this.layoutControl1.Controls.Add(editor);
            return group.AddItem(caption, editor);
        }

        private static DevGridControl NewGrid(XtraTabPage page, out DevGridView view)
        {
            DevGridControl grid = new DevGridControl { Dock = DockStyle.Fill };
            view = new DevGridView();
            grid.MainView = view;
            view.GridControl = grid;
            page.Controls.Add(grid);
            return grid;
        }
    }
}
