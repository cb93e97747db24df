namespace Torvoza.Kingshop.SyncStockSetting
{
    partial class SyncStockManualForMultiStore
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncStockManualForMultiStore));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQury = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btndownload = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSetDate = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExeport = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barNoCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.barOverCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.selectSellerNo = new Torvoza.Controls.SelectControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gvScaleSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkOnlineStore = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkInStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnSale = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWebGoodsNum = new DevExpress.XtraEditors.TextEdit();
            this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnSale.Properties)).BeginInit();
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
            this.btnExport,
            this.barSetDate,
            this.barImport,
            this.barExeport,
            this.barCheckAll,
            this.barButtonItem2,
            this.barNoCheckAll,
            this.barOverCheck,
            this.btndownload,
            this.btnCopy,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 16;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQury, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btndownload, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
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
            // btnSave
            // 
            this.btnSave.Caption = "库存同步";
            this.btnSave.Id = 2;
            this.btnSave.ImageIndex = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btndownload
            // 
            this.btndownload.Caption = "下载线上货品";
            this.btndownload.Id = 13;
            this.btndownload.ImageIndex = 2;
            this.btndownload.Name = "btndownload";
            this.btndownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndownload_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Id = 5;
            this.btnClose.ImageIndex = 3;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "导出";
            this.btnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
            this.btnExport.Id = 4;
            this.btnExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeGlyph")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(976, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 454);
            this.barDockControlBottom.Size = new System.Drawing.Size(976, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(976, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Refresh");
            this.imageList1.Images.SetKeyName(2, "Download");
            this.imageList1.Images.SetKeyName(3, "Exit");
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "编辑";
            this.btnUpdate.Id = 1;
            this.btnUpdate.Name = "btnUpdate";
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Enabled = false;
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            // 
            // barSetDate
            // 
            this.barSetDate.Caption = "批量设置日期";
            this.barSetDate.Id = 6;
            this.barSetDate.Name = "barSetDate";
            // 
            // barImport
            // 
            this.barImport.Caption = "导入数据";
            this.barImport.Id = 7;
            this.barImport.Name = "barImport";
            // 
            // barExeport
            // 
            this.barExeport.Caption = "下载导入模版";
            this.barExeport.Id = 8;
            this.barExeport.Name = "barExeport";
            // 
            // barCheckAll
            // 
            this.barCheckAll.Caption = "全选";
            this.barCheckAll.Id = 9;
            this.barCheckAll.Name = "barCheckAll";
            this.barCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "取消";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barNoCheckAll
            // 
            this.barNoCheckAll.Caption = "全不选";
            this.barNoCheckAll.Id = 11;
            this.barNoCheckAll.Name = "barNoCheckAll";
            this.barNoCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            // 
            // barOverCheck
            // 
            this.barOverCheck.Caption = "全反选";
            this.barOverCheck.Id = 12;
            this.barOverCheck.Name = "barOverCheck";
            this.barOverCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "复制";
            this.btnCopy.Id = 14;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(219, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "线上货品名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "电商渠道";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(267, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "货号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "条形码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(73, 56);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(131, 20);
            this.txtBarCode.TabIndex = 6;
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.CurrentRow = null;
            this.selectSellerNo.DataSource = null;
            this.selectSellerNo.Display = "";
            this.selectSellerNo.DisplayMember = "";
            this.selectSellerNo.EditValue = "";
            this.selectSellerNo.Location = new System.Drawing.Point(73, 29);
            this.selectSellerNo.MenuManager = this.barManager1;
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new System.Drawing.Size(131, 20);
            this.selectSellerNo.TabIndex = 4;
            this.selectSellerNo.Value = "";
            this.selectSellerNo.ValueMember = "";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(297, 56);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(207, 20);
            this.txtGoodsName.TabIndex = 8;
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(3, 90);
            this.devGridControl1.MainView = this.gvScaleSet;
            this.devGridControl1.MenuManager = this.barManager1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(970, 310);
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
            this.gvScaleSet.OptionsView.ColumnAutoWidth = false;
            this.gvScaleSet.OptionsView.ShowFooter = true;
            this.gvScaleSet.OptionsView.ShowGroupPanel = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNoCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barOverCheck),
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
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(976, 423);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.bteGoods);
            this.groupControl1.Controls.Add(this.chkOnlineStore);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.chkInStock);
            this.groupControl1.Controls.Add(this.chkOnSale);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtWebGoodsNum);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtGoodsName);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.selectSellerNo);
            this.groupControl1.Controls.Add(this.txtBarCode);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(970, 81);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // chkOnlineStore
            // 
            this.chkOnlineStore.Caption = "";
            this.chkOnlineStore.Location = new System.Drawing.Point(589, 56);
            this.chkOnlineStore.MenuManager = this.barManager1;
            this.chkOnlineStore.Name = "chkOnlineStore";
            this.chkOnlineStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOnlineStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOnlineStore.Size = new System.Drawing.Size(170, 20);
            this.chkOnlineStore.TabIndex = 66;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(535, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "线上门店";
            // 
            // chkInStock
            // 
            this.chkInStock.Location = new System.Drawing.Point(780, 57);
            this.chkInStock.MenuManager = this.barManager1;
            this.chkInStock.Name = "chkInStock";
            this.chkInStock.Properties.Caption = "当前不在售";
            this.chkInStock.Size = new System.Drawing.Size(91, 19);
            this.chkInStock.TabIndex = 18;
            // 
            // chkOnSale
            // 
            this.chkOnSale.Location = new System.Drawing.Point(780, 29);
            this.chkOnSale.MenuManager = this.barManager1;
            this.chkOnSale.Name = "chkOnSale";
            this.chkOnSale.Properties.Caption = "当前在售";
            this.chkOnSale.Size = new System.Drawing.Size(79, 19);
            this.chkOnSale.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(523, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "线上货品ID";
            // 
            // txtWebGoodsNum
            // 
            this.txtWebGoodsNum.Location = new System.Drawing.Point(589, 29);
            this.txtWebGoodsNum.MenuManager = this.barManager1;
            this.txtWebGoodsNum.Name = "txtWebGoodsNum";
            this.txtWebGoodsNum.Size = new System.Drawing.Size(170, 20);
            this.txtWebGoodsNum.TabIndex = 16;
            // 
            // bteGoods
            // 
            this.bteGoods.AllowShutOut = true;
            this.bteGoods.Caption = "货品条件选择";
            this.bteGoods.FormSelect = null;
            this.bteGoods.IsSingleSelect = false;
            this.bteGoods.Location = new System.Drawing.Point(297, 29);
            this.bteGoods.Name = "bteGoods";
            this.bteGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGoods.Size = new System.Drawing.Size(207, 20);
            this.bteGoods.TabIndex = 67;
            this.bteGoods.ToolTipTitle = "条件";
            // 
            // SyncStockManualForMultiStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 454);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SyncStockManualForMultiStore";
            this.Text = "手工库存同步(多门店)";
            this.Load += new System.EventHandler(this.SyncStockManualForMultiStore_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SyncStockManualForMultiStore_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnQury;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private Torvoza.Controls.DevGridControl devGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScaleSet;
        private DevExpress.XtraBars.BarButtonItem barSetDate;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExeport;
        private DevExpress.XtraBars.BarButtonItem barCheckAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barNoCheckAll;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barOverCheck;
        private DevExpress.XtraBars.BarButtonItem btndownload;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWebGoodsNum;
        private DevExpress.XtraEditors.CheckEdit chkInStock;
        private DevExpress.XtraEditors.CheckEdit chkOnSale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private Eip.Controls.ButtonEditSelect bteGoods;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOnlineStore;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
