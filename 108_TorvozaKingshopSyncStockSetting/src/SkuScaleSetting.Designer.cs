namespace Torvoza.Kingshop.SyncStockSetting
{
    partial class SkuScaleSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnQury;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.CheckEdit chkNoSetScale;
        private DevExpress.XtraEditors.CheckEdit chkTakeGoods;
        private Torvoza.Controls.DevGridControl devGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScaleSet;
        private DevExpress.XtraBars.BarButtonItem barSetDate;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExeport;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWebGoodsNum;
        private DevExpress.XtraBars.BarButtonItem barButton_Explor;
        private DevExpress.XtraBars.BarButtonItem barButton_Import;
        private Torvoza.Eip.Controls.ButtonEditSelect bteGoods;
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkuScaleSetting));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQury = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButton_Explor = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barSetDate = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExeport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.selectSellerNo = new Torvoza.Controls.SelectControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.chkNoSetScale = new DevExpress.XtraEditors.CheckEdit();
            this.chkTakeGoods = new DevExpress.XtraEditors.CheckEdit();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gvScaleSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWebGoodsNum = new DevExpress.XtraEditors.TextEdit();
            this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoSetScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.btnQury,
            this.btnUpdate,
            this.btnSave,
            this.btnCancel,
            this.btnClose,
            this.barSetDate,
            this.barImport,
            this.barExeport,
            this.btnCopy,
            this.barButton_Explor,
            this.barButton_Import});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQury, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButton_Import, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButton_Explor, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = false;
            this.bar1.Text = "Tools";
            // 
            // btnQury
            // 
            this.btnQury.Caption = "查询";
            this.btnQury.Id = 0;
            this.btnQury.ImageIndex = 0;
            this.btnQury.Name = "btnQury";
            this.btnQury.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQury_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "修改";
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageIndex = 1;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Enabled = false;
            this.btnSave.Id = 2;
            this.btnSave.ImageIndex = 2;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Enabled = false;
            this.btnCancel.Id = 3;
            this.btnCancel.ImageIndex = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barButton_Import
            // 
            this.barButton_Import.Caption = "导入";
            this.barButton_Import.Enabled = true;
            this.barButton_Import.Glyph = ((System.Drawing.Image)(resources.GetObject("barButton_Import.Glyph")));
            this.barButton_Import.Id = 11;
            this.barButton_Import.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButton_Import.LargeGlyph")));
            this.barButton_Import.Name = "barButton_Import";
            this.barButton_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Import_ItemClick);
            // 
            // barButton_Explor
            // 
            this.barButton_Explor.Caption = "导出";
            this.barButton_Explor.Glyph = ((System.Drawing.Image)(resources.GetObject("barButton_Explor.Glyph")));
            this.barButton_Explor.Id = 10;
            this.barButton_Explor.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButton_Explor.LargeGlyph")));
            this.barButton_Explor.Name = "barButton_Explor";
            this.barButton_Explor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Explor_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Id = 5;
            this.btnClose.ImageIndex = 7;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(986, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(986, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 451);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(986, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 451);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Modify");
            this.imageList1.Images.SetKeyName(2, "Save");
            this.imageList1.Images.SetKeyName(3, "Cancel");
            this.imageList1.Images.SetKeyName(4, "Import");
            this.imageList1.Images.SetKeyName(5, "ImportData");
            this.imageList1.Images.SetKeyName(6, "Download");
            this.imageList1.Images.SetKeyName(7, "Exit");
            // 
            // barSetDate
            // 
            this.barSetDate.Caption = "批量设置日期";
            this.barSetDate.Id = 6;
            this.barSetDate.Name = "barSetDate";
            this.barSetDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSetDate_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "导入数据";
            this.barImport.Id = 7;
            this.barImport.ImageIndex = 5;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImport_ItemClick);
            // 
            // barExeport
            // 
            this.barExeport.Caption = "下载模版";
            this.barExeport.Id = 8;
            this.barExeport.ImageIndex = 6;
            this.barExeport.Name = "barExeport";
            this.barExeport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExeport_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "复制";
            this.btnCopy.Id = 9;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(216, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "线上货品名称";
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.CurrentRow = null;
            this.selectSellerNo.DataSource = null;
            this.selectSellerNo.Display = "";
            this.selectSellerNo.DisplayMember = "";
            this.selectSellerNo.EditValue = "";
            this.selectSellerNo.Location = new System.Drawing.Point(67, 31);
            this.selectSellerNo.MenuManager = this.barManager1;
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new System.Drawing.Size(131, 20);
            this.selectSellerNo.TabIndex = 4;
            this.selectSellerNo.Value = "";
            this.selectSellerNo.ValueMember = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(264, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "货号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "条形码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(67, 57);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(131, 20);
            this.txtBarCode.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "电商渠道";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(294, 57);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(150, 20);
            this.txtGoodsName.TabIndex = 8;
            // 
            // chkNoSetScale
            // 
            this.chkNoSetScale.Location = new System.Drawing.Point(722, 57);
            this.chkNoSetScale.MenuManager = this.barManager1;
            this.chkNoSetScale.Name = "chkNoSetScale";
            this.chkNoSetScale.Properties.Caption = "没有设置比例或者失效货品";
            this.chkNoSetScale.Size = new System.Drawing.Size(178, 19);
            this.chkNoSetScale.TabIndex = 10;
            // 
            // chkTakeGoods
            // 
            this.chkTakeGoods.Location = new System.Drawing.Point(722, 31);
            this.chkTakeGoods.MenuManager = this.barManager1;
            this.chkTakeGoods.Name = "chkTakeGoods";
            this.chkTakeGoods.Properties.Caption = "当前生效的货品";
            this.chkTakeGoods.Size = new System.Drawing.Size(117, 19);
            this.chkTakeGoods.TabIndex = 9;
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(3, 90);
            this.devGridControl1.MainView = this.gvScaleSet;
            this.devGridControl1.MenuManager = this.barManager1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(980, 358);
            this.devGridControl1.TabIndex = 4;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScaleSet});
            this.devGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devGridControl1_MouseDown);
            // 
            // gvScaleSet
            // 
            this.gvScaleSet.GridControl = this.devGridControl1;
            this.gvScaleSet.Name = "gvScaleSet";
            this.gvScaleSet.OptionsBehavior.Editable = false;
            this.gvScaleSet.OptionsCustomization.AllowSort = false;
            this.gvScaleSet.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvScaleSet.OptionsSelection.InvertSelection = true;
            this.gvScaleSet.OptionsView.ShowGroupPanel = false;
            this.gvScaleSet.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvScaleSet_CellValueChanged);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSetDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(986, 451);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.bteGoods);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtWebGoodsNum);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.selectSellerNo);
            this.groupControl1.Controls.Add(this.chkTakeGoods);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkNoSetScale);
            this.groupControl1.Controls.Add(this.txtGoodsName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtBarCode);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(980, 81);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(463, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "线上货品ID";
            // 
            // txtWebGoodsNum
            // 
            this.txtWebGoodsNum.Location = new System.Drawing.Point(529, 31);
            this.txtWebGoodsNum.MenuManager = this.barManager1;
            this.txtWebGoodsNum.Name = "txtWebGoodsNum";
            this.txtWebGoodsNum.Size = new System.Drawing.Size(170, 20);
            this.txtWebGoodsNum.TabIndex = 12;
            // 
            // bteGoods
            // 
            this.bteGoods.AllowShutOut = true;
            this.bteGoods.Caption = "货品条件选择";
            this.bteGoods.FormSelect = null;
            this.bteGoods.IsSingleSelect = false;
            this.bteGoods.Location = new System.Drawing.Point(294, 31);
            this.bteGoods.Name = "bteGoods";
            this.bteGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGoods.Size = new System.Drawing.Size(150, 20);
            this.bteGoods.TabIndex = 24;
            this.bteGoods.ToolTipTitle = "条件";
            // 
            // SkuScaleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 482);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SkuScaleSetting";
            this.Text = "SKU比例设置";
            this.Load += new System.EventHandler(this.SkuScaleSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoSetScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
