namespace Torvoza.Kingshop.OrdersProcess
{
	partial class frmOrdersProcess
	{
        private void InitializeComponentPart4()
        {
            this.txt_info2_TotalAmount.TabIndex = 11;
            this.txt_info2_buyerRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info2_buyerRemark.Location = new System.Drawing.Point(80, 53);
            this.txt_info2_buyerRemark.MenuManager = this.barManager1;
            this.txt_info2_buyerRemark.Name = "txt_info2_buyerRemark";
            this.txt_info2_buyerRemark.Properties.ReadOnly = true;
            this.tableLayoutPanel2.SetRowSpan(this.txt_info2_buyerRemark, 2);
            this.txt_info2_buyerRemark.Size = new System.Drawing.Size(163, 44);
            this.txt_info2_buyerRemark.TabIndex = 13;
            // 
            // txt_info2_OperatorRemark
            // 
            this.txt_info2_OperatorRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info2_OperatorRemark.Location = new System.Drawing.Point(80, 103);
            this.txt_info2_OperatorRemark.Name = "txt_info2_OperatorRemark";
            this.txt_info2_OperatorRemark.Properties.ReadOnly = true;
            this.tableLayoutPanel2.SetRowSpan(this.txt_info2_OperatorRemark, 2);
            this.txt_info2_OperatorRemark.Size = new System.Drawing.Size(163, 44);
            this.txt_info2_OperatorRemark.TabIndex = 13;
            // 
            // groupControl_Receiver
            // 
            this.groupControl_Receiver.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Receiver.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Receiver.Controls.Add(this.tableLayoutPanel1);
            this.groupControl_Receiver.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Receiver.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Receiver.Name = "groupControl_Receiver";
            this.groupControl_Receiver.Size = new System.Drawing.Size(250, 175);
            this.groupControl_Receiver.TabIndex = 0;
            this.groupControl_Receiver.Text = "收货人信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txt_Info_ReceiverName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_Info_ReceiverPhone, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_Info_ReceiverTel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_info_ReceiverAddres, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnParse, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(246, 151);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txt_Info_ReceiverName
            // 
            this.txt_Info_ReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Info_ReceiverName.EnterMoveNextControl = true;
            this.txt_Info_ReceiverName.Location = new System.Drawing.Point(68, 3);
            this.txt_Info_ReceiverName.MenuManager = this.barManager1;
            this.txt_Info_ReceiverName.Name = "txt_Info_ReceiverName";
            this.txt_Info_ReceiverName.Properties.ReadOnly = true;
            this.txt_Info_ReceiverName.Size = new System.Drawing.Size(175, 20);
            this.txt_Info_ReceiverName.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(2);
            this.label10.Size = new System.Drawing.Size(59, 25);
            this.label10.TabIndex = 9;
            this.label10.Text = "收货人";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 25);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(2);
            this.label11.Size = new System.Drawing.Size(59, 25);
            this.label11.TabIndex = 9;
            this.label11.Text = "收货地址";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 75);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(2);
            this.label13.Size = new System.Drawing.Size(59, 25);
            this.label13.TabIndex = 9;
            this.label13.Text = "手机";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(3, 100);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(2);
            this.label14.Size = new System.Drawing.Size(59, 25);
            this.label14.TabIndex = 9;
            this.label14.Text = "电话";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Info_ReceiverPhone
            // 
            this.txt_Info_ReceiverPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Info_ReceiverPhone.EnterMoveNextControl = true;
            this.txt_Info_ReceiverPhone.Location = new System.Drawing.Point(68, 78);
            this.txt_Info_ReceiverPhone.Name = "txt_Info_ReceiverPhone";
            this.txt_Info_ReceiverPhone.Properties.ReadOnly = true;
            this.txt_Info_ReceiverPhone.Size = new System.Drawing.Size(175, 20);
            this.txt_Info_ReceiverPhone.TabIndex = 10;
            // 
            // txt_Info_ReceiverTel
            // 
            this.txt_Info_ReceiverTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Info_ReceiverTel.EnterMoveNextControl = true;
            this.txt_Info_ReceiverTel.Location = new System.Drawing.Point(68, 103);
            this.txt_Info_ReceiverTel.Name = "txt_Info_ReceiverTel";
            this.txt_Info_ReceiverTel.Properties.ReadOnly = true;
            this.txt_Info_ReceiverTel.Size = new System.Drawing.Size(175, 20);
            this.txt_Info_ReceiverTel.TabIndex = 10;
            // 
            // txt_info_ReceiverAddres
            // 
            this.txt_info_ReceiverAddres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info_ReceiverAddres.Location = new System.Drawing.Point(68, 28);
            this.txt_info_ReceiverAddres.MenuManager = this.barManager1;
            this.txt_info_ReceiverAddres.Name = "txt_info_ReceiverAddres";
            this.txt_info_ReceiverAddres.Properties.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.txt_info_ReceiverAddres, 2);
            this.txt_info_ReceiverAddres.Size = new System.Drawing.Size(175, 44);
            this.txt_info_ReceiverAddres.TabIndex = 11;
            // 
            // btnParse
            // 
            this.btnParse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParse.Location = new System.Drawing.Point(166, 125);
            this.btnParse.Margin = new System.Windows.Forms.Padding(0);
            this.btnParse.Name = "btnParse";
            this.btnParse.Size = new System.Drawing.Size(80, 25);
            this.btnParse.TabIndex = 46;
            this.btnParse.Text = "修改";
            this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 31);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1322, 275);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "查询条件︽";
            this.groupControl1.Click += new System.EventHandler(this.btnShrinkExpand_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 17;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.71037F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.71037F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.71037F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.355182F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.043796F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.69249F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.083108F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.194121F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.500199F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.chkCity, 3, 6);
            this.tableLayoutPanel5.Controls.Add(this.chkProvince, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lookUpOperatorStatus, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl3, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtEOrderID, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.CreatedTimeBegin, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl7, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.CreatedTimeEnd, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl5, 9, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkKSCustomerID, 10, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lookUpStatus, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label24, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.label25, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.labelControl47, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.lookUpPlatform, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.label7, 12, 0);
            this.tableLayoutPanel5.Controls.Add(this.KeyWordType, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtKeyword, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl18, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.selectGoods, 7, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl11, 9, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkLogistics, 10, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl42, 9, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtBarCode, 10, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl17, 12, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl4, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtBuyerNick, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl13, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtReceiverName, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl14, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtReceiverMobile, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.label8, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.lueEExpressType, 7, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl10, 12, 2);
            this.tableLayoutPanel5.Controls.Add(this.label38, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.txtMergedCode, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label41, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.cboIsStoreDelivery, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.label5, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.cbxLock, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.txtManual_ID, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.label4, 6, 3);
            this.tableLayoutPanel5.Controls.Add(this.txtReturnExpressNo, 7, 3);
            this.tableLayoutPanel5.Controls.Add(this.label2, 9, 3);
            this.tableLayoutPanel5.Controls.Add(this.lueRefundStatus, 10, 3);
            this.tableLayoutPanel5.Controls.Add(this.label3, 12, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelControl8, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.PayTimeEnd, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl9, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.PayTimeBegin, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkFactPayGreaterThan, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.txtFactPayMin, 5, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkFactPayLessThan, 6, 4);
            this.tableLayoutPanel5.Controls.Add(this.txtFactPayMax, 7, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl12, 4, 5);
            this.tableLayoutPanel5.Controls.Add(this.txtWebGoodsName, 5, 5);
            this.tableLayoutPanel5.Controls.Add(this.labelControl22, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.cmbDeliveryLevel, 3, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblSort, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.lueSortRules, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.label26, 2, 7);
            this.tableLayoutPanel5.Controls.Add(this.lueOwnPickStatus, 3, 7);
            this.tableLayoutPanel5.Controls.Add(this.label37, 4, 6);
            this.tableLayoutPanel5.Controls.Add(this.chkOnlineStore, 5, 6);
            this.tableLayoutPanel5.Controls.Add(this.chkEexception, 15, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkLackStock, 14, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkIsRefuse, 14, 5);
            this.tableLayoutPanel5.Controls.Add(this.chkForbiddingDelivery, 15, 5);
            this.tableLayoutPanel5.Controls.Add(this.txtOrderIDs, 14, 7);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterQtyType, 7, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterQtyType, 6, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterBarcodeType, 6, 6);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterBarcodeType, 7, 6);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterSaleType, 9, 4);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterSaleType, 10, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterExchangeType, 9, 5);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterExchangeType, 10, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterBuyerRemarkType, 9, 6);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterBuyerRemarkType, 10, 6);
            this.tableLayoutPanel5.Controls.Add(this.lblFilterSellerRemarkType, 9, 7);
            this.tableLayoutPanel5.Controls.Add(this.cboFilterSellerRemarkType, 10, 7);
            this.tableLayoutPanel5.Controls.Add(this.chkIsNotEmptyOperatorRemark, 14, 6);
            this.tableLayoutPanel5.Controls.Add(this.checSpecial, 14, 9);
            this.tableLayoutPanel5.Controls.Add(this.btnShrinkExpand, 16, 9);
            this.tableLayoutPanel5.Controls.Add(this.ceJDWareOrder, 12, 4);
            this.tableLayoutPanel5.Controls.Add(this.chkNormal, 12, 5);
            this.tableLayoutPanel5.Controls.Add(this.chkRefund, 12, 6);
            this.tableLayoutPanel5.Controls.Add(this.chkOnlyOrderIDs, 12, 7);
            this.tableLayoutPanel5.Controls.Add(this.isNotConsiderationMerge, 12, 8);
            this.tableLayoutPanel5.Controls.Add(this.label42, 12, 9);
            this.tableLayoutPanel5.Controls.Add(this.btnDelivery, 13, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkSellerFlag, 13, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtTransportNo, 13, 2);
            this.tableLayoutPanel5.Controls.Add(this.cboHasGoodsReturn, 13, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1318, 251);
            this.tableLayoutPanel5.TabIndex = 36;
            this.tableLayoutPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel5_Paint);
            // 
            // chkCity
            // 
            this.chkCity.Caption = "";
            this.chkCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCity.Location = new System.Drawing.Point(290, 154);
            this.chkCity.MenuManager = this.barManager1;
            this.chkCity.Name = "chkCity";
            this.chkCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkCity.Size = new System.Drawing.Size(123, 20);
            this.chkCity.TabIndex = 32;
            // 
            // chkProvince
            // 
            this.chkProvince.Caption = "";
            this.chkProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkProvince.Location = new System.Drawing.Point(76, 154);
            this.chkProvince.MenuManager = this.barManager1;
            this.chkProvince.Name = "chkProvince";
            this.chkProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkProvince.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkProvince.Size = new System.Drawing.Size(123, 20);
            this.chkProvince.TabIndex = 32;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(205, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl2.Size = new System.Drawing.Size(79, 22);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "处理状态";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpOperatorStatus
            // 
            this.lookUpOperatorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpOperatorStatus.EnterMoveNextControl = true;
            this.lookUpOperatorStatus.Location = new System.Drawing.Point(290, 3);
            this.lookUpOperatorStatus.MenuManager = this.barManager1;
            this.lookUpOperatorStatus.Name = "lookUpOperatorStatus";
            this.lookUpOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpOperatorStatus.Properties.NullText = "";
            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Size = new System.Drawing.Size(123, 20);
            this.lookUpOperatorStatus.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(419, 0);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl3.Size = new System.Drawing.Size(88, 22);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "订单编号";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEOrderID
            // 
            this.txtEOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEOrderID.EnterMoveNextControl = true;
            this.txtEOrderID.Location = new System.Drawing.Point(513, 3);
            this.txtEOrderID.MenuManager = this.barManager1;
            this.txtEOrderID.Name = "txtEOrderID";
            this.txtEOrderID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.txtEOrderID.Size = new System.Drawing.Size(123, 20);
            this.txtEOrderID.TabIndex = 2;
            this.txtEOrderID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.butEOrderID_ButtonPressed);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(3, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl6.Size = new System.Drawing.Size(67, 25);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "下单时间";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CreatedTimeBegin
            // 
            this.CreatedTimeBegin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedTimeBegin.EditValue = null;
            this.CreatedTimeBegin.EnterMoveNextControl = true;
            this.CreatedTimeBegin.Location = new System.Drawing.Point(76, 28);
            this.CreatedTimeBegin.MenuManager = this.barManager1;
            this.CreatedTimeBegin.Name = "CreatedTimeBegin";
            this.CreatedTimeBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CreatedTimeBegin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CreatedTimeBegin.Properties.Appearance.Options.UseFont = true;
            this.CreatedTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreatedTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CreatedTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeBegin.Properties.Mask.EditMask = "G";
            this.CreatedTimeBegin.Size = new System.Drawing.Size(123, 20);
            this.CreatedTimeBegin.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(205, 25);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl7.Size = new System.Drawing.Size(79, 25);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "结束时间";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CreatedTimeEnd
            // 
            this.CreatedTimeEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedTimeEnd.EditValue = null;
            this.CreatedTimeEnd.EnterMoveNextControl = true;
            this.CreatedTimeEnd.Location = new System.Drawing.Point(290, 28);
            this.CreatedTimeEnd.MenuManager = this.barManager1;
            this.CreatedTimeEnd.Name = "CreatedTimeEnd";
            this.CreatedTimeEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CreatedTimeEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CreatedTimeEnd.Properties.Appearance.Options.UseFont = true;
            this.CreatedTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreatedTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CreatedTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeEnd.Properties.Mask.EditMask = "G";
            this.CreatedTimeEnd.Size = new System.Drawing.Size(123, 20);
            this.CreatedTimeEnd.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(853, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl5.Size = new System.Drawing.Size(59, 25);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "电商渠道";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkKSCustomerID
            // 
            this.chkKSCustomerID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKSCustomerID.Caption = "";
            this.tableLayoutPanel5.SetColumnSpan(this.chkKSCustomerID, 2);
            this.chkKSCustomerID.Location = new System.Drawing.Point(918, 3);
            this.chkKSCustomerID.MenuManager = this.barManager1;
            this.chkKSCustomerID.Name = "chkKSCustomerID";
            this.chkKSCustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkKSCustomerID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkKSCustomerID.Size = new System.Drawing.Size(123, 20);
            this.chkKSCustomerID.TabIndex = 31;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl1.Size = new System.Drawing.Size(67, 22);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "订单状态";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpStatus
            // 
            this.lookUpStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpStatus.EnterMoveNextControl = true;
            this.lookUpStatus.Location = new System.Drawing.Point(76, 3);
            this.lookUpStatus.MenuManager = this.barManager1;
            this.lookUpStatus.Name = "lookUpStatus";
            this.lookUpStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpStatus.Properties.NullText = "";
            this.lookUpStatus.Properties.ShowHeader = false;
            this.lookUpStatus.Size = new System.Drawing.Size(123, 20);
            this.lookUpStatus.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(3, 151);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 24);
            this.label24.TabIndex = 59;
            this.label24.Text = "省份";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(205, 151);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 24);
            this.label25.TabIndex = 60;
            this.label25.Text = "城市";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSize = true;
            this.labelControl47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl47.Location = new System.Drawing.Point(642, 0);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl47.Size = new System.Drawing.Size(79, 25);
            this.labelControl47.TabIndex = 1;
            this.labelControl47.Text = "电商平台";
            this.labelControl47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lookUpPlatform
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.lookUpPlatform, 2);
            this.lookUpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpPlatform.Location = new System.Drawing.Point(727, 3);
            this.lookUpPlatform.MenuManager = this.barManager1;
            this.lookUpPlatform.Name = "lookUpPlatform";
            this.lookUpPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPlatform.Properties.NullText = "";
            this.lookUpPlatform.Size = new System.Drawing.Size(120, 20);
            this.lookUpPlatform.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(1047, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(2);
            this.label7.Size = new System.Drawing.Size(59, 25);
            this.label7.TabIndex = 9;
            this.label7.Text = "发货单位";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // KeyWordType
            // 
            this.KeyWordType.EditValue = "";
            this.KeyWordType.Location = new System.Drawing.Point(419, 28);
            this.KeyWordType.MenuManager = this.barManager1;
            this.KeyWordType.Name = "KeyWordType";
            this.KeyWordType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KeyWordType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.KeyWordType.Size = new System.Drawing.Size(88, 20);
            this.KeyWordType.TabIndex = 70;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyword.Location = new System.Drawing.Point(513, 28);
            this.txtKeyword.MenuManager = this.barManager1;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(123, 20);
            this.txtKeyword.TabIndex = 27;
            this.txtKeyword.MouseEnter += new System.EventHandler(this.txtKeyword_MouseEnter);
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSize = true;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl18.Location = new System.Drawing.Point(642, 25);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl18.Size = new System.Drawing.Size(79, 25);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "货号";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selectGoods
            // 
            this.selectGoods.Caption = "多选控件";
            this.tableLayoutPanel5.SetColumnSpan(this.selectGoods, 2);
            this.selectGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGoods.EditValue = "";
            this.selectGoods.Location = new System.Drawing.Point(727, 28);
            this.selectGoods.MenuManager = this.barManager1;
            this.selectGoods.Name = "selectGoods";
            this.selectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectGoods.Size = new System.Drawing.Size(120, 20);
            this.selectGoods.TabIndex = 28;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSize = true;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(853, 50);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl11.Size = new System.Drawing.Size(59, 25);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "物流公司";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLogistics
            // 
            this.chkLogistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLogistics.Caption = "";
            this.tableLayoutPanel5.SetColumnSpan(this.chkLogistics, 2);
            this.chkLogistics.Location = new System.Drawing.Point(918, 53);
            this.chkLogistics.MenuManager = this.barManager1;
            this.chkLogistics.Name = "chkLogistics";
            this.chkLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkLogistics.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkLogistics.Size = new System.Drawing.Size(123, 20);
            this.chkLogistics.TabIndex = 30;
            // 
            // labelControl42
            // 
            this.labelControl42.AutoSize = true;
            this.labelControl42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl42.Location = new System.Drawing.Point(853, 25);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl42.Size = new System.Drawing.Size(59, 25);
            this.labelControl42.TabIndex = 19;
            this.labelControl42.Text = "条形码";
            this.labelControl42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarCode
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.txtBarCode, 2);
            this.txtBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarCode.Location = new System.Drawing.Point(918, 28);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(123, 20);
            this.txtBarCode.TabIndex = 18;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSize = true;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl17.Location = new System.Drawing.Point(1047, 25);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl17.Size = new System.Drawing.Size(59, 22);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "旗帜过滤";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 50);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl4.Size = new System.Drawing.Size(67, 22);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "买家昵称";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyerNick
            // 
            this.txtBuyerNick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuyerNick.EnterMoveNextControl = true;
            this.txtBuyerNick.Location = new System.Drawing.Point(76, 53);
            this.txtBuyerNick.MenuManager = this.barManager1;
            this.txtBuyerNick.Name = "txtBuyerNick";
            this.txtBuyerNick.Size = new System.Drawing.Size(123, 20);
            this.txtBuyerNick.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSize = true;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl13.Location = new System.Drawing.Point(205, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl13.Size = new System.Drawing.Size(79, 25);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "收货人";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverName.EnterMoveNextControl = true;
            this.txtReceiverName.Location = new System.Drawing.Point(290, 53);
            this.txtReceiverName.MenuManager = this.barManager1;
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(123, 20);
            this.txtReceiverName.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSize = true;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl14.Location = new System.Drawing.Point(419, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl14.Size = new System.Drawing.Size(88, 25);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "收货手机";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiverMobile
            // 
            this.txtReceiverMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiverMobile.EnterMoveNextControl = true;
            this.txtReceiverMobile.Location = new System.Drawing.Point(513, 53);
            this.txtReceiverMobile.MenuManager = this.barManager1;
            this.txtReceiverMobile.Name = "txtReceiverMobile";
            this.txtReceiverMobile.Size = new System.Drawing.Size(123, 20);
            this.txtReceiverMobile.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(642, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 25);
            this.label8.TabIndex = 53;
            this.label8.Text = "电子面单类型";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lueEExpressType
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.lueEExpressType, 2);
            this.lueEExpressType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueEExpressType.Location = new System.Drawing.Point(727, 53);
            this.lueEExpressType.MenuManager = this.barManager1;
            this.lueEExpressType.Name = "lueEExpressType";
            this.lueEExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEExpressType.Size = new System.Drawing.Size(120, 20);
            this.lueEExpressType.TabIndex = 57;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = true;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(1047, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl10.Size = new System.Drawing.Size(59, 25);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "快递单号";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Location = new System.Drawing.Point(3, 75);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 25);
            this.label38.TabIndex = 71;
            this.label38.Text = "JITX合包码";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMergedCode
            // 
            this.txtMergedCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMergedCode.Location = new System.Drawing.Point(76, 78);
            this.txtMergedCode.MenuManager = this.barManager1;
            this.txtMergedCode.Name = "txtMergedCode";
            this.txtMergedCode.Size = new System.Drawing.Size(123, 20);
            this.txtMergedCode.TabIndex = 74;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Location = new System.Drawing.Point(205, 75);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 25);
            this.label41.TabIndex = 72;
            this.label41.Text = "JITX是否店发";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIsStoreDelivery
            // 
            this.cboIsStoreDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIsStoreDelivery.EditValue = "";
            this.cboIsStoreDelivery.Location = new System.Drawing.Point(290, 78);
            this.cboIsStoreDelivery.MenuManager = this.barManager1;
            this.cboIsStoreDelivery.Name = "cboIsStoreDelivery";
            this.cboIsStoreDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIsStoreDelivery.Properties.Items.AddRange(new object[] {
            "全部",
            "仓发",
            "店发"});
            this.cboIsStoreDelivery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIsStoreDelivery.Size = new System.Drawing.Size(123, 20);
            this.cboIsStoreDelivery.TabIndex = 73;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(419, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 25);
            this.label5.TabIndex = 52;
            this.label5.Text = "锁单状态";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
	}
}
