namespace Torvoza.Kingshop.PlatformSetting
{
    partial class frmWaybillAddressSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 公共方法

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

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaybillAddressSetting));
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnDownTaobao = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownJD = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownLink = new DevExpress.XtraBars.BarButtonItem();
            this.btnPDDExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnDouDianExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnKuaiShouExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnVIPMarketPlaceExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeixinVideoShopExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnXiaoHongShuExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnAiKuCunExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSetDate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownLoadWaybill = new DevExpress.XtraBars.BarButtonItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmsBranchCode = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.cmsStockID = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gvShowGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnYouZanExpressEBill = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmsBranchCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmsStockID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShowGrid)).BeginInit();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnQuery,
            this.btnUpdate,
            this.btnSave,
            this.btnCancel,
            this.btnClose,
            this.barSetDate,
            this.btnAdd,
            this.btnDelete,
            this.btnDownLoadWaybill,
            this.barSubItem2,
            this.btnDownTaobao,
            this.btnDownJD,
            this.btnDownLink,
            this.btnPDDExpressEBill,
            this.btnDouDianExpressEBill,
            this.btnKuaiShouExpressEBill,
            this.btnVIPMarketPlaceExpressEBill,
            this.btnWeixinVideoShopExpressEBill,
            this.btnXiaoHongShuExpressEBill,
            this.btnAiKuCunExpressEBill,
            this.btnYouZanExpressEBill});
            this.barManager1.MaxItemId = 25;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查询";
            this.btnQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQuery.Glyph")));
            this.btnQuery.Id = 0;
            this.btnQuery.ImageIndex = 3;
            this.btnQuery.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQuery.LargeGlyph")));
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增";
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 9;
            this.btnAdd.ImageIndex = 7;
            this.btnAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.LargeGlyph")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "编辑";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Glyph")));
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageIndex = 2;
            this.btnUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.LargeGlyph")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Enabled = false;
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 11;
            this.btnDelete.ImageIndex = 8;
            this.btnDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.LargeGlyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Enabled = false;
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 2;
            this.btnSave.ImageIndex = 4;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Enabled = false;
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.LargeGlyph")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "下载网点信息";
            this.barSubItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.Glyph")));
            this.barSubItem2.Id = 13;
            this.barSubItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.LargeGlyph")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownTaobao),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownJD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDownLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPDDExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDouDianExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKuaiShouExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVIPMarketPlaceExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeixinVideoShopExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnXiaoHongShuExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAiKuCunExpressEBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYouZanExpressEBill)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnDownTaobao
            // 
            this.btnDownTaobao.Caption = "淘宝菜鸟";
            this.btnDownTaobao.Id = 14;
            this.btnDownTaobao.Name = "btnDownTaobao";
            this.btnDownTaobao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownTaobao_ItemClick);
            // 
            // btnDownJD
            // 
            this.btnDownJD.Caption = "京东无界";
            this.btnDownJD.Id = 15;
            this.btnDownJD.Name = "btnDownJD";
            this.btnDownJD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownJD_ItemClick);
            // 
            // btnDownLink
            // 
            this.btnDownLink.Caption = "LINK菜鸟";
            this.btnDownLink.Id = 16;
            this.btnDownLink.Name = "btnDownLink";
            this.btnDownLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownLink_ItemClick);
            // 
            // btnPDDExpressEBill
            // 
            this.btnPDDExpressEBill.Caption = "拼多多";
            this.btnPDDExpressEBill.Id = 17;
            this.btnPDDExpressEBill.Name = "btnPDDExpressEBill";
            this.btnPDDExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPDDExpressEBill_ItemClick);
            // 
            // btnDouDianExpressEBill
            // 
            this.btnDouDianExpressEBill.Caption = "抖音";
            this.btnDouDianExpressEBill.Id = 18;
            this.btnDouDianExpressEBill.Name = "btnDouDianExpressEBill";
            this.btnDouDianExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDouDianExpressEBill_ItemClick);
            // 
            // btnKuaiShouExpressEBill
            // 
            this.btnKuaiShouExpressEBill.Caption = "快手";
            this.btnKuaiShouExpressEBill.Id = 19;
            this.btnKuaiShouExpressEBill.Name = "btnKuaiShouExpressEBill";
            this.btnKuaiShouExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnKuaiShouExpressEBill_ItemClick);
            // 
            // btnVIPMarketPlaceExpressEBill
            // 
            this.btnVIPMarketPlaceExpressEBill.Caption = "唯品会MarketPlace";
            this.btnVIPMarketPlaceExpressEBill.Id = 20;
            this.btnVIPMarketPlaceExpressEBill.Name = "btnVIPMarketPlaceExpressEBill";
            this.btnVIPMarketPlaceExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVIPMarketPlaceExpressEBill_ItemClick);
            // 
            // btnWeixinVideoShopExpressEBill
            // 
            this.btnWeixinVideoShopExpressEBill.Caption = "微信视频号小店";
            this.btnWeixinVideoShopExpressEBill.Id = 21;
            this.btnWeixinVideoShopExpressEBill.Name = "btnWeixinVideoShopExpressEBill";
            this.btnWeixinVideoShopExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWeixinVideoShopExpressEBill_ItemClick);
            // 
            // btnXiaoHongShuExpressEBill
            // 
            this.btnXiaoHongShuExpressEBill.Caption = "小红书";
            this.btnXiaoHongShuExpressEBill.Id = 22;
            this.btnXiaoHongShuExpressEBill.Name = "btnXiaoHongShuExpressEBill";
            this.btnXiaoHongShuExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXiaoHongShuExpressEBill_ItemClick);
            // 
            // btnAiKuCunExpressEBill
            // 
            this.btnAiKuCunExpressEBill.Caption = "爱库存";
            this.btnAiKuCunExpressEBill.Id = 24;
            this.btnAiKuCunExpressEBill.Name = "btnAiKuCunExpressEBill";
            this.btnAiKuCunExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAiKuCunExpressEBill_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 5;
            this.btnClose.ImageIndex = 1;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(902, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 532);
            this.barDockControlBottom.Size = new System.Drawing.Size(902, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 501);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(902, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 501);
            // 
            // barSetDate
            // 
            this.barSetDate.Id = 10;
            this.barSetDate.Name = "barSetDate";
            // 
            // btnDownLoadWaybill
            // 
            this.btnDownLoadWaybill.Caption = "下载线上网点信息";
            this.btnDownLoadWaybill.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDownLoadWaybill.Glyph")));
            this.btnDownLoadWaybill.Id = 12;
            this.btnDownLoadWaybill.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDownLoadWaybill.LargeGlyph")));
            this.btnDownLoadWaybill.Name = "btnDownLoadWaybill";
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(902, 501);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmsBranchCode);
            this.groupControl1.Controls.Add(this.cmsStockID);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(896, 66);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "查询条件";
            // 
            // cmsBranchCode
            // 
            this.cmsBranchCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmsBranchCode.Caption = "";
            this.cmsBranchCode.Location = new System.Drawing.Point(280, 33);
            this.cmsBranchCode.MenuManager = this.barManager1;
            this.cmsBranchCode.Name = "cmsBranchCode";
            this.cmsBranchCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmsBranchCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmsBranchCode.Size = new System.Drawing.Size(134, 20);
            this.cmsBranchCode.TabIndex = 33;
            // 
            // cmsStockID
            // 
            this.cmsStockID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmsStockID.Caption = "";
            this.cmsStockID.Location = new System.Drawing.Point(84, 33);
            this.cmsStockID.MenuManager = this.barManager1;
            this.cmsStockID.Name = "cmsStockID";
            this.cmsStockID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cmsStockID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmsStockID.Size = new System.Drawing.Size(134, 20);
            this.cmsStockID.TabIndex = 32;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(234, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "网点ID";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "发货单位";
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(3, 75);
            this.devGridControl1.MainView = this.gvShowGrid;
            this.devGridControl1.MenuManager = this.barManager1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(896, 423);
            this.devGridControl1.TabIndex = 4;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvShowGrid});
            // 
            // gvShowGrid
            // 
            this.gvShowGrid.GridControl = this.devGridControl1;
            this.gvShowGrid.Name = "gvShowGrid";
            this.gvShowGrid.OptionsBehavior.Editable = false;
            this.gvShowGrid.OptionsCustomization.AllowSort = false;
            this.gvShowGrid.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvShowGrid.OptionsSelection.InvertSelection = true;
            this.gvShowGrid.OptionsView.ShowGroupPanel = false;
            this.gvShowGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvShowGrid_KeyDown);
            // 
            // btnYouZanExpressEBill
            // 
            this.btnYouZanExpressEBill.Caption = "有赞";
            this.btnYouZanExpressEBill.Id = 23;
            this.btnYouZanExpressEBill.Name = "btnYouZanExpressEBill";
            this.btnYouZanExpressEBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYouZanExpressEBill_ItemClick);
            // 
            // frmWaybillAddressSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 532);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmWaybillAddressSetting";
            this.Text = "多区域电子面单设置";
            this.Load += new System.EventHandler(this.frmWaybillAddressSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmsBranchCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmsStockID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShowGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnStockID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnLogisticsID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnBranchCode;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barSetDate;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Controls.DevGridControl devGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShowGrid;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect cmsStockID;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect cmsBranchCode;

        private DevExpress.XtraBars.BarButtonItem btnDownLoadWaybill;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnDownTaobao;
        private DevExpress.XtraBars.BarButtonItem btnDownJD;
        private DevExpress.XtraBars.BarButtonItem btnDownLink;
        private DevExpress.XtraBars.BarButtonItem btnPDDExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnDouDianExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnKuaiShouExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnVIPMarketPlaceExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnWeixinVideoShopExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnXiaoHongShuExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnAiKuCunExpressEBill;
        private DevExpress.XtraBars.BarButtonItem btnYouZanExpressEBill;
    }
}
