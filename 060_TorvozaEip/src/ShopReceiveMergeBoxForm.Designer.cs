namespace Torvoza.Eip
{
    partial class ShopReceiveMergeBoxForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Torvoza.Controls.SelectControl sltCustomer;
        private Torvoza.Controls.SelectControl sltWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit deTin_Date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.ButtonEdit bteMergeShoptinID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private GoodsIntegrateInputer goodsIntegrateInputer1;
        private DevExpress.XtraLayout.LayoutControlItem lciBarcode;
        private DevExpress.XtraEditors.SimpleButton btnMergeShoptinSave;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Torvoza.Controls.DevGridControl dgGoodsDetail;
        private Torvoza.Controls.DevGridView gvGoodsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOriginal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPractical;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDiff;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDelivery;
        private Torvoza.Controls.DevGridControl dgSSGoodsDetail;
        private Torvoza.Controls.DevGridView gvSSGoodsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.ButtonEdit bteDeliveryID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private Torvoza.Controls.DevGridControl dgDiff;
        private Torvoza.Controls.DevGridView gvDiff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private Torvoza.Controls.DevGridControl dgDeliveryList;
        private Torvoza.Controls.DevGridView gvDeliveryList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private Torvoza.Controls.DevGridControl dgDeliveryListDetail;
        private Torvoza.Controls.DevGridView gvDeliveryListDetail;
        private DevExpress.XtraLayout.LayoutControlItem lciDeliveryDetail;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Torvoza.Controls.DevGridControl dgSSSizeDetail;
        private Torvoza.Controls.DevGridView gvSSSizeDetail;
        private DevExpress.XtraLayout.LayoutControlItem lciSSSizeDetail;
        private Torvoza.Controls.DevGridControl dgSizeDetail;
        private Torvoza.Controls.DevGridView gvSizeDetail;
        private DevExpress.XtraLayout.LayoutControlItem lciSizeDetail;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopReceiveMergeBoxForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dgDeliveryListDetail = new Torvoza.Controls.DevGridControl();
            this.gvDeliveryListDetail = new Torvoza.Controls.DevGridView();
            this.dgSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSizeDetail = new Torvoza.Controls.DevGridView();
            this.dgSSSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSSSizeDetail = new Torvoza.Controls.DevGridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dgDeliveryList = new Torvoza.Controls.DevGridControl();
            this.gvDeliveryList = new Torvoza.Controls.DevGridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.dgDiff = new Torvoza.Controls.DevGridControl();
            this.gvDiff = new Torvoza.Controls.DevGridView();
            this.bteDeliveryID = new DevExpress.XtraEditors.ButtonEdit();
            this.dgSSGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvSSGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnMergeShoptinSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.goodsIntegrateInputer1 = new Torvoza.Eip.GoodsIntegrateInputer();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.bteMergeShoptinID = new DevExpress.XtraEditors.ButtonEdit();
            this.deTin_Date = new DevExpress.XtraEditors.DateEdit();
            this.sltCustomer = new Torvoza.Controls.SelectControl();
            this.sltWarehouse = new Torvoza.Controls.SelectControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgDelivery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.lciDeliveryDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOriginal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lciSizeDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPractical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.lciSSSizeDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDiff = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDeliveryID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMergeShoptinID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeliveryDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOriginal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPractical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.Controls.Add(this.dgDeliveryListDetail);
            this.layoutControl1.Controls.Add(this.dgSizeDetail);
            this.layoutControl1.Controls.Add(this.dgSSSizeDetail);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.dgDeliveryList);
            this.layoutControl1.Controls.Add(this.lblID);
            this.layoutControl1.Controls.Add(this.dgDiff);
            this.layoutControl1.Controls.Add(this.bteDeliveryID);
            this.layoutControl1.Controls.Add(this.dgSSGoodsDetail);
            this.layoutControl1.Controls.Add(this.dgGoodsDetail);
            this.layoutControl1.Controls.Add(this.btnMergeShoptinSave);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.goodsIntegrateInputer1);
            this.layoutControl1.Controls.Add(this.txtManual_ID);
            this.layoutControl1.Controls.Add(this.bteMergeShoptinID);
            this.layoutControl1.Controls.Add(this.deTin_Date);
            this.layoutControl1.Controls.Add(this.sltCustomer);
            this.layoutControl1.Controls.Add(this.sltWarehouse);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(745, 518);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.layoutControl1_MouseUp);
            // 
            // dgDeliveryListDetail
            // 
            this.dgDeliveryListDetail.Location = new System.Drawing.Point(16, 322);
            this.dgDeliveryListDetail.MainView = this.gvDeliveryListDetail;
            this.dgDeliveryListDetail.Name = "dgDeliveryListDetail";
            this.dgDeliveryListDetail.Size = new System.Drawing.Size(711, 144);
            this.dgDeliveryListDetail.TabIndex = 57;
            this.dgDeliveryListDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeliveryListDetail});
            this.dgDeliveryListDetail.DataSourceChanged += new System.EventHandler(this.dgDeliveryListDetail_DataSourceChanged);
            // 
            // gvDeliveryListDetail
            // 
            this.gvDeliveryListDetail.AllowAddRow = true;
            this.gvDeliveryListDetail.AllowDeleteRow = true;
            this.gvDeliveryListDetail.AllowSetEditColumnColor = true;
            this.gvDeliveryListDetail.GridControl = this.dgDeliveryListDetail;
            this.gvDeliveryListDetail.Name = "gvDeliveryListDetail";
            this.gvDeliveryListDetail.OptionsCustomization.AllowSort = false;
            this.gvDeliveryListDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDeliveryListDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDeliveryListDetail.OptionsSelection.InvertSelection = true;
            this.gvDeliveryListDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDeliveryListDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvDeliveryListDetail.OptionsView.ShowFooter = true;
            this.gvDeliveryListDetail.OptionsView.ShowGroupPanel = false;
            this.gvDeliveryListDetail.ShowDeleteMessage = true;
            // 
            // dgSizeDetail
            // 
            this.dgSizeDetail.Location = new System.Drawing.Point(16, 328);
            this.dgSizeDetail.MainView = this.gvSizeDetail;
            this.dgSizeDetail.Name = "dgSizeDetail";
            this.dgSizeDetail.Size = new System.Drawing.Size(711, 138);
            this.dgSizeDetail.TabIndex = 56;
            this.dgSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSizeDetail});
            this.dgSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSizeDetail_DataSourceChanged);
            // 
            // gvSizeDetail
            // 
            this.gvSizeDetail.AllowAddRow = true;
            this.gvSizeDetail.AllowDeleteRow = true;
            this.gvSizeDetail.AllowSetEditColumnColor = true;
            this.gvSizeDetail.GridControl = this.dgSizeDetail;
            this.gvSizeDetail.Name = "gvSizeDetail";
            this.gvSizeDetail.OptionsCustomization.AllowSort = false;
            this.gvSizeDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSizeDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSizeDetail.OptionsSelection.InvertSelection = true;
            this.gvSizeDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSizeDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvSizeDetail.OptionsView.ShowFooter = true;
            this.gvSizeDetail.OptionsView.ShowGroupPanel = false;
            this.gvSizeDetail.ShowDeleteMessage = true;
            // 
            // dgSSSizeDetail
            // 
            this.dgSSSizeDetail.Location = new System.Drawing.Point(16, 331);
            this.dgSSSizeDetail.MainView = this.gvSSSizeDetail;
            this.dgSSSizeDetail.Name = "dgSSSizeDetail";
            this.dgSSSizeDetail.Size = new System.Drawing.Size(711, 135);
            this.dgSSSizeDetail.TabIndex = 55;
            this.dgSSSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSSSizeDetail});
            this.dgSSSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSSSizeDetail_DataSourceChanged);
            // 
            // gvSSSizeDetail
            // 
            this.gvSSSizeDetail.AllowAddRow = true;
            this.gvSSSizeDetail.AllowDeleteRow = true;
            this.gvSSSizeDetail.AllowSetEditColumnColor = true;
            this.gvSSSizeDetail.GridControl = this.dgSSSizeDetail;
            this.gvSSSizeDetail.Name = "gvSSSizeDetail";
            this.gvSSSizeDetail.OptionsCustomization.AllowSort = false;
            this.gvSSSizeDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSSSizeDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSSSizeDetail.OptionsSelection.InvertSelection = true;
            this.gvSSSizeDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSSSizeDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvSSSizeDetail.OptionsView.ShowFooter = true;
            this.gvSSSizeDetail.OptionsView.ShowGroupPanel = false;
            this.gvSSSizeDetail.ShowDeleteMessage = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSizeInLayoutControl = true;
            this.btnCancel.Location = new System.Drawing.Point(678, 489);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 23);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "   取消   ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgDeliveryList
            // 
            this.dgDeliveryList.Location = new System.Drawing.Point(16, 125);
            this.dgDeliveryList.MainView = this.gvDeliveryList;
            this.dgDeliveryList.Name = "dgDeliveryList";
            this.dgDeliveryList.Size = new System.Drawing.Size(711, 180);
            this.dgDeliveryList.TabIndex = 53;
            this.dgDeliveryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeliveryList,
            this.gridView4});
            // 
            // gvDeliveryList
            // 
            this.gvDeliveryList.AllowAddRow = true;
            this.gvDeliveryList.AllowDeleteRow = true;
            this.gvDeliveryList.AllowSetEditColumnColor = true;
            this.gvDeliveryList.GridControl = this.dgDeliveryList;
            this.gvDeliveryList.Name = "gvDeliveryList";
            this.gvDeliveryList.OptionsBehavior.Editable = false;
            this.gvDeliveryList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvDeliveryList.OptionsCustomization.AllowSort = false;
            this.gvDeliveryList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDeliveryList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDeliveryList.OptionsSelection.InvertSelection = true;
            this.gvDeliveryList.OptionsView.ColumnAutoWidth = false;
            this.gvDeliveryList.OptionsView.ShowFooter = true;
            this.gvDeliveryList.OptionsView.ShowGroupPanel = false;
            this.gvDeliveryList.ShowDeleteMessage = true;
            this.gvDeliveryList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDeliveryList_FocusedRowChanged);
            this.gvDeliveryList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDeliveryList_KeyDown);
            this.gvDeliveryList.DoubleClick += new System.EventHandler(this.gvDeliveryList_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.dgDeliveryList;
            this.gridView4.Name = "gridView4";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(560, 33);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(179, 14);
            this.lblID.StyleController = this.layoutControl1;
            this.lblID.TabIndex = 51;
            this.lblID.Visible = false;
            // 
            // dgDiff
            // 
            this.dgDiff.Location = new System.Drawing.Point(16, 125);
            this.dgDiff.MainView = this.gvDiff;
            this.dgDiff.Name = "dgDiff";
            this.dgDiff.Size = new System.Drawing.Size(711, 341);
            this.dgDiff.TabIndex = 9;
            this.dgDiff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiff});
            this.dgDiff.DataSourceChanged += new System.EventHandler(this.dgDiff_DataSourceChanged);
            // 
            // gvDiff
            // 
            this.gvDiff.AllowAddRow = true;
            this.gvDiff.AllowDeleteRow = true;
            this.gvDiff.AllowSetEditColumnColor = true;
            this.gvDiff.GridControl = this.dgDiff;
            this.gvDiff.Name = "gvDiff";
            this.gvDiff.OptionsBehavior.Editable = false;
            this.gvDiff.OptionsCustomization.AllowSort = false;
            this.gvDiff.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDiff.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDiff.OptionsSelection.InvertSelection = true;
            this.gvDiff.OptionsView.ColumnAutoWidth = false;
            this.gvDiff.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvDiff.OptionsView.ShowFooter = true;
            this.gvDiff.OptionsView.ShowGroupPanel = false;
            this.gvDiff.ShowDeleteMessage = true;
            // 
            // bteDeliveryID
            // 
            this.bteDeliveryID.EnterMoveNextControl = true;
            this.bteDeliveryID.Location = new System.Drawing.Point(60, 30);
            this.bteDeliveryID.Name = "bteDeliveryID";
            this.bteDeliveryID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteDeliveryID.Properties.ReadOnly = true;
            this.bteDeliveryID.Size = new System.Drawing.Size(302, 21);
            this.bteDeliveryID.StyleController = this.layoutControl1;
            this.bteDeliveryID.TabIndex = 50;
            this.bteDeliveryID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteDeliveryID_ButtonClick);
            // 
            // dgSSGoodsDetail
            // 
            this.dgSSGoodsDetail.Location = new System.Drawing.Point(16, 125);
            this.dgSSGoodsDetail.MainView = this.gvSSGoodsDetail;
            this.dgSSGoodsDetail.Name = "dgSSGoodsDetail";
            this.dgSSGoodsDetail.Size = new System.Drawing.Size(711, 189);
            this.dgSSGoodsDetail.TabIndex = 8;
            this.dgSSGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSSGoodsDetail,
            this.gridView1});
            // 
            // gvSSGoodsDetail
            // 
            this.gvSSGoodsDetail.AllowAddRow = true;
            this.gvSSGoodsDetail.AllowDeleteRow = true;
            this.gvSSGoodsDetail.AllowSetEditColumnColor = true;
            this.gvSSGoodsDetail.GridControl = this.dgSSGoodsDetail;
            this.gvSSGoodsDetail.Name = "gvSSGoodsDetail";
            this.gvSSGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvSSGoodsDetail.OptionsCustomization.AllowSort = false;
            this.gvSSGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSSGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSSGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvSSGoodsDetail.OptionsView.ShowFooter = true;
            this.gvSSGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvSSGoodsDetail.ShowDeleteMessage = true;
            this.gvSSGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSSGoodsDetail_FocusedRowChanged);
            this.gvSSGoodsDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvSSGoodsDetail_ValidatingEditor);
            this.gvSSGoodsDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSSGoodsDetail_CellValueChanged);
            this.gvSSGoodsDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSSGoodsDetail_InitNewRow);
            this.gvSSGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSSGoodsDetail_KeyDown);
            this.gvSSGoodsDetail.DoubleClick += new System.EventHandler(this.gvSSGoodsDetail_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgSSGoodsDetail;
            this.gridView1.Name = "gridView1";
            // 
            // dgGoodsDetail
            // 
            this.dgGoodsDetail.Location = new System.Drawing.Point(16, 125);
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.dgGoodsDetail.Name = "dgGoodsDetail";
            this.dgGoodsDetail.Size = new System.Drawing.Size(711, 186);
            this.dgGoodsDetail.TabIndex = 7;
            this.dgGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail,
            this.gridView2});
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.AllowAddRow = true;
            this.gvGoodsDetail.AllowDeleteRow = true;
            this.gvGoodsDetail.AllowSetEditColumnColor = true;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvGoodsDetail.OptionsCustomization.AllowSort = false;
            this.gvGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.ShowDeleteMessage = true;
            this.gvGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsDetail_FocusedRowChanged);
            this.gvGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsDetail_KeyDown);
            this.gvGoodsDetail.DoubleClick += new System.EventHandler(this.gvGoodsDetail_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgGoodsDetail;
            this.gridView2.Name = "gridView2";
            // 
            // btnMergeShoptinSave
            // 
            this.btnMergeShoptinSave.AutoSizeInLayoutControl = true;
            this.btnMergeShoptinSave.Location = new System.Drawing.Point(606, 489);
            this.btnMergeShoptinSave.Name = "btnMergeShoptinSave";
            this.btnMergeShoptinSave.Size = new System.Drawing.Size(61, 23);
            this.btnMergeShoptinSave.StyleController = this.layoutControl1;
            this.btnMergeShoptinSave.TabIndex = 47;
            this.btnMergeShoptinSave.Text = "临时保存";
            this.btnMergeShoptinSave.Click += new System.EventHandler(this.btnMergeShoptinSave_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSizeInLayoutControl = true;
            this.btnSave.Location = new System.Drawing.Point(534, 489);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 23);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 48;
            this.btnSave.Text = "确认收货";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // goodsIntegrateInputer1
            // 
            this.goodsIntegrateInputer1.Location = new System.Drawing.Point(7, 54);
            this.goodsIntegrateInputer1.Name = "goodsIntegrateInputer1";
            this.goodsIntegrateInputer1.Size = new System.Drawing.Size(732, 33);
            this.goodsIntegrateInputer1.TabIndex = 40;
            this.goodsIntegrateInputer1.UseBoxScan = false;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(613, 4);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(126, 21);
            this.txtManual_ID.StyleController = this.layoutControl1;
            this.txtManual_ID.TabIndex = 10;
            // 
            // bteMergeShoptinID
            // 
            this.bteMergeShoptinID.EnterMoveNextControl = true;
            this.bteMergeShoptinID.Location = new System.Drawing.Point(426, 30);
            this.bteMergeShoptinID.Name = "bteMergeShoptinID";
            this.bteMergeShoptinID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMergeShoptinID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMergeShoptinID.Size = new System.Drawing.Size(123, 21);
            this.bteMergeShoptinID.StyleController = this.layoutControl1;
            this.bteMergeShoptinID.TabIndex = 43;
            this.bteMergeShoptinID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMergeShoptinID_ButtonClick);
            // 
            // deTin_Date
            // 
            this.deTin_Date.EditValue = null;
            this.deTin_Date.EnterMoveNextControl = true;
            this.deTin_Date.Location = new System.Drawing.Point(426, 4);
            this.deTin_Date.Name = "deTin_Date";
            this.deTin_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTin_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTin_Date.Size = new System.Drawing.Size(123, 21);
            this.deTin_Date.StyleController = this.layoutControl1;
            this.deTin_Date.TabIndex = 9;
            // 
            // sltCustomer
            // 
            this.sltCustomer.CurrentRow = null;
            this.sltCustomer.DataSource = null;
            this.sltCustomer.Display = "";
            this.sltCustomer.DisplayMember = "";
            this.sltCustomer.EditValue = "";
            this.sltCustomer.EnterMoveNextControl = true;
            this.sltCustomer.Location = new System.Drawing.Point(60, 4);
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltCustomer.Separator = "/";
            this.sltCustomer.Size = new System.Drawing.Size(116, 21);
            this.sltCustomer.StyleController = this.layoutControl1;
            this.sltCustomer.TabIndex = 46;
            this.sltCustomer.Value = "";
            this.sltCustomer.ValueMember = "";
            // 
            // sltWarehouse
            // 
            this.sltWarehouse.CurrentRow = null;
            this.sltWarehouse.DataSource = null;
            this.sltWarehouse.Display = "";
            this.sltWarehouse.DisplayMember = "";
            this.sltWarehouse.EditValue = "";
            this.sltWarehouse.EnterMoveNextControl = true;
            this.sltWarehouse.Location = new System.Drawing.Point(240, 4);
            this.sltWarehouse.Name = "sltWarehouse";
            this.sltWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltWarehouse.Separator = "/";
            this.sltWarehouse.Size = new System.Drawing.Size(122, 21);
            this.sltWarehouse.StyleController = this.layoutControl1;
            this.sltWarehouse.TabIndex = 45;
            this.sltWarehouse.Value = "";
            this.sltWarehouse.ValueMember = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciBarcode,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.tabbedControlGroup1,
            this.layoutControlItem17,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem16,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(745, 518);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.sltCustomer;
            this.layoutControlItem1.CustomizationFormText = "收货渠道";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem1.Text = "收货渠道";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciBarcode
            // 
            this.lciBarcode.Control = this.goodsIntegrateInputer1;
            this.lciBarcode.CustomizationFormText = "layoutControlItem8";
            this.lciBarcode.Location = new System.Drawing.Point(0, 52);
            this.lciBarcode.MaxSize = new System.Drawing.Size(0, 34);
            this.lciBarcode.MinSize = new System.Drawing.Size(111, 34);
            this.lciBarcode.Name = "lciBarcode";
            this.lciBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.lciBarcode.Size = new System.Drawing.Size(743, 34);
            this.lciBarcode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBarcode.Text = "lciBarcode";
            this.lciBarcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciBarcode.TextSize = new System.Drawing.Size(0, 0);
            this.lciBarcode.TextToControlDistance = 0;
            this.lciBarcode.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.sltWarehouse;
            this.layoutControlItem2.CustomizationFormText = "发货仓库";
            this.layoutControlItem2.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(186, 26);
            this.layoutControlItem2.Text = "发货仓库";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.deTin_Date;
            this.layoutControlItem3.CustomizationFormText = "收货日期";
            this.layoutControlItem3.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(187, 26);
            this.layoutControlItem3.Text = "收货日期";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txtManual_ID;
            this.layoutControlItem5.CustomizationFormText = "手工单号";
            this.layoutControlItem5.Location = new System.Drawing.Point(553, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem5.Text = "手工单号";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 86);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgOriginal;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(743, 396);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgOriginal,
            this.lcgPractical,
            this.lcgDiff,
            this.lcgDelivery});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            // 
            // lcgDelivery
            // 
            this.lcgDelivery.CustomizationFormText = "出货单列表";
            this.lcgDelivery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.splitterItem3,
            this.lciDeliveryDetail});
            this.lcgDelivery.Location = new System.Drawing.Point(0, 0);
            this.lcgDelivery.Name = "lcgDelivery";
            this.lcgDelivery.Size = new System.Drawing.Size(722, 352);
            this.lcgDelivery.Text = "箱列表";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.dgDeliveryList;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(722, 191);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 191);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(722, 6);
            // 
            // lciDeliveryDetail
            // 
            this.lciDeliveryDetail.Control = this.dgDeliveryListDetail;
            this.lciDeliveryDetail.CustomizationFormText = "layoutControlItem20";
            this.lciDeliveryDetail.Location = new System.Drawing.Point(0, 197);
            this.lciDeliveryDetail.Name = "lciDeliveryDetail";
            this.lciDeliveryDetail.Size = new System.Drawing.Size(722, 155);
            this.lciDeliveryDetail.Text = "lciDeliveryDetail";
            this.lciDeliveryDetail.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciDeliveryDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lciDeliveryDetail.TextToControlDistance = 0;
            this.lciDeliveryDetail.TextVisible = false;
            // 
            // lcgOriginal
            // 
            this.lcgOriginal.CustomizationFormText = "原单数";
            this.lcgOriginal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.splitterItem1,
            this.lciSizeDetail});
            this.lcgOriginal.Location = new System.Drawing.Point(0, 0);
            this.lcgOriginal.Name = "lcgOriginal";
            this.lcgOriginal.Size = new System.Drawing.Size(722, 352);
            this.lcgOriginal.Text = "原单数";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dgGoodsDetail;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(722, 197);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 197);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(722, 6);
            // 
            // lciSizeDetail
            // 
            this.lciSizeDetail.Control = this.dgSizeDetail;
            this.lciSizeDetail.CustomizationFormText = "layoutControlItem12";
            this.lciSizeDetail.Location = new System.Drawing.Point(0, 203);
            this.lciSizeDetail.Name = "lciSizeDetail";
            this.lciSizeDetail.Size = new System.Drawing.Size(722, 149);
            this.lciSizeDetail.Text = "lciSizeDetail";
            this.lciSizeDetail.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSizeDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lciSizeDetail.TextToControlDistance = 0;
            this.lciSizeDetail.TextVisible = false;
            // 
            // lcgPractical
            // 
            this.lcgPractical.CustomizationFormText = "实收数";
            this.lcgPractical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.splitterItem2,
            this.lciSSSizeDetail});
            this.lcgPractical.Location = new System.Drawing.Point(0, 0);
            this.lcgPractical.Name = "lcgPractical";
            this.lcgPractical.Size = new System.Drawing.Size(722, 352);
            this.lcgPractical.Text = "实收数";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dgSSGoodsDetail;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(722, 200);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 200);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(722, 6);
            // 
            // lciSSSizeDetail
            // 
            this.lciSSSizeDetail.Control = this.dgSSSizeDetail;
            this.lciSSSizeDetail.CustomizationFormText = "layoutControlItem13";
            this.lciSSSizeDetail.Location = new System.Drawing.Point(0, 206);
            this.lciSSSizeDetail.Name = "lciSSSizeDetail";
            this.lciSSSizeDetail.Size = new System.Drawing.Size(722, 146);
            this.lciSSSizeDetail.Text = "lciSSSizeDetail";
            this.lciSSSizeDetail.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSSSizeDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lciSSSizeDetail.TextToControlDistance = 0;
            this.lciSSSizeDetail.TextVisible = false;
            // 
            // lcgDiff
            // 
            this.lcgDiff.CustomizationFormText = "差异数";
            this.lcgDiff.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.lcgDiff.Location = new System.Drawing.Point(0, 0);
            this.lcgDiff.Name = "lcgDiff";
            this.lcgDiff.Size = new System.Drawing.Size(722, 352);
            this.lcgDiff.Text = "差异数";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dgDiff;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(722, 352);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem17.Control = this.bteDeliveryID;
            this.layoutControlItem17.CustomizationFormText = "出货单";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(366, 26);
            this.layoutControlItem17.Text = "箱";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.bteMergeShoptinID;
            this.layoutControlItem6.CustomizationFormText = "出货单";
            this.layoutControlItem6.Location = new System.Drawing.Point(366, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(187, 26);
            this.layoutControlItem6.Text = "临时单号";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lblID;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(553, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnMergeShoptinSave;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(599, 482);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(72, 34);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSave;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(527, 482);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(72, 34);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnCancel;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(671, 482);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(72, 34);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 482);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(527, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(111, 36);
            this.layoutControlItem7.Name = "layoutControlItem2";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(838, 36);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem2";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // ShopReceiveMergeBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 564);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "ShopReceiveMergeBoxForm";
            this.Text = "渠道按箱合并收货";
            this.Load += new System.EventHandler(this.ShopReceiveMerge_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShopReceiveMergeForm_KeyDown);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDeliveryID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMergeShoptinID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeliveryDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOriginal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPractical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
