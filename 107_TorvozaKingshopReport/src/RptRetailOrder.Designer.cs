namespace Torvoza.Kingshop.Report
{
    partial class RptRetailOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRetailOrder));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dte_SortingEnd = new System.Windows.Forms.DateTimePicker();
            this.Chk_LackStock = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSellerFlag = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.dte_SortingBegin = new System.Windows.Forms.DateTimePicker();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateEndDelivery = new System.Windows.Forms.DateTimePicker();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.dateBeginDelivery = new System.Windows.Forms.DateTimePicker();
            this.selectGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtExpressNo = new System.Windows.Forms.TextBox();
            this.chkLogistics = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerPhone = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.chkPlatForm = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerNo = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderID = new System.Windows.Forms.TextBox();
            this.chkOrderOperatorStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkOrderStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dateBegin1 = new System.Windows.Forms.DateTimePicker();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_LackStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.selectGoods).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkLogistics).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkPlatForm).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.customerTreeButtonEdit1).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkOrderOperatorStatus).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkOrderStatus).Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("9eefc952-edba-44c2-ae9f-76735bc7209b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(1002, 186);
            this.dockPanel1.Size = new System.Drawing.Size(1174, 186);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dte_SortingEnd);
            this.dockPanel1_Container.Controls.Add(this.Chk_LackStock);
            this.dockPanel1_Container.Controls.Add(this.label4);
            this.dockPanel1_Container.Controls.Add(this.cmbSellerFlag);
            this.dockPanel1_Container.Controls.Add(this.dte_SortingBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl11);
            this.dockPanel1_Container.Controls.Add(this.dateEndDelivery);
            this.dockPanel1_Container.Controls.Add(this.labelControl10);
            this.dockPanel1_Container.Controls.Add(this.label3);
            this.dockPanel1_Container.Controls.Add(this.txtReceiverName);
            this.dockPanel1_Container.Controls.Add(this.dateBeginDelivery);
            this.dockPanel1_Container.Controls.Add(this.selectGoods);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.txtExpressNo);
            this.dockPanel1_Container.Controls.Add(this.chkLogistics);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.txtBuyerPhone);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.chkPlatForm);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.customerTreeButtonEdit1);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.txtBuyerNo);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtOrderID);
            this.dockPanel1_Container.Controls.Add(this.chkOrderOperatorStatus);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.chkOrderStatus);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.dateEnd1);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1166, 159);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dte_SortingEnd
            // 
            this.dte_SortingEnd.Checked = false;
            this.dte_SortingEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dte_SortingEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dte_SortingEnd.Location = new System.Drawing.Point(543, 32);
            this.dte_SortingEnd.Name = "dte_SortingEnd";
            this.dte_SortingEnd.ShowCheckBox = true;
            this.dte_SortingEnd.Size = new System.Drawing.Size(164, 22);
            this.dte_SortingEnd.TabIndex = 83;
            // 
            // Chk_LackStock
            // 
            this.Chk_LackStock.Location = new System.Drawing.Point(303, 89);
            this.Chk_LackStock.Name = "Chk_LackStock";
            this.Chk_LackStock.Properties.Caption = "缺 货";
            this.Chk_LackStock.Size = new System.Drawing.Size(75, 19);
            this.Chk_LackStock.TabIndex = 106;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(482, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 82;
            this.label4.Text = "配货时间";
            // 
            // cmbSellerFlag
            // 
            this.cmbSellerFlag.EditValue = "-1";
            this.cmbSellerFlag.Location = new System.Drawing.Point(67, 89);
            this.cmbSellerFlag.Name = "cmbSellerFlag";
            this.cmbSellerFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSellerFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", "-1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("红", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("黄", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("绿", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("蓝", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("紫", 5, 5)});
            this.cmbSellerFlag.Properties.SmallImages = this.imageList2;
            this.cmbSellerFlag.Size = new System.Drawing.Size(165, 20);
            this.cmbSellerFlag.TabIndex = 16;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "op_memo_0.png");
            this.imageList2.Images.SetKeyName(1, "op_memo_1.png");
            this.imageList2.Images.SetKeyName(2, "op_memo_2.png");
            this.imageList2.Images.SetKeyName(3, "op_memo_3.png");
            this.imageList2.Images.SetKeyName(4, "op_memo_4.png");
            this.imageList2.Images.SetKeyName(5, "op_memo_5.png");
            // 
            // dte_SortingBegin
            // 
            this.dte_SortingBegin.Checked = false;
            this.dte_SortingBegin.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dte_SortingBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dte_SortingBegin.Location = new System.Drawing.Point(543, 5);
            this.dte_SortingBegin.Name = "dte_SortingBegin";
            this.dte_SortingBegin.ShowCheckBox = true;
            this.dte_SortingBegin.Size = new System.Drawing.Size(164, 22);
            this.dte_SortingBegin.TabIndex = 81;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 92);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 105;
            this.labelControl11.Text = "旗帜过滤";
            // 
            // dateEndDelivery
            // 
            this.dateEndDelivery.Checked = false;
            this.dateEndDelivery.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateEndDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEndDelivery.Location = new System.Drawing.Point(303, 32);
            this.dateEndDelivery.Name = "dateEndDelivery";
            this.dateEndDelivery.ShowCheckBox = true;
            this.dateEndDelivery.Size = new System.Drawing.Size(165, 22);
            this.dateEndDelivery.TabIndex = 83;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.Location = new System.Drawing.Point(835, 60);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 92;
            this.labelControl10.Text = "收货人姓名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 82;
            this.label3.Text = "发货日期";
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(901, 59);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(99, 22);
            this.txtReceiverName.TabIndex = 91;
            // 
            // dateBeginDelivery
            // 
            this.dateBeginDelivery.Checked = false;
            this.dateBeginDelivery.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateBeginDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBeginDelivery.Location = new System.Drawing.Point(303, 5);
            this.dateBeginDelivery.Name = "dateBeginDelivery";
            this.dateBeginDelivery.ShowCheckBox = true;
            this.dateBeginDelivery.Size = new System.Drawing.Size(165, 22);
            this.dateBeginDelivery.TabIndex = 81;
            // 
            // selectGoods
            // 
            this.selectGoods.Caption = "多选控件";
            this.selectGoods.Location = new System.Drawing.Point(770, 33);
            this.selectGoods.Name = "selectGoods";
            ((DevExpress.XtraEditors.ButtonEdit)this.selectGoods).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.selectGoods).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.selectGoods.Size = new System.Drawing.Size(111, 20);
            this.selectGoods.TabIndex = 95;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(733, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 96;
            this.label2.Text = "货品";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Location = new System.Drawing.Point(245, 63);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 104;
            this.labelControl9.Text = "快递单号";
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.Location = new System.Drawing.Point(303, 60);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(165, 22);
            this.txtExpressNo.TabIndex = 103;
            // 
            // chkLogistics
            // 
            this.chkLogistics.Caption = "";
            this.chkLogistics.Location = new System.Drawing.Point(67, 63);
            this.chkLogistics.Name = "chkLogistics";
            ((DevExpress.XtraEditors.ButtonEdit)this.chkLogistics).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.chkLogistics).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkLogistics.Size = new System.Drawing.Size(165, 20);
            this.chkLogistics.TabIndex = 102;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 101;
            this.labelControl8.Text = "物流公司";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(659, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "买家手机";
            // 
            // txtBuyerPhone
            // 
            this.txtBuyerPhone.Location = new System.Drawing.Point(713, 58);
            this.txtBuyerPhone.Name = "txtBuyerPhone";
            this.txtBuyerPhone.Size = new System.Drawing.Size(104, 22);
            this.txtBuyerPhone.TabIndex = 99;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 98;
            this.labelControl6.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(67, 115);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(933, 22);
            this.popupEditE1.TabIndex = 79;
            // 
            // chkPlatForm
            // 
            this.chkPlatForm.Caption = "";
            this.chkPlatForm.Location = new System.Drawing.Point(533, 89);
            this.chkPlatForm.Name = "chkPlatForm";
            ((DevExpress.XtraEditors.ButtonEdit)this.chkPlatForm).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.chkPlatForm).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkPlatForm.Size = new System.Drawing.Size(111, 20);
            this.chkPlatForm.TabIndex = 97;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(476, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 96;
            this.labelControl5.Text = "平台选项";
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.AllControlStauts = true;
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(770, 5);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            ((DevExpress.XtraEditors.ButtonEdit)this.customerTreeButtonEdit1).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.customerTreeButtonEdit1).Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(111, 20);
            this.customerTreeButtonEdit1.TabIndex = 93;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(476, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "买家昵称";
            // 
            // txtBuyerNo
            // 
            this.txtBuyerNo.Location = new System.Drawing.Point(533, 60);
            this.txtBuyerNo.Name = "txtBuyerNo";
            this.txtBuyerNo.Size = new System.Drawing.Size(111, 22);
            this.txtBuyerNo.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(659, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 90;
            this.labelControl3.Text = "订单编号";
            // 
            // txtOrderID
            // 
            this.txtOrderID.Location = new System.Drawing.Point(713, 86);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(104, 22);
            this.txtOrderID.TabIndex = 89;
            // 
            // chkOrderOperatorStatus
            // 
            this.chkOrderOperatorStatus.Caption = "";
            this.chkOrderOperatorStatus.Location = new System.Drawing.Point(965, 33);
            this.chkOrderOperatorStatus.Name = "chkOrderOperatorStatus";
            ((DevExpress.XtraEditors.ButtonEdit)this.chkOrderOperatorStatus).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.chkOrderOperatorStatus).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkOrderOperatorStatus.Size = new System.Drawing.Size(99, 20);
            this.chkOrderOperatorStatus.TabIndex = 87;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(737, 8);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(24, 14);
            this.lblCustomer.TabIndex = 70;
            this.lblCustomer.Text = "渠道";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(887, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "订单操作状态";
            // 
            // chkOrderStatus
            // 
            this.chkOrderStatus.Caption = "";
            this.chkOrderStatus.Location = new System.Drawing.Point(965, 5);
            this.chkOrderStatus.Name = "chkOrderStatus";
            ((DevExpress.XtraEditors.ButtonEdit)this.chkOrderStatus).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.ButtonEdit)this.chkOrderStatus).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkOrderStatus.Size = new System.Drawing.Size(99, 20);
            this.chkOrderStatus.TabIndex = 80;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(911, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "订单状态";
            // 
            // dateEnd1
            // 
            this.dateEnd1.Checked = false;
            this.dateEnd1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd1.Location = new System.Drawing.Point(67, 32);
            this.dateEnd1.Name = "dateEnd1";
            this.dateEnd1.ShowCheckBox = true;
            this.dateEnd1.Size = new System.Drawing.Size(164, 22);
            this.dateEnd1.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 79;
            this.label1.Text = "单据日期";
            // 
            // dateBegin1
            // 
            this.dateBegin1.Checked = false;
            this.dateBegin1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateBegin1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBegin1.Location = new System.Drawing.Point(67, 5);
            this.dateBegin1.Name = "dateBegin1";
            this.dateBegin1.ShowCheckBox = true;
            this.dateBegin1.Size = new System.Drawing.Size(164, 22);
            this.dateBegin1.TabIndex = 78;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 186);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(1174, 253);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptRetailOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 439);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptRetailOrder";
            this.Text = "零售订单报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_LackStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.selectGoods).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkLogistics).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkPlatForm).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.customerTreeButtonEdit1).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkOrderOperatorStatus).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.chkOrderStatus).Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateBegin1;
        private System.Windows.Forms.DateTimePicker dateEnd1;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderOperatorStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox txtOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtBuyerNo;
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkPlatForm;
        private Regent.Report.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TextBox txtBuyerPhone;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkLogistics;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TextBox txtExpressNo;
        private Torvoza.Controls.ButtonEditMultiSelect selectGoods;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.TextBox txtReceiverName;
        private System.Windows.Forms.DateTimePicker dateEndDelivery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateBeginDelivery;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSellerFlag;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.CheckEdit Chk_LackStock;
        private System.Windows.Forms.DateTimePicker dte_SortingEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dte_SortingBegin;
    }
}
