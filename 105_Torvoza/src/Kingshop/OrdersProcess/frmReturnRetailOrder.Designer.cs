namespace Torvoza.Kingshop.OrdersProcess
{
    partial class frmReturnRetailOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReturnRetailOrder));
            this.GCReturnOrder = new Torvoza.Controls.DevGridControl();
            this.GVReturnOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Copy2 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.txtReturnExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.cboPostFeeBears = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtReturnExpressNum = new DevExpress.XtraEditors.TextEdit();
            this.txtReturnPostFee = new DevExpress.XtraEditors.TextEdit();
            this.txtReturnLogisticsName = new DevExpress.XtraEditors.TextEdit();
            this.txtExchangeRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverZip = new DevExpress.XtraEditors.TextEdit();
            this.cmbReceiverState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPostFee = new DevExpress.XtraEditors.TextEdit();
            this.cmbReceiverCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueLogistics = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbReceiverDistrict = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btnDecrypt = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnShowStock = new DevExpress.XtraEditors.SimpleButton();
            this.barcodeInput = new Torvoza.Eip.BarcodeScan();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gvExchange = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnmsGoodsNo = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtColorID = new DevExpress.XtraEditors.TextEdit();
            this.txtSize = new DevExpress.XtraEditors.TextEdit();
            this.txtLong = new DevExpress.XtraEditors.TextEdit();
            this.GVGoodInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtEOrderID = new DevExpress.XtraEditors.TextEdit();
            this.txt_QueReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txt_QueReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_QueBuyerNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_QueReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectNull = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnChangeExplain = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GCReturnOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVReturnOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostFeeBears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnPostFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnLogisticsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnmsGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGoodInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueBuyerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
            this.SuspendLayout();
            // 
            // GCReturnOrder
            // 
            this.GCReturnOrder.Location = new System.Drawing.Point(24, 44);
            this.GCReturnOrder.MainView = this.GVReturnOrder;
            this.GCReturnOrder.Name = "GCReturnOrder";
            this.GCReturnOrder.Size = new System.Drawing.Size(956, 148);
            this.GCReturnOrder.TabIndex = 6;
            this.GCReturnOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVReturnOrder});
            // 
            // GVReturnOrder
            // 
            this.GVReturnOrder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GVReturnOrder_MouseDown);
            this.GVReturnOrder.GridControl = this.GCReturnOrder;
            this.GVReturnOrder.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GVReturnOrder.Name = "GVReturnOrder";
            this.GVReturnOrder.OptionsView.ColumnAutoWidth = false;
            this.GVReturnOrder.OptionsView.ShowGroupPanel = false;
            this.GVReturnOrder.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GVReturnOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GVReturnOrder_FocusedRowChanged);
            this.GVReturnOrder.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVReturnOrder_CellValueChanging);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Return");
            this.imageList1.Images.SetKeyName(2, "Close");
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFind,
            this.btnReturn,
            this.btnClose,
            this.btn_Copy,
            this.btn_Copy2,
            this.btnSelectAll,
            this.btnSelectNull,
            this.btnChangeExplain});
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFind, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReturn, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnFind
            // 
            this.btnFind.Caption = "查询";
            this.btnFind.Id = 0;
            this.btnFind.ImageIndex = 0;
            this.btnFind.Name = "btnFind";
            this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFind_ItemClick);
            // 
            // btnReturn
            // 
            this.btnReturn.Caption = ModuleName;
            this.btnReturn.Id = 1;
            this.btnReturn.ImageIndex = 1;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReturn_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Id = 2;
            this.btnClose.ImageIndex = 2;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 750);
            this.barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 719);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 719);
            // 
            // btn_Copy
            // 
            this.btn_Copy.Caption = "复制";
            this.btn_Copy.Id = 3;
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Copy_ItemClick);
            // 
            // btn_Copy2
            // 
            this.btn_Copy2.Caption = "复制";
            this.btn_Copy2.Id = 4;
            this.btn_Copy2.Name = "btn_Copy2";
            this.btn_Copy2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy2_ItemClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(204, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(72, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "退货快递单号";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(60, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "零售订单号";
            // 
            // txtRetailOrderID
            // 
            this.txtRetailOrderID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRetailOrderID.Location = new System.Drawing.Point(69, 3);
            this.txtRetailOrderID.MenuManager = this.barManager1;
            this.txtRetailOrderID.Name = "txtRetailOrderID";
            this.txtRetailOrderID.Size = new System.Drawing.Size(129, 20);
            this.txtRetailOrderID.TabIndex = 1;
            // 
            // txtReturnExpressNo
            // 
            this.txtReturnExpressNo.Location = new System.Drawing.Point(282, 3);
            this.txtReturnExpressNo.MenuManager = this.barManager1;
            this.txtReturnExpressNo.Name = "txtReturnExpressNo";
            this.txtReturnExpressNo.Size = new System.Drawing.Size(129, 20);
            this.txtReturnExpressNo.TabIndex = 0;
            this.txtReturnExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReturnExpressNo_KeyDown);
            // 
            // cboPostFeeBears
            // 
            this.cboPostFeeBears.Location = new System.Drawing.Point(413, 62);
            this.cboPostFeeBears.MenuManager = this.barManager1;
            this.cboPostFeeBears.Name = "cboPostFeeBears";
            this.cboPostFeeBears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPostFeeBears.Size = new System.Drawing.Size(184, 20);
            this.cboPostFeeBears.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(335, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "快递费承担方";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(335, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "退货快递单号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "退货快递费用";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "退货快递公司";
            // 
            // txtReturnExpressNum
            // 
            this.txtReturnExpressNum.Location = new System.Drawing.Point(413, 33);
            this.txtReturnExpressNum.MenuManager = this.barManager1;
            this.txtReturnExpressNum.Name = "txtReturnExpressNum";
            this.txtReturnExpressNum.Size = new System.Drawing.Size(184, 20);
            this.txtReturnExpressNum.TabIndex = 2;
            // 
            // txtReturnPostFee
            // 
            this.txtReturnPostFee.Location = new System.Drawing.Point(107, 62);
            this.txtReturnPostFee.MenuManager = this.barManager1;
            this.txtReturnPostFee.Name = "txtReturnPostFee";
            this.txtReturnPostFee.Properties.Mask.EditMask = "n2";
            this.txtReturnPostFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReturnPostFee.Size = new System.Drawing.Size(197, 20);
            this.txtReturnPostFee.TabIndex = 1;
            // 
            // txtReturnLogisticsName
            // 
            this.txtReturnLogisticsName.Location = new System.Drawing.Point(107, 33);
            this.txtReturnLogisticsName.MenuManager = this.barManager1;
            this.txtReturnLogisticsName.Name = "txtReturnLogisticsName";
            this.txtReturnLogisticsName.Size = new System.Drawing.Size(197, 20);
            this.txtReturnLogisticsName.TabIndex = 0;
            // 
            // txtExchangeRemark
            // 
            this.txtExchangeRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExchangeRemark.EnterMoveNextControl = true;
            this.txtExchangeRemark.Location = new System.Drawing.Point(443, 55);
            this.txtExchangeRemark.Name = "txtExchangeRemark";
            this.txtExchangeRemark.Size = new System.Drawing.Size(133, 20);
            this.txtExchangeRemark.TabIndex = 29;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.EnterMoveNextControl = true;
            this.txtReceiverName.Location = new System.Drawing.Point(57, 3);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(133, 20);
            this.txtReceiverName.TabIndex = 19;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.EnterMoveNextControl = true;
            this.txtReceiverPhone.Location = new System.Drawing.Point(250, 3);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Size = new System.Drawing.Size(133, 20);
            this.txtReceiverPhone.TabIndex = 20;
            // 
            // txtReceiverMobile
            // 
            this.txtReceiverMobile.EnterMoveNextControl = true;
            this.txtReceiverMobile.Location = new System.Drawing.Point(443, 3);
            this.txtReceiverMobile.Name = "txtReceiverMobile";
            this.txtReceiverMobile.Properties.Mask.PlaceHolder = '-';
            this.txtReceiverMobile.Size = new System.Drawing.Size(133, 20);
            this.txtReceiverMobile.TabIndex = 21;
            // 
            // txtReceiverZip
            // 
            this.txtReceiverZip.EnterMoveNextControl = true;
            this.txtReceiverZip.Location = new System.Drawing.Point(636, 3);
            this.txtReceiverZip.Name = "txtReceiverZip";
            this.txtReceiverZip.Size = new System.Drawing.Size(168, 20);
            this.txtReceiverZip.TabIndex = 22;
            // 
            // cmbReceiverState
            // 
            this.cmbReceiverState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReceiverState.EnterMoveNextControl = true;
            this.cmbReceiverState.Location = new System.Drawing.Point(57, 29);
            this.cmbReceiverState.Name = "cmbReceiverState";
            this.cmbReceiverState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReceiverState.Size = new System.Drawing.Size(133, 20);
            this.cmbReceiverState.TabIndex = 23;
            this.cmbReceiverState.EditValueChanged += new System.EventHandler(this.cmbReceiverState_EditValueChanged);
            // 
            // txtPostFee
            // 
            this.txtPostFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPostFee.EnterMoveNextControl = true;
            this.txtPostFee.Location = new System.Drawing.Point(250, 55);
            this.txtPostFee.Name = "txtPostFee";
            this.txtPostFee.Properties.Mask.EditMask = "n0";
            this.txtPostFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPostFee.Size = new System.Drawing.Size(133, 20);
            this.txtPostFee.TabIndex = 28;
            // 
            // cmbReceiverCity
            // 
            this.cmbReceiverCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReceiverCity.EnterMoveNextControl = true;
            this.cmbReceiverCity.Location = new System.Drawing.Point(250, 29);
            this.cmbReceiverCity.Name = "cmbReceiverCity";
            this.cmbReceiverCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReceiverCity.Size = new System.Drawing.Size(133, 20);
            this.cmbReceiverCity.TabIndex = 24;
            this.cmbReceiverCity.EditValueChanged += new System.EventHandler(this.cmbReceiverCity_EditValueChanged);
            // 
            // lueLogistics
            // 
            this.lueLogistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueLogistics.Location = new System.Drawing.Point(57, 55);
            this.lueLogistics.MenuManager = this.barManager1;
            this.lueLogistics.Name = "lueLogistics";
            this.lueLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLogistics.Properties.NullText = "";
            this.lueLogistics.Size = new System.Drawing.Size(133, 20);
            this.lueLogistics.TabIndex = 27;
            // 
            // cmbReceiverDistrict
            // 
            this.cmbReceiverDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReceiverDistrict.EnterMoveNextControl = true;
            this.cmbReceiverDistrict.Location = new System.Drawing.Point(443, 29);
            this.cmbReceiverDistrict.Name = "cmbReceiverDistrict";
            this.cmbReceiverDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverDistrict.Size = new System.Drawing.Size(133, 20);
            this.cmbReceiverDistrict.TabIndex = 25;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverAddress.EnterMoveNextControl = true;
            this.txtReceiverAddress.Location = new System.Drawing.Point(636, 29);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(272, 20);
            this.txtReceiverAddress.TabIndex = 26;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.txtReceiverName;
            this.layoutControlItem1.CustomizationFormText = "收货人：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem4";
            this.layoutControlItem1.Size = new System.Drawing.Size(243, 32);
            this.layoutControlItem1.Text = "收货人：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.txtReceiverPhone;
            this.layoutControlItem15.CustomizationFormText = "电话：";
            this.layoutControlItem15.Location = new System.Drawing.Point(243, 0);
            this.layoutControlItem15.Name = "layoutControlItem5";
            this.layoutControlItem15.Size = new System.Drawing.Size(243, 32);
            this.layoutControlItem15.Text = "电话：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.txtReceiverMobile;
            this.layoutControlItem16.CustomizationFormText = "手机：";
            this.layoutControlItem16.Location = new System.Drawing.Point(486, 0);
            this.layoutControlItem16.Name = "layoutControlItem6";
            this.layoutControlItem16.Size = new System.Drawing.Size(242, 32);
            this.layoutControlItem16.Text = "手机：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem17.Control = this.txtReceiverZip;
            this.layoutControlItem17.CustomizationFormText = "邮编：";
            this.layoutControlItem17.Location = new System.Drawing.Point(728, 0);
            this.layoutControlItem17.Name = "layoutControlItem7";
            this.layoutControlItem17.Size = new System.Drawing.Size(242, 32);
            this.layoutControlItem17.Text = "邮编：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 179);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1004, 537);
            this.splitContainerControl1.SplitterPosition = 216;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.GCReturnOrder);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1004, 216);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1004, 216);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "退货货品信息";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(984, 196);
            this.layoutControlGroup5.Text = "退货货品信息";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.GCReturnOrder;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(960, 152);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1004, 316);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(998, 287);
            this.xtraTabPage1.Text = "物流信息";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 287);
            this.panelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtExchangeRemark, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtPostFee, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverZip, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lueLogistics, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbReceiverCity, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverAddress, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbReceiverDistrict, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbReceiverState, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl12, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl13, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverMobile, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl14, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl15, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl16, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl17, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverPhone, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDecrypt, 8, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(994, 82);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(15, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "收件人";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(220, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "电话";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(413, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "手机";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(606, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "邮编";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Location = new System.Drawing.Point(39, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "省";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Location = new System.Drawing.Point(232, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "市";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Location = new System.Drawing.Point(413, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "区镇";
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(582, 29);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "详细地址";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(3, 55);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "快递公司";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(196, 55);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "快递费用";
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Location = new System.Drawing.Point(389, 55);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "换货原因";
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDecrypt.Image = global::Torvoza.Kingshop.OrdersProcess.Properties.Resources.unlock_16x16;
            this.btnDecrypt.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDecrypt.Location = new System.Drawing.Point(916, 3);
            this.btnDecrypt.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(78, 20);
            this.btnDecrypt.TabIndex = 30;
            this.btnDecrypt.Text = "解密";
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(998, 287);
            this.xtraTabPage2.Text = "货品信息";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl4);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(998, 287);
            this.splitContainerControl2.SplitterPosition = 154;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.tableLayoutPanel4);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(998, 154);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "换货订单确认信息";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel4.Controls.Add(this.btnShowStock, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.barcodeInput, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.devGridControl1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(994, 130);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // btnShowStock
            // 
            this.btnShowStock.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowStock.Location = new System.Drawing.Point(899, 3);
            this.btnShowStock.Name = "btnShowStock";
            this.btnShowStock.Size = new System.Drawing.Size(92, 24);
            this.btnShowStock.TabIndex = 5;
            this.btnShowStock.Text = "显示库存查询";
            this.btnShowStock.Click += new System.EventHandler(this.btnShowStock_Click);
            // 
            // barcodeInput
            // 
            this.barcodeInput.AutoSize = true;
            this.barcodeInput.CustomerID = "";
            this.barcodeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeInput.FindFromServerOfLocalNoHave = false;
            this.barcodeInput.ForceCheckLabelStatus = false;
            this.barcodeInput.IsOnlyGoodsBarCode = false;
            this.barcodeInput.IsSupportNeatCodeMode = false;
            this.barcodeInput.IsSupportNeatCodeModeIgnoreOption = false;
            this.barcodeInput.IsSupportPmMode = false;
            this.barcodeInput.Location = new System.Drawing.Point(3, 3);
            this.barcodeInput.Name = "barcodeInput";
            this.barcodeInput.OnlyBarcodeScan = false;
            this.barcodeInput.OnlyLabelScan = false;
            this.barcodeInput.ScanType = Torvoza.Eip.BarcodeScan.ScanEnum.BarCode;
            this.barcodeInput.Size = new System.Drawing.Size(889, 24);
            this.barcodeInput.TabIndex = 1;
            this.barcodeInput.WarehouseNo = "";
            // 
            // devGridControl1
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.devGridControl1, 2);
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(3, 33);
            this.devGridControl1.MainView = this.gvExchange;
            this.devGridControl1.MenuManager = this.barManager1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(988, 94);
            this.devGridControl1.TabIndex = 2;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExchange,
            this.gridView2,
            this.gridView3});
            this.devGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devGridControl1_MouseDown);
            // 
            // gvExchange
            // 
            this.gvExchange.AllowAddRow = true;
            this.gvExchange.AllowDeleteRow = true;
            this.gvExchange.AllowSetEditColumnColor = true;
            this.gvExchange.DisplayZeros = false;
            this.gvExchange.GridControl = this.devGridControl1;
            this.gvExchange.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvExchange.Name = "gvExchange";
            this.gvExchange.OptionsView.ShowGroupPanel = false;
            this.gvExchange.ShowDeleteMessage = true;
            this.gvExchange.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.devGridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.devGridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tableLayoutPanel3);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(998, 128);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "库存查询";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 10;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.btnmsGoodsNo, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl18, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl19, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl20, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl21, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtColorID, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSize, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtLong, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.GVGoodInfo, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnQuery, 8, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(994, 104);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnmsGoodsNo
            // 
            this.btnmsGoodsNo.Caption = "选择项目";
            this.btnmsGoodsNo.Location = new System.Drawing.Point(33, 3);
            this.btnmsGoodsNo.MenuManager = this.barManager1;
            this.btnmsGoodsNo.Name = "btnmsGoodsNo";
            this.btnmsGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnmsGoodsNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnmsGoodsNo.Size = new System.Drawing.Size(146, 20);
            this.btnmsGoodsNo.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl18.Location = new System.Drawing.Point(3, 7);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "货号";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl19.Location = new System.Drawing.Point(186, 7);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "颜色编号";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl20.Location = new System.Drawing.Point(393, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "尺码";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl21.Location = new System.Drawing.Point(576, 7);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "内长";
            // 
            // txtColorID
            // 
            this.txtColorID.Location = new System.Drawing.Point(240, 3);
            this.txtColorID.MenuManager = this.barManager1;
            this.txtColorID.Name = "txtColorID";
            this.txtColorID.Size = new System.Drawing.Size(146, 20);
            this.txtColorID.TabIndex = 3;
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(423, 3);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(146, 20);
            this.txtSize.TabIndex = 3;
            // 
            // txtLong
            // 
            this.txtLong.Location = new System.Drawing.Point(606, 3);
            this.txtLong.Name = "txtLong";
            this.txtLong.Size = new System.Drawing.Size(146, 20);
            this.txtLong.TabIndex = 3;
            // 
            // GVGoodInfo
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.GVGoodInfo, 10);
            this.GVGoodInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVGoodInfo.Location = new System.Drawing.Point(3, 32);
            this.GVGoodInfo.MainView = this.gridView1;
            this.GVGoodInfo.MenuManager = this.barManager1;
            this.GVGoodInfo.Name = "GVGoodInfo";
            this.GVGoodInfo.Size = new System.Drawing.Size(988, 71);
            this.GVGoodInfo.TabIndex = 4;
            this.GVGoodInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GVGoodInfo;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnQuery.Appearance.Options.UseFont = true;
            this.btnQuery.Location = new System.Drawing.Point(759, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(525, 200);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1004, 70);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 9;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtReturnExpressNo, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtRetailOrderID, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl22, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl23, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl24, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl25, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl26, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtEOrderID, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.txt_QueReceiverPhone, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.txt_QueReceiverMobile, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.txt_QueBuyerNo, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.txt_QueReceiverName, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1000, 46);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // labelControl22
            // 
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl22.Location = new System.Drawing.Point(417, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(60, 16);
            this.labelControl22.TabIndex = 3;
            this.labelControl22.Text = "线上订单号";
            // 
            // labelControl23
            // 
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl23.Location = new System.Drawing.Point(618, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl23.Size = new System.Drawing.Size(48, 16);
            this.labelControl23.TabIndex = 3;
            this.labelControl23.Text = "买家昵称";
            // 
            // labelControl24
            // 
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl24.Location = new System.Drawing.Point(39, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl24.Size = new System.Drawing.Size(24, 16);
            this.labelControl24.TabIndex = 3;
            this.labelControl24.Text = "姓名";
            // 
            // labelControl25
            // 
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl25.Location = new System.Drawing.Point(252, 26);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl25.Size = new System.Drawing.Size(24, 16);
            this.labelControl25.TabIndex = 3;
            this.labelControl25.Text = "电话";
            // 
            // labelControl26
            // 
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl26.Location = new System.Drawing.Point(441, 26);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl26.Size = new System.Drawing.Size(36, 16);
            this.labelControl26.TabIndex = 3;
            this.labelControl26.Text = "手机号";
            // 
            // txtEOrderID
            // 
            this.txtEOrderID.Location = new System.Drawing.Point(483, 3);
            this.txtEOrderID.Name = "txtEOrderID";
            this.txtEOrderID.Size = new System.Drawing.Size(129, 20);
            this.txtEOrderID.TabIndex = 0;
            // 
            // txt_QueReceiverPhone
            // 
            this.txt_QueReceiverPhone.Location = new System.Drawing.Point(282, 26);
            this.txt_QueReceiverPhone.Name = "txt_QueReceiverPhone";
            this.txt_QueReceiverPhone.Size = new System.Drawing.Size(129, 20);
            this.txt_QueReceiverPhone.TabIndex = 0;
            // 
            // txt_QueReceiverMobile
            // 
            this.txt_QueReceiverMobile.Location = new System.Drawing.Point(483, 26);
            this.txt_QueReceiverMobile.Name = "txt_QueReceiverMobile";
            this.txt_QueReceiverMobile.Size = new System.Drawing.Size(129, 20);
            this.txt_QueReceiverMobile.TabIndex = 0;
            // 
            // txt_QueBuyerNo
            // 
            this.txt_QueBuyerNo.Location = new System.Drawing.Point(672, 3);
            this.txt_QueBuyerNo.Name = "txt_QueBuyerNo";
            this.txt_QueBuyerNo.Size = new System.Drawing.Size(129, 20);
            this.txt_QueBuyerNo.TabIndex = 0;
            // 
            // txt_QueReceiverName
            // 
            this.txt_QueReceiverName.Location = new System.Drawing.Point(69, 26);
            this.txt_QueReceiverName.Name = "txt_QueReceiverName";
            this.txt_QueReceiverName.Size = new System.Drawing.Size(129, 20);
            this.txt_QueReceiverName.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1010, 719);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cboPostFeeBears);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.txtReturnLogisticsName);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.txtReturnPostFee);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.txtReturnExpressNum);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 79);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1004, 94);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "退货信息";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Copy)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Copy2)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "全选";
            this.btnSelectAll.Id = 3;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnSelectNull
            // 
            this.btnSelectNull.Caption = "全取消";
            this.btnSelectNull.Id = 4;
            this.btnSelectNull.Name = "btnSelectNull";
            this.btnSelectNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectNull_ItemClick);
            // 
            // popupMenu3
            // 
            this.popupMenu3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectNull)});
            this.popupMenu3.Manager = this.barManager1;
            this.popupMenu3.Name = "popupMenu3";
            // 
            // btnChangeExplain
            // 
            this.btnChangeExplain.Caption = "批量修改退货原因";
            this.btnChangeExplain.Id = 3;
            this.btnChangeExplain.Name = "btnChangeExplain";
            this.btnChangeExplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeExplain_ItemClick);
            // 
            // popupMenu4
            // 
            this.popupMenu4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChangeExplain)});
            this.popupMenu4.Manager = this.barManager1;
            this.popupMenu4.Name = "popupMenu4";
            // 
            // frmReturnRetailOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 750);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmReturnRetailOrder";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.frmReturnRetailOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReturnRetailOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GCReturnOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVReturnOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostFeeBears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnPostFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnLogisticsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnmsGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGoodInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueBuyerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QueReceiverName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Torvoza.Controls.DevGridControl GCReturnOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView GVReturnOrder;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnFind;
        private DevExpress.XtraBars.BarButtonItem btnReturn;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraEditors.TextEdit txtReturnExpressNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtReturnExpressNum;
        private DevExpress.XtraEditors.TextEdit txtReturnPostFee;
        private DevExpress.XtraEditors.TextEdit txtReturnLogisticsName;
        private DevExpress.XtraEditors.ComboBoxEdit cboPostFeeBears;
        private DevExpress.XtraEditors.TextEdit txtReceiverZip;
        private DevExpress.XtraEditors.TextEdit txtReceiverMobile;
        private DevExpress.XtraEditors.TextEdit txtReceiverPhone;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverDistrict;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverCity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverState;
        private DevExpress.XtraEditors.TextEdit txtPostFee;
        private DevExpress.XtraEditors.LookUpEdit lueLogistics;
        private DevExpress.XtraEditors.TextEdit txtExchangeRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtColorID;
        private DevExpress.XtraEditors.TextEdit txtSize;
        private DevExpress.XtraEditors.TextEdit txtLong;
        private DevExpress.XtraGrid.GridControl GVGoodInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private Torvoza.Controls.ButtonEditMultiSelect btnmsGoodsNo;
        private DevExpress.XtraBars.BarButtonItem btn_Copy;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btn_Copy2;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private DevExpress.XtraEditors.TextEdit txt_QueReceiverName;
        private DevExpress.XtraEditors.TextEdit txt_QueBuyerNo;
        private DevExpress.XtraEditors.TextEdit txt_QueReceiverPhone;
        private DevExpress.XtraEditors.TextEdit txt_QueReceiverMobile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Torvoza.Eip.BarcodeScan barcodeInput;
        private Torvoza.Controls.DevGridControl devGridControl1;
        private Torvoza.Controls.DevGridView gvExchange;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnShowStock;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnSelectNull;
        private DevExpress.XtraBars.BarButtonItem btnChangeExplain;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.XtraBars.PopupMenu popupMenu4;
        private DevExpress.XtraEditors.SimpleButton btnDecrypt;


    }
}
