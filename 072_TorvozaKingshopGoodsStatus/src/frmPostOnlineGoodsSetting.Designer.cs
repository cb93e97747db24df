namespace Torvoza.Kingshop.GoodsStatus
{
    partial class frmPostOnlineGoodsSetting
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPostOnlineGoodsSetting));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQury = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnChoseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseNull = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.selectKSCustomer_ID = new Torvoza.Controls.SelectControl();
            this.selectGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkMergeSizeLong = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkNotSynchronism = new DevExpress.XtraEditors.CheckEdit();
            this.chkSynchronism = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.devOnlineWarehouseGoodsConfig = new Torvoza.Controls.DevGridControl();
            this.gvOnlineWarehouseGoodsConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKSCustomer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSizeLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotSynchronism.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSynchronism.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devOnlineWarehouseGoodsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineWarehouseGoodsConfig)).BeginInit();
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
            this.btnQury,
            this.btnUpdate,
            this.btnSave,
            this.btnClose,
            this.btnChoseAll,
            this.btnChoseNull,
            this.btnCopy,
            this.btnExport,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 23;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnQury
            // 
            this.btnQury.Caption = "查询";
            this.btnQury.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQury.Glyph")));
            this.btnQury.Id = 0;
            this.btnQury.ImageIndex = 3;
            this.btnQury.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQury.LargeGlyph")));
            this.btnQury.Name = "btnQury";
            this.btnQury.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQury_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "同步字段设置";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Glyph")));
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageIndex = 2;
            this.btnUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.LargeGlyph")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateSetting_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "货品信息同步";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 2;
            this.btnSave.ImageIndex = 4;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "导出";
            this.btnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
            this.btnExport.Id = 20;
            this.btnExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeGlyph")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1118, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 519);
            this.barDockControlBottom.Size = new System.Drawing.Size(1118, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 488);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1118, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 488);
            // 
            // btnChoseAll
            // 
            this.btnChoseAll.Caption = "全选";
            this.btnChoseAll.Id = 16;
            this.btnChoseAll.Name = "btnChoseAll";
            this.btnChoseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseAll_ItemClick);
            // 
            // btnChoseNull
            // 
            this.btnChoseNull.Caption = "反选";
            this.btnChoseNull.Id = 17;
            this.btnChoseNull.Name = "btnChoseNull";
            this.btnChoseNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseNull_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "复制";
            this.btnCopy.Id = 19;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "全取消";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "电商渠道";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(262, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "货号";
            // 
            // selectKSCustomer_ID
            // 
            this.selectKSCustomer_ID.CurrentRow = null;
            this.selectKSCustomer_ID.DataSource = null;
            this.selectKSCustomer_ID.Display = "";
            this.selectKSCustomer_ID.DisplayMember = "";
            this.selectKSCustomer_ID.EditValue = "";
            this.selectKSCustomer_ID.Location = new System.Drawing.Point(67, 29);
            this.selectKSCustomer_ID.MenuManager = this.barManager1;
            this.selectKSCustomer_ID.Name = "selectKSCustomer_ID";
            this.selectKSCustomer_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectKSCustomer_ID.Separator = "/";
            this.selectKSCustomer_ID.Size = new System.Drawing.Size(170, 20);
            this.selectKSCustomer_ID.TabIndex = 4;
            this.selectKSCustomer_ID.Value = "";
            this.selectKSCustomer_ID.ValueMember = "";
            // 
            // selectGoods
            // 
            this.selectGoods.AllowShutOut = false;
            this.selectGoods.Caption = "多选控件";
            this.selectGoods.FormSelect = null;
            this.selectGoods.IsSingleSelect = false;
            this.selectGoods.Location = new System.Drawing.Point(292, 30);
            this.selectGoods.MenuManager = this.barManager1;
            this.selectGoods.Name = "selectGoods";
            this.selectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectGoods.Size = new System.Drawing.Size(170, 20);
            this.selectGoods.TabIndex = 7;
            this.selectGoods.ToolTipTitle = "条件";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(529, 29);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(170, 20);
            this.txtBarCode.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(487, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "条形码";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseNull),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkMergeSizeLong);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.chkNotSynchronism);
            this.groupControl1.Controls.Add(this.chkSynchronism);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.selectKSCustomer_ID);
            this.groupControl1.Controls.Add(this.selectGoods);
            this.groupControl1.Controls.Add(this.txtBarCode);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1112, 54);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "查询条件";
            // 
            // chkMergeSizeLong
            // 
            this.chkMergeSizeLong.Location = new System.Drawing.Point(934, 30);
            this.chkMergeSizeLong.MenuManager = this.barManager1;
            this.chkMergeSizeLong.Name = "chkMergeSizeLong";
            this.chkMergeSizeLong.Properties.Caption = "合并尺码内长";
            this.chkMergeSizeLong.Size = new System.Drawing.Size(116, 19);
            this.chkMergeSizeLong.TabIndex = 29;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(720, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "同步状态";
            // 
            // chkNotSynchronism
            // 
            this.chkNotSynchronism.Location = new System.Drawing.Point(774, 30);
            this.chkNotSynchronism.MenuManager = this.barManager1;
            this.chkNotSynchronism.Name = "chkNotSynchronism";
            this.chkNotSynchronism.Properties.Caption = "未同步";
            this.chkNotSynchronism.Size = new System.Drawing.Size(65, 19);
            this.chkNotSynchronism.TabIndex = 24;
            this.chkNotSynchronism.CheckedChanged += new System.EventHandler(this.chkNotSynchronism_CheckedChanged);
            // 
            // chkSynchronism
            // 
            this.chkSynchronism.Location = new System.Drawing.Point(845, 30);
            this.chkSynchronism.MenuManager = this.barManager1;
            this.chkSynchronism.Name = "chkSynchronism";
            this.chkSynchronism.Properties.Caption = "已同步";
            this.chkSynchronism.Size = new System.Drawing.Size(60, 19);
            this.chkSynchronism.TabIndex = 23;
            this.chkSynchronism.CheckedChanged += new System.EventHandler(this.chkSynchronism_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.devOnlineWarehouseGoodsConfig, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1118, 488);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // devOnlineWarehouseGoodsConfig
            // 
            this.devOnlineWarehouseGoodsConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devOnlineWarehouseGoodsConfig.Location = new System.Drawing.Point(0, 60);
            this.devOnlineWarehouseGoodsConfig.MainView = this.gvOnlineWarehouseGoodsConfig;
            this.devOnlineWarehouseGoodsConfig.Margin = new System.Windows.Forms.Padding(0);
            this.devOnlineWarehouseGoodsConfig.MenuManager = this.barManager1;
            this.devOnlineWarehouseGoodsConfig.Name = "devOnlineWarehouseGoodsConfig";
            this.devOnlineWarehouseGoodsConfig.Size = new System.Drawing.Size(1118, 428);
            this.devOnlineWarehouseGoodsConfig.TabIndex = 4;
            this.devOnlineWarehouseGoodsConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOnlineWarehouseGoodsConfig});
            this.devOnlineWarehouseGoodsConfig.DataSourceChanged += new System.EventHandler(this.devOnlineWarehouseGoodsConfig_DataSourceChanged);
            this.devOnlineWarehouseGoodsConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devOnlineWarehouseGoodsConfig_KeyDown);
            this.devOnlineWarehouseGoodsConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devOnlineWarehouseGoodsConfig_MouseDown);
            // 
            // gvOnlineWarehouseGoodsConfig
            // 
            this.gvOnlineWarehouseGoodsConfig.GridControl = this.devOnlineWarehouseGoodsConfig;
            this.gvOnlineWarehouseGoodsConfig.Name = "gvOnlineWarehouseGoodsConfig";
            this.gvOnlineWarehouseGoodsConfig.OptionsBehavior.Editable = false;
            this.gvOnlineWarehouseGoodsConfig.OptionsCustomization.AllowSort = false;
            this.gvOnlineWarehouseGoodsConfig.OptionsSelection.InvertSelection = true;
            this.gvOnlineWarehouseGoodsConfig.OptionsView.ColumnAutoWidth = false;
            this.gvOnlineWarehouseGoodsConfig.OptionsView.ShowFooter = true;
            this.gvOnlineWarehouseGoodsConfig.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // frmPostOnlineGoodsSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 519);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPostOnlineGoodsSetting";
            this.Text = "Contoso货品信息同步";
            this.Load += new System.EventHandler(this.frmPostOnlineGoodsSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKSCustomer_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSizeLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotSynchronism.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSynchronism.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devOnlineWarehouseGoodsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineWarehouseGoodsConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnQury;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Torvoza.Controls.SelectControl selectKSCustomer_ID;
        private Torvoza.Eip.Controls.ButtonEditSelect selectGoods;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem btnChoseAll;
        private DevExpress.XtraBars.BarButtonItem btnChoseNull;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private Torvoza.Controls.DevGridControl devOnlineWarehouseGoodsConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOnlineWarehouseGoodsConfig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit chkNotSynchronism;
        private DevExpress.XtraEditors.CheckEdit chkSynchronism;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkMergeSizeLong;
    }
}
