using System;
using System.Data;
using System.Windows.Forms;
using MultiSelectForm = Torvoza.Controls.MultiSelectForm;

namespace Torvoza.Eip
{
    public class ShopMoveForm : Torvoza.Controls.FormBillEx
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopMoveForm));
            this.txtShopMoveID = new DevExpress.XtraEditors.TextEdit();
            this.lblShopMoveID = new DevExpress.XtraLayout.LayoutControlItem();
            this.deMoveDate = new DevExpress.XtraEditors.DateEdit();
            this.lblMoveDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.lblManualID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.selTinShop = new Torvoza.Controls.SelectControl();
            this.lblTinShop = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dgSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSizeDetail = new Torvoza.Controls.DevGridView();
            this.dgGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.goodsIntegrateInputer1 = new GoodsIntegrateInputer();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.selToutShop = new Torvoza.Controls.SelectControl();
            this.lblToutShop = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboModeByIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModeByIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnOrderID = new DevExpress.XtraEditors.ButtonEdit();
            this.lblOrderID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOrderType = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOrderFun = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderFun = new DevExpress.XtraLayout.LayoutControlItem();
            this.shopMoveFilter1 = new ShopMoveFilter();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopMoveID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShopMoveID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManualID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selTinShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTinShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selToutShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblToutShop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModeByIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModeByIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderFun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderFun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcgList
            // 
            this.lcgList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem2});
            this.lcgList.Size = new System.Drawing.Size(766, 438);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(783, 474);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.SelectedTabPage = this.lcgList;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(781, 472);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.Controls.Add(this.shopMoveFilter1);
            this.layoutControl1.Controls.Add(this.txtOrderFun);
            this.layoutControl1.Controls.Add(this.btnOrderID);
            this.layoutControl1.Controls.Add(this.txtOrderType);
            this.layoutControl1.Controls.Add(this.cboModeByIn);
            this.layoutControl1.Controls.Add(this.cboMode);
            this.layoutControl1.Controls.Add(this.selToutShop);
            this.layoutControl1.Controls.Add(this.goodsIntegrateInputer1);
            this.layoutControl1.Controls.Add(this.btnFind);
            this.layoutControl1.Controls.Add(this.dgSizeDetail);
            this.layoutControl1.Controls.Add(this.dgGoodsDetail);
            this.layoutControl1.Controls.Add(this.chkPosted);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.selTinShop);
            this.layoutControl1.Controls.Add(this.txtManual_ID);
            this.layoutControl1.Controls.Add(this.deMoveDate);
            this.layoutControl1.Controls.Add(this.txtShopMoveID);
            this.layoutControl1.Size = new System.Drawing.Size(783, 474);
            this.layoutControl1.Controls.SetChildIndex(this.txtShopMoveID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.deMoveDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtManual_ID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.selTinShop, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRemark, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPosted, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dgGoodsDetail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dgSizeDetail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.goodsIntegrateInputer1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.selToutShop, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cboMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cboModeByIn, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtOrderType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOrderID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtOrderFun, 0);
            this.layoutControl1.Controls.SetChildIndex(this.shopMoveFilter1, 0);
            // 
            // lctDetail
            // 
            this.lctDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblMoveDate,
            this.lblRemark,
            this.layoutControlItem15,
            this.lblManualID,
            this.tabbedControlGroup2,
            this.layoutControlItem4,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.lblShopMoveID,
            this.lblTinShop,
            this.lblToutShop,
            this.lblMode,
            this.lblModeByIn,
            this.lblOrderID,
            this.lblOrderType,
            this.lblOrderFun,
            this.emptySpaceItem1});
            this.lctDetail.Size = new System.Drawing.Size(766, 438);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem1.Size = new System.Drawing.Size(766, 243);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            // 
            // txtShopMoveID
            // 
            this.txtShopMoveID.EnterMoveNextControl = true;
            this.txtShopMoveID.Location = new System.Drawing.Point(66, 31);
            this.txtShopMoveID.Name = "txtShopMoveID";
            this.txtShopMoveID.Size = new System.Drawing.Size(120, 21);
            this.txtShopMoveID.StyleController = this.layoutControl1;
            this.txtShopMoveID.TabIndex = 1;
            // 
            // lblShopMoveID
            // 
            this.lblShopMoveID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblShopMoveID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblShopMoveID.Control = this.txtShopMoveID;
            this.lblShopMoveID.CustomizationFormText = "layoutControlItem2";
            this.lblShopMoveID.Location = new System.Drawing.Point(0, 0);
            this.lblShopMoveID.Name = "lblShopMoveID";
            this.lblShopMoveID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblShopMoveID.Size = new System.Drawing.Size(184, 27);
            this.lblShopMoveID.Text = "调拨单";
            this.lblShopMoveID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblShopMoveID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // deMoveDate
            // 
            this.deMoveDate.EditValue = null;
            this.deMoveDate.EnterMoveNextControl = true;
            this.deMoveDate.Location = new System.Drawing.Point(250, 31);
            this.deMoveDate.Name = "deMoveDate";
            this.deMoveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMoveDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deMoveDate.Size = new System.Drawing.Size(117, 21);
            this.deMoveDate.StyleController = this.layoutControl1;
            this.deMoveDate.TabIndex = 2;
            // 
            // lblMoveDate
            // 
            this.lblMoveDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblMoveDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMoveDate.Control = this.deMoveDate;
            this.lblMoveDate.CustomizationFormText = "日期";
            this.lblMoveDate.Location = new System.Drawing.Point(184, 0);
            this.lblMoveDate.Name = "lblMoveDate";
            this.lblMoveDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblMoveDate.Size = new System.Drawing.Size(181, 27);
            this.lblMoveDate.Text = "调拨日期";
            this.lblMoveDate.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblMoveDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(431, 31);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(112, 21);
            this.txtManual_ID.StyleController = this.layoutControl1;
            this.txtManual_ID.TabIndex = 3;
            // 
            // lblManualID
            // 
            this.lblManualID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblManualID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblManualID.Control = this.txtManual_ID;
            this.lblManualID.CustomizationFormText = "手工单";
            this.lblManualID.Location = new System.Drawing.Point(365, 0);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblManualID.Size = new System.Drawing.Size(176, 27);
            this.lblManualID.Text = "手工单";
            this.lblManualID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblManualID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtShopMoveID;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem2";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 332);
            this.layoutControlItem5.Text = "layoutControlItem2";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 20);
            // 
            // selTinShop
            // 
            this.selTinShop.CurrentRow = null;
            this.selTinShop.DataSource = null;
            this.selTinShop.Display = "";
            this.selTinShop.DisplayMember = "";
            this.selTinShop.EditValue = "";
            this.selTinShop.EnterMoveNextControl = true;
            this.selTinShop.Location = new System.Drawing.Point(66, 58);
            this.selTinShop.Name = "selTinShop";
            this.selTinShop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selTinShop.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.selTinShop.Separator = "/";
            this.selTinShop.Size = new System.Drawing.Size(120, 21);
            this.selTinShop.StyleController = this.layoutControl1;
            this.selTinShop.TabIndex = 5;
            this.selTinShop.Value = "";
            this.selTinShop.ValueMember = "";
            this.selTinShop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selTinShop_ButtonClick);
            this.selTinShop.TextChanged += new System.EventHandler(this.selTinShop_TextChanged);
            // 
            // lblTinShop
            // 
            this.lblTinShop.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTinShop.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTinShop.Control = this.selTinShop;
            this.lblTinShop.CustomizationFormText = "供应商编号";
            this.lblTinShop.Location = new System.Drawing.Point(0, 27);
            this.lblTinShop.Name = "lblTinShop";
            this.lblTinShop.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblTinShop.Size = new System.Drawing.Size(184, 26);
            this.lblTinShop.Text = "调入方";
            this.lblTinShop.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblTinShop.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(66, 110);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(702, 37);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 11;
            // 
            // lblRemark
            // 
            this.lblRemark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRemark.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRemark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRemark.Control = this.txtRemark;
            this.lblRemark.CustomizationFormText = "备注";
            this.lblRemark.Location = new System.Drawing.Point(0, 79);
            this.lblRemark.MaxSize = new System.Drawing.Size(0, 42);
            this.lblRemark.MinSize = new System.Drawing.Size(86, 42);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblRemark.Size = new System.Drawing.Size(766, 42);
            this.lblRemark.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRemark.TextSize = new System.Drawing.Size(48, 14);
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(718, 31);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(50, 22);
            this.chkPosted.StyleController = this.layoutControl1;
            this.chkPosted.TabIndex = 32;
            this.chkPosted.TabStop = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkPosted;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(705, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(61, 27);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // dgSizeDetail
            // 
            this.dgSizeDetail.Location = new System.Drawing.Point(22, 359);
            this.dgSizeDetail.MainView = this.gvSizeDetail;
            this.dgSizeDetail.Name = "dgSizeDetail";
            this.dgSizeDetail.Size = new System.Drawing.Size(734, 90);
            this.dgSizeDetail.TabIndex = 9;
            this.dgSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSizeDetail});
            this.dgSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSizeDetail_DataSourceChanged);
            // 
            // gvSizeDetail
            // 
            this.gvSizeDetail.AllowAddRow = true;
            this.gvSizeDetail.AllowDeleteRow = true;
            this.gvSizeDetail.GridControl = this.dgSizeDetail;
            this.gvSizeDetail.Name = "gvSizeDetail";
            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.gvSizeDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSizeDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSizeDetail.OptionsSelection.InvertSelection = true;
            this.gvSizeDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSizeDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSizeDetail.OptionsView.ShowFooter = true;
            this.gvSizeDetail.OptionsView.ShowGroupPanel = false;
            // 
            // dgGoodsDetail
            // 
            this.dgGoodsDetail.Location = new System.Drawing.Point(22, 225);
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.dgGoodsDetail.Name = "dgGoodsDetail";
            this.dgGoodsDetail.Size = new System.Drawing.Size(734, 117);
            this.dgGoodsDetail.TabIndex = 8;
            this.dgGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail,
            this.gridView2});
            this.dgGoodsDetail.DataSourceChanged += new System.EventHandler(this.dgGoodsDetail_DataSourceChanged);
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.AllowAddRow = true;
            this.gvGoodsDetail.AllowDeleteRow = true;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvGoodsDetail.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsDetail_FocusedRowChanged);
            this.gvGoodsDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvGoodsDetail_ValidatingEditor);
            this.gvGoodsDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGoodsDetail_CellValueChanged);
            this.gvGoodsDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvGoodsDetail_InitNewRow);
            this.gvGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsDetail_KeyDown);
            this.gvGoodsDetail.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvGoodsDetail_BeforeDeleteRow);
            this.gvGoodsDetail.DoubleClick += new System.EventHandler(this.gvGoodsDetail_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgGoodsDetail;
            this.gridView2.Name = "gridView2";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dgSizeDetail;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(745, 101);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 128);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(745, 6);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(652, 401);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem6.Control = this.txtManual_ID;
            this.layoutControlItem6.CustomizationFormText = "手工单";
            this.layoutControlItem6.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem6.Name = "lblManual_ID";
            this.layoutControlItem6.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem6.Text = "手工单";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 20);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(13, 438);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 23);
            this.btnFind.StyleController = this.layoutControl1;
            this.btnFind.TabIndex = 42;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnFind;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(101, 34);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(101, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(101, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(101, 404);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(665, 34);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 159);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(766, 279);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.tabbedControlGroup2.Text = "tabbedControlGroup2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "单据明细";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.splitterItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(745, 235);
            this.layoutControlGroup2.Text = "明细";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dgGoodsDetail;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(745, 128);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // goodsIntegrateInputer1
            // 
            this.goodsIntegrateInputer1.Location = new System.Drawing.Point(13, 152);
            this.goodsIntegrateInputer1.Name = "goodsIntegrateInputer1";
            this.goodsIntegrateInputer1.Size = new System.Drawing.Size(755, 33);
            this.goodsIntegrateInputer1.TabIndex = 47;
            this.goodsIntegrateInputer1.UseBoxScan = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.goodsIntegrateInputer1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(111, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(766, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 157);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(766, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 121);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(766, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // selToutShop
            // 
            this.selToutShop.CurrentRow = null;
            this.selToutShop.DataSource = null;
            this.selToutShop.Display = "";
            this.selToutShop.DisplayMember = "";
            this.selToutShop.EditValue = "";
            this.selToutShop.EnterMoveNextControl = true;
            this.selToutShop.Location = new System.Drawing.Point(607, 31);
            this.selToutShop.Name = "selToutShop";
            this.selToutShop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selToutShop.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.selToutShop.Separator = "/";
            this.selToutShop.Size = new System.Drawing.Size(100, 21);
            this.selToutShop.StyleController = this.layoutControl1;
            this.selToutShop.TabIndex = 4;
            this.selToutShop.Value = "";
            this.selToutShop.ValueMember = "";
            this.selToutShop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selToutShop_ButtonClick);
            this.selToutShop.TextChanged += new System.EventHandler(this.selToutShop_TextChanged);
            // 
            // lblToutShop
            // 
            this.lblToutShop.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblToutShop.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblToutShop.Control = this.selToutShop;
            this.lblToutShop.CustomizationFormText = "调出方";
            this.lblToutShop.Location = new System.Drawing.Point(541, 0);
            this.lblToutShop.Name = "lblToutShop";
            this.lblToutShop.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblToutShop.Size = new System.Drawing.Size(164, 27);
            this.lblToutShop.Text = "调出方";
            this.lblToutShop.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblToutShop.TextSize = new System.Drawing.Size(48, 14);
            // 
            // cboMode
            // 
            this.cboMode.EnterMoveNextControl = true;
            this.cboMode.Location = new System.Drawing.Point(431, 58);
            this.cboMode.Name = "cboMode";
            this.cboMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMode.Properties.Items.AddRange(new object[] {
            "期货",
            "补货",
            "铺货",
            "买断"});
            this.cboMode.Size = new System.Drawing.Size(112, 21);
            this.cboMode.StyleController = this.layoutControl1;
            this.cboMode.TabIndex = 7;
            this.cboMode.SelectedValueChanged += new System.EventHandler(this.cboMode_SelectedValueChanged);
            // 
            // lblMode
            // 
            this.lblMode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblMode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMode.Control = this.cboMode;
            this.lblMode.CustomizationFormText = "调入类型";
            this.lblMode.Location = new System.Drawing.Point(365, 27);
            this.lblMode.Name = "lblMode";
            this.lblMode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblMode.Size = new System.Drawing.Size(176, 26);
            this.lblMode.Text = "调入类型";
            this.lblMode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblMode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // cboModeByIn
            // 
            this.cboModeByIn.EnterMoveNextControl = true;
            this.cboModeByIn.Location = new System.Drawing.Point(250, 58);
            this.cboModeByIn.Name = "cboModeByIn";
            this.cboModeByIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboModeByIn.Properties.Items.AddRange(new object[] {
            "期货",
            "补货",
            "铺货",
            "买断"});
            this.cboModeByIn.Size = new System.Drawing.Size(117, 21);
            this.cboModeByIn.StyleController = this.layoutControl1;
            this.cboModeByIn.TabIndex = 6;
            this.cboModeByIn.SelectedValueChanged += new System.EventHandler(this.cboModeByIn_SelectedValueChanged);
            // 
            // lblModeByIn
            // 
            this.lblModeByIn.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblModeByIn.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblModeByIn.Control = this.cboModeByIn;
            this.lblModeByIn.CustomizationFormText = "调出类型";
            this.lblModeByIn.Location = new System.Drawing.Point(184, 27);
            this.lblModeByIn.Name = "lblModeByIn";
            this.lblModeByIn.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblModeByIn.Size = new System.Drawing.Size(181, 26);
            this.lblModeByIn.Text = "调出类型";
            this.lblModeByIn.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblModeByIn.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnOrderID
            // 
            this.btnOrderID.EnterMoveNextControl = true;
            this.btnOrderID.Location = new System.Drawing.Point(607, 58);
            this.btnOrderID.Name = "btnOrderID";
            this.btnOrderID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnOrderID.Size = new System.Drawing.Size(161, 21);
            this.btnOrderID.StyleController = this.layoutControl1;
            this.btnOrderID.TabIndex = 8;
            this.btnOrderID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOrderID_ButtonClick);
            // 
            // lblOrderID
            // 
            this.lblOrderID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblOrderID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOrderID.Control = this.btnOrderID;
            this.lblOrderID.CustomizationFormText = "订货单";
            this.lblOrderID.Location = new System.Drawing.Point(541, 27);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblOrderID.Size = new System.Drawing.Size(225, 26);
            this.lblOrderID.Text = "订货单";
            this.lblOrderID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblOrderID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtOrderType
            // 
            this.txtOrderType.EnterMoveNextControl = true;
            this.txtOrderType.Location = new System.Drawing.Point(66, 84);
            this.txtOrderType.Name = "txtOrderType";
            this.txtOrderType.Size = new System.Drawing.Size(120, 21);
            this.txtOrderType.StyleController = this.layoutControl1;
            this.txtOrderType.TabIndex = 9;
            // 
            // lblOrderType
            // 
            this.lblOrderType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblOrderType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOrderType.Control = this.txtOrderType;
            this.lblOrderType.CustomizationFormText = "订货类型";
            this.lblOrderType.Location = new System.Drawing.Point(0, 53);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblOrderType.Size = new System.Drawing.Size(184, 26);
            this.lblOrderType.Text = "订货类型";
            this.lblOrderType.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblOrderType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtOrderFun
            // 
            this.txtOrderFun.EnterMoveNextControl = true;
            this.txtOrderFun.Location = new System.Drawing.Point(250, 84);
            this.txtOrderFun.Name = "txtOrderFun";
            this.txtOrderFun.Size = new System.Drawing.Size(117, 21);
            this.txtOrderFun.StyleController = this.layoutControl1;
            this.txtOrderFun.TabIndex = 10;
            // 
            // lblOrderFun
            // 
            this.lblOrderFun.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblOrderFun.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOrderFun.Control = this.txtOrderFun;
            this.lblOrderFun.CustomizationFormText = "订货方式";
            this.lblOrderFun.Location = new System.Drawing.Point(184, 53);
            this.lblOrderFun.Name = "lblOrderFun";
            this.lblOrderFun.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lblOrderFun.Size = new System.Drawing.Size(181, 26);
            this.lblOrderFun.Text = "订货方式";
            this.lblOrderFun.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblOrderFun.TextSize = new System.Drawing.Size(48, 14);
            // 
            // shopMoveFilter1
            // 
            this.shopMoveFilter1.dtFilter = null;
            this.shopMoveFilter1.Location = new System.Drawing.Point(13, 277);
            this.shopMoveFilter1.Name = "shopMoveFilter1";
            this.shopMoveFilter1.Size = new System.Drawing.Size(755, 150);
            this.shopMoveFilter1.TabIndex = 55;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.shopMoveFilter1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 161);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(111, 161);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(766, 161);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(365, 53);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(401, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ShopMoveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 520);
            this.KeyPreview = true;
            this.Name = "ShopMoveForm";
            this.Text = "渠道调拨";
            this.Load += new System.EventHandler(this.ShopBalanceForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShopBalanceForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopMoveID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShopMoveID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManualID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selTinShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTinShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selToutShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblToutShop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModeByIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModeByIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderFun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderFun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Torvoza.Controls.ToolbarManager _BarManager = null;

        private string LanguageModuleID = "FormShopMove";

        private const string MAINTABLE = "ShopMove";
        private const string GOODDETAILTABLE = "ShopMoveGoods";
        private const string SIZEDETAIL = "ShopMoveDetail";

        private const string BILLID = "ShopMoveID";
        private const string GOODSDETAILID = "ShopMoveGoodsID";

        private Torvoza.Common.HandleBillType _HandleBillType;

        private System.Data.DataSet _DsMain;
        private System.Data.DataTable _DtImportInfo;
        private int _MaxSizeCount = 0;

        private bool _IsJiZhang = false;
        private bool _IsJzModify = false;
        private bool showBalancePrice = false;
        private string _handleID = "";
        private DevExpress.XtraEditors.TextEdit txtShopMoveID;
        private DevExpress.XtraLayout.LayoutControlItem lblShopMoveID;
        private Torvoza.Controls.SelectControl selTinShop;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.DateEdit deMoveDate;
        private DevExpress.XtraLayout.LayoutControlItem lblMoveDate;
        private DevExpress.XtraLayout.LayoutControlItem lblManualID;
        private DevExpress.XtraLayout.LayoutControlItem lblTinShop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem lblRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private Torvoza.Controls.DevGridControl dgSizeDetail;
        private Torvoza.Controls.DevGridView gvSizeDetail;
        private Torvoza.Controls.DevGridControl dgGoodsDetail;
        private Torvoza.Controls.DevGridView gvGoodsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private GoodsIntegrateInputer goodsIntegrateInputer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private Torvoza.Controls.SelectControl selToutShop;
        private DevExpress.XtraLayout.LayoutControlItem lblToutShop;
        private DevExpress.XtraEditors.TextEdit txtOrderFun;
        private DevExpress.XtraEditors.TextEdit txtOrderType;
        private DevExpress.XtraEditors.ButtonEdit btnOrderID;
        private DevExpress.XtraEditors.ComboBoxEdit cboModeByIn;
        private DevExpress.XtraEditors.ComboBoxEdit cboMode;
        private DevExpress.XtraLayout.LayoutControlItem lblMode;
        private DevExpress.XtraLayout.LayoutControlItem lblModeByIn;
        private DevExpress.XtraLayout.LayoutControlItem lblOrderID;
        private DevExpress.XtraLayout.LayoutControlItem lblOrderType;
        private DevExpress.XtraLayout.LayoutControlItem lblOrderFun;
        private ShopMoveFilter shopMoveFilter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public ShopMoveForm()
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged +=new EventHandler(devGridControl1_DataSourceChanged);

            this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted +=new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
            this.goodsIntegrateInputer1.boxScan1.ScanCompletedByBox += new EventHandler<EventArgs>(boxScan1_ScanCompletedByBox);
        }

        public ShopMoveForm(string billID)
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);

            this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
            this.goodsIntegrateInputer1.boxScan1.ScanCompletedByBox += new EventHandler<EventArgs>(boxScan1_ScanCompletedByBox);

            _handleID = billID;
        }

        public ShopMoveForm(string billID, Torvoza.Common.HandleBillType handlBillType)
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);

            this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
            this.goodsIntegrateInputer1.boxScan1.ScanCompletedByBox += new EventHandler<EventArgs>(boxScan1_ScanCompletedByBox);

            _HandleBillType = handlBillType;
            _handleID = billID;
        }



        #region   设置表格Grid表头说明

        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }

        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Torvoza.Common.GenericCommon.GridViewSetCaption(this.devGridView1, ""
                , new string[] { BILLID, "Move_Date", "Posted","TOutShop","TinShop","ToutShopName","TinShopName","ToutShopAbv","TinShopAbv" }
                , new string[] { "单号", "日期", "审核", "调出方编号", "调入方编号", "调出方名称", "调入方名称", "调出方简称", "调入方简称" });
        }

        private string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }

        #endregion

        #region 初始化工具栏

        private void ToolbarSetting()
        {
            _BarManager = new Torvoza.Controls.ToolbarManager(barNavigation, this.imageList1, barStatus);
            AccessRightManager.SetAccessRight(_BarManager, MAINTABLE);

            _BarManager.InitToolbarNormal2();

            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Post).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Print).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPrintPreview_Click);

            DevExpress.XtraBars.PopupMenu pop = (DevExpress.XtraBars.PopupMenu)(_BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Print) as DevExpress.XtraBars.BarButtonItem).DropDownControl;
            if (pop != null)
            {
                pop.ItemLinks[0].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPrintPreview_Click);
                pop.ItemLinks[1].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPrintDesign_Click);
            }
        }

        private void InitStatusBar()
        {
            DevExpress.XtraBars.BarItem item = null;

            item = _BarManager.InsertToolBarItem(barStatus, "操作员:", null, null, Torvoza.Controls.StatusbarItems.Operator);
            item = _BarManager.InsertToolBarItem(barStatus, "", null, null, Torvoza.Controls.StatusbarItems.OperatorValue);

            item = _BarManager.InsertToolBarItem(barStatus, "录入日期:", null, null, Torvoza.Controls.StatusbarItems.InputDate);
            item = _BarManager.InsertToolBarItem(barStatus, "", null, null, Torvoza.Controls.StatusbarItems.InputDateValue);

            item = _BarManager.InsertToolBarItem(barStatus, "审核人:", null, null, Torvoza.Controls.StatusbarItems.PostedUser);
            item.Links[0].BeginGroup = true;
            item = _BarManager.InsertToolBarItem(barStatus, "", null, null, Torvoza.Controls.StatusbarItems.PostedUserValue);
            item = _BarManager.InsertToolBarItem(barStatus, "审核日期:", null, null, Torvoza.Controls.StatusbarItems.PostDate);
            item = _BarManager.InsertToolBarItem(barStatus, "", null, null, Torvoza.Controls.StatusbarItems.PostDateValue);
        }
        #endregion

        #region 工具栏事件
        private void ToolbarImport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void ToolbarExport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 撤消所做的更改
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                selTinShop.CurrentRow = null;
                CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.View;
                SetControlStatus(CurrentEditStatus);
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        /// <summary>
        /// 工具栏审核按钮相应事件
        /// </summary>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (!CheckIsPosed())
                    {
                        return;
                    }

                    //信用审核
                    if (!CheckCreditSave())
                        return;

                    Torvoza.Fgs.Agent.ShopMove.Post(txtShopMoveID.Text, Torvoza.Common.GlobalObject.UserID);
                    ShowData(txtShopMoveID.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", BusinessCommon.GetExceptionMessage(ex.Message)), "");
            }
        }

        /// <summary>
        /// 保存单据资料
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvGoodsDetail.PostEditor();
            if (!CheckBeforeSave()) return;

            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            System.Data.DataRow Master = _DsMain.Tables[MAINTABLE].Rows[0];
            bool isAddNew = false;
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Modify)
            {
                isAddNew = true;
            }

            _DsMain.AcceptChanges();

            //保存
            string cKey = Torvoza.Fgs.Agent.ShopMove.Save(_DsMain, isAddNew, txtShopMoveID.Text, Torvoza.Common.GlobalObject.UserID);

            ShowData(txtShopMoveID.Text.Trim());

            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.AddNew)
            {

                System.Data.DataTable dt = BusinessCommon.BillListAddNewRow(DataSource, cKey, BILLID, typeof(Torvoza.Fgs.Agent.ShopMove),
                new string[] { BILLID,"Move_Date","Posted","TOutShop","TinShop" },
                new object[] { cKey, deMoveDate.DateTime, chkPosted.Checked, this.selToutShop.Value, this.selTinShop.Value });

                if (dt != null) DataSource = dt;

                devGridView1.MoveLast();

            }
            
            CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.View;
            SetControlStatus(CurrentEditStatus);
        }

        /// <summary>
        /// 删除单据资料
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否删除？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!CheckIsPosed())
                {
                    return;
                }
                Torvoza.Fgs.Agent.ShopMove.DeleteByID(txtShopMoveID.Text.Trim(), Torvoza.Common.GlobalObject.UserID);
                BusinessCommon.DeleteListRow(devGridView1, BILLID, txtShopMoveID.Text);
                ShowData(txtShopMoveID.Text.Trim());

            }
        }

        /// <summary>
        /// 增加单据资料
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            selTinShop.CurrentRow = null;
            if (_DsMain == null)
            {
                ShowData("");
            }
            CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.AddNew;
            SetControlStatus(CurrentEditStatus);
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(this.cboMode, false);

            this.tabbedControlGroup1.SelectedTabPageIndex = 1;

            _DsMain.Tables[MAINTABLE].Rows.Clear();
            System.Data.DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
            _DsMain.Tables[GOODDETAILTABLE].Clear();
            _DsMain.Tables[SIZEDETAIL].Clear();

            newRow[BILLID] = Torvoza.Fgs.Agent.Generic.GetNewBillNo("Y", MAINTABLE, BILLID, "");
            newRow["Operator"] = Torvoza.Common.GlobalObject.UserID;
            newRow["Posted"] = false;
            this.deMoveDate.DateTime = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;

            if (Torvoza.Common.GlobalObject.VersionMode == Torvoza.Common.VersionMode.Shop)
            {
                this.selToutShop.SetValue(Torvoza.Common.GlobalObject.UserID);
                this.selToutShop.Properties.ReadOnly = true;
                this.selToutShop.Properties.Buttons[0].Enabled = false;
            }

            this.deMoveDate.Focus();

            gvGoodsDetail.NewRow();

            ShowOperatInfo();
        }

        /// <summary>
        /// 修改单据资料
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckIsPosed())
            {
                return;
            }

            CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.Modify;
            SetControlStatus(CurrentEditStatus);

            this.btnOrderID.Properties.ReadOnly = true;
            if (this.btnOrderID.Text != "") { this.cboMode.Properties.ReadOnly = true; }
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.deMoveDate.Focus();
        }

        /// <summary>
        /// 打印预览单据资料
        /// </summary>
        private void ToolbarPrintPreview_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tp = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ShopMove.repx";

            System.Data.DataSet dtResult = Torvoza.Fgs.Agent.ShopMove.GetPrintDataByID(txtShopMoveID.Text.Trim());

            bool isShowPrice = gvGoodsDetail.Columns["UnitPrice"].Visible;
            if (!isShowPrice)
            {
                Torvoza.Common.GenericCommon.SetDataTableFieldValue("UnitPrice", 0, dtResult.Tables[GOODDETAILTABLE]);
                Torvoza.Common.GenericCommon.SetDataTableFieldValue("UnitPrice", 0, dtResult.Tables[SIZEDETAIL]);
            }

            isShowPrice = gvGoodsDetail.Columns["BalancePrice"].Visible;
            if (!isShowPrice)
            {
                Torvoza.Common.GenericCommon.SetDataTableFieldValue("BalancePrice", 0, dtResult.Tables[GOODDETAILTABLE]);
                Torvoza.Common.GenericCommon.SetDataTableFieldValue("BalancePrice", 0, dtResult.Tables[SIZEDETAIL]);
            }

            BusinessCommon.BillPrintRePrintUpdate(dtResult, MAINTABLE, this.txtShopMoveID.Text);
            ReportManager.SizeManager.Preview(tp, dtResult);
        }

        /// <summary>
        /// 打印设计单据
        /// </summary>
        private void ToolbarPrintDesign_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string tp = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ShopMove.repx";

            System.Data.DataSet dtResult = Torvoza.Fgs.Agent.ShopMove.GetPrintDataByID("");

            ReportManager.SizeManager.DesignReport(tp, dtResult);
        }

        #endregion

        #region 检查主键，事务审核、反审、修改状态、关闭会计日、查找焦点跳转；数据保存、删除事务等

        /// <summary>
        /// 检查数据
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (BusinessCommon.CheckBillDateOverNow(this.deMoveDate.DateTime))
            {
                return false;
            }

            if (string.IsNullOrEmpty(this.selTinShop.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调入方不能为空！"), "");
                this.selTinShop.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.selToutShop.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调出方不能为空！"), "");
                this.selToutShop.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.cboMode.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调入类型不能为空！"), "");
                this.cboMode.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cboModeByIn.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调出类型不能为空！"), "");
                this.cboModeByIn.Focus();
                return false;
            }

            //信用审核

            if (!CheckCreditSave())
                return false;            

            if (!BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入明细资料！"), "");
                return false;
            }
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Modify)
            {

                if (!CheckIsPosed())
                {
                    return false;
                }
            }

            return true;
        }

        private bool CheckCreditSave()
        {
            if (!Torvoza.Fgs.Agent.Customer.IsSelfCustomer(this.selToutShop.Value.Trim()))
            {               
                if (IsBeyondXYMoney())
                {                   
                    bool bHasSuperPowerRight = Torvoza.Fgs.Agent.Right.HasSuperPowerRight(Torvoza.Common.GlobalObject.UserID);
                    bool bIsHasOverCreditPower = Torvoza.Fgs.Agent.Right.IsHasOverCreditPower(Torvoza.Common.GlobalObject.UserID);
                    if (!bHasSuperPowerRight)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "当前用户没有超审核权限，不能进行超信用审核！"), "");
                        return false;
                    }
                    if (!bIsHasOverCreditPower)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "当前用户没有超信用权限，不能进行超信用保存！"), "");
                        return false;
                    }
                    return true;
                }
            }
            return true;
        }

        private bool IsBeyondXYMoney()
        {
            string sCustomerMethod = Torvoza.Fgs.Agent.Customer.GetCustomerMathod(this.selTinShop.Value.Trim());
            if (sCustomerMethod == "自营" || sCustomerMethod == "专柜")
            {
                return false;
            }

            if (Torvoza.Core.ConvertService.ConvertToDecimal(gvGoodsDetail.Columns["InPrice"].SummaryItem.SummaryValue) == 0)
            {
                return false;
            }

            System.Data.DataTable dtCreditAudit=Torvoza.Fgs.Agent.Generic.GetCreditAudit(this.selTinShop.Value);
            if (dtCreditAudit == null || dtCreditAudit.Rows.Count == 0)
            {               
                return false;
            }          
            System.Data.DataRow row = dtCreditAudit.Rows[0];

            decimal dCredit = Torvoza.Core.ConvertService.ConvertToDecimal(gvGoodsDetail.Columns["InPrice"].SummaryItem.SummaryValue);
            if (Torvoza.Core.ConvertService.ConvertToDecimal(row["Balance"]) < dCredit)
                return true;

            return false;
        }

        private bool IsQtyMoreThanRemotice(System.Data.DataTable dtDiff,int sumDiff)
        {
            string strPasswordOption = CacheManager.GetOption("ShopReturnLessThanNotice").Trim();
            if (strPasswordOption == "" || strPasswordOption == "0")
            {
                return false;
            }            
            if (strPasswordOption == "1")
            {
                //不允许还货数量小于计划数量
                if (sumDiff<0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (strPasswordOption == "2")
            {
                foreach (System.Data.DataRow row in dtDiff.Rows)
                {
                    if (row.RowState == System.Data.DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (Torvoza.Core.ConvertService.ConvertToInt(row["DifferentQty"]) < 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
                       
        }
       
        #endregion

        #region 单据修改的状态检查、锁定单据、修改保存

        /// <summary>
        /// 修改的时候检查：是否审核
        /// </summary>
        private bool CheckIsPosed()
        {
            if (Torvoza.Fgs.Agent.Generic.IsPosted(MAINTABLE, BILLID, txtShopMoveID.Text))
            {
                MessageBox.Show(LanguageManager.GetLanguage("Comm", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        #endregion

        #region  设置工具栏等状态

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        private void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            Control[] ignoreControl = new Control[]{
                    this.chkPosted,this.dgGoodsDetail,this.dgSizeDetail,this.devGridControl1
                    , this.goodsIntegrateInputer1.barcodeScan1
                    ,this.btnFind
                    ,this.txtShopMoveID,this.shopMoveFilter1
                };
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.View:
                    Torvoza.Common.GenericCommon.SetControlStatus(this.layoutControl1.Controls, false, ignoreControl);
                    this.dgGoodsDetail.Enabled = true;

                    this.gvGoodsDetail.OptionsBehavior.Editable = false;
                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = true;

                    this.btnFind.Enabled = true;

                    txtShopMoveID.Properties.ReadOnly = true;
                    this.txtOrderFun.Properties.ReadOnly = true;
                    this.txtOrderType.Properties.ReadOnly = true;

                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.barcodeScan1.GetLayoutCrl.Controls, false);
                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.boxScan1.GetLayoutCrl.Controls, false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Modify:
                    Torvoza.Common.GenericCommon.SetControlStatus(this.layoutControl1.Controls, !_IsJzModify, ignoreControl);
                    this.dgGoodsDetail.Enabled = true;

                    this.gvGoodsDetail.OptionsBehavior.Editable = true;

                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = false;

                    this.btnFind.Enabled = false;

                    txtShopMoveID.Properties.ReadOnly = true;
                    this.txtOrderFun.Properties.ReadOnly = true;
                    this.txtOrderType.Properties.ReadOnly = true;
                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.barcodeScan1.GetLayoutCrl.Controls, !_IsJzModify);
                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.boxScan1.GetLayoutCrl.Controls, !_IsJzModify);

                    if (Torvoza.Common.GlobalObject.VersionMode == Torvoza.Common.VersionMode.Shop)
                    {                       
                        this.selToutShop.Properties.ReadOnly = true;
                        this.selToutShop.Properties.Buttons[0].Enabled = false;
                    }
                    break;
                case Torvoza.Controls.FormBill.EditStatus.AddNew:
                    Torvoza.Common.GenericCommon.SetControlStatus(this.layoutControl1.Controls, true, ignoreControl);
                    this.dgGoodsDetail.Enabled = true;

                    this.gvGoodsDetail.OptionsBehavior.Editable = true;
                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = false;

                    this.btnFind.Enabled = false;

                    txtShopMoveID.Properties.ReadOnly = true;
                    this.txtOrderFun.Properties.ReadOnly = true;
                    this.txtOrderType.Properties.ReadOnly = true;
                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.barcodeScan1.GetLayoutCrl.Controls, true);
                    Torvoza.Common.GenericCommon.SetControlStatus(this.goodsIntegrateInputer1.boxScan1.GetLayoutCrl.Controls, !_IsJzModify);
                    break;
            }
            _BarManager.SetBarItemStatus(currentEditStatus);
        }

        #endregion

        #region 界面数据绑定
        /// <summary>
        /// 初始化数据选择
        /// </summary>
        private void SetData()
        {
            BusinessCommon.InitSelectCustomer(Torvoza.Common.GlobalObject.UserID, true, null, this.selToutShop);
            BusinessCommon.InitSelectCustomer(Torvoza.Common.GlobalObject.UserID, true, null, this.selTinShop); 
        }

        #endregion

        #region 打开明细表


        /// <summary>
        /// 将资料取出来填充到表格
        /// </summary>
        private void ShowDetail()
        {
            if (this.dgSizeDetail.DataSource == null) return;
            string sGoodsID, sKey, filter;
            string sGoodsNo;
            sGoodsID = Torvoza.Core.ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID)).Trim();
            sGoodsNo = Torvoza.Core.ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            sKey = string.Format(" TRIM({1}) = '{0}'", sGoodsID, GOODSDETAILID);
            gvSizeDetail.ActiveFilter.Add(gvSizeDetail.Columns[GOODSDETAILID], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(sKey, ""));

            if (sGoodsNo == "") return;
            string[] args;
            args = Torvoza.Fgs.Agent.Goods.GetGoodsSizeList(sGoodsNo);
            BusinessCommon.SetGridViewSizeFieldCaption(gvSizeDetail, args, _MaxSizeCount, true);

        }

        public void OpenSizeDetailForm()
        {
            string GoodsID = Torvoza.Core.ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(GoodsID)) return;
            string GoodsName = Torvoza.Core.ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
                      

            SizeDetailForm f = new SizeDetailForm(this._DsMain.Tables[SIZEDETAIL]);
            f.Text = string.Format("{0}({1})", GoodsID, GoodsName);
            f.GoodsID = GoodsID;
            f.ViewState = this.CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.View ? 0 : 2;
            f.CustomerID = this.selToutShop.Value.Trim();
            f.IsCheckStock = true;
            f.IsCheckUsableStock = true;
            
            f.GoodsDetailIDField = GOODSDETAILID;
            f.DetailID = Torvoza.Core.ConvertService.ConvertToString((gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID)));
            f.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(GoodsID));
            f.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(GoodsID));
            if (Torvoza.Core.ConvertService.ConvertToInt(gvGoodsDetail.GetFocusedRowCellValue("Quantity"))==0)
            {
                ShowDetail();
            }

            string[] ss_caption = new string[_MaxSizeCount];
            int ii = 1;
            while (ii <= _MaxSizeCount)
            {
                ss_caption[ii - 1] = gvSizeDetail.Columns["S" + ii.ToString()].Caption;
                ii++;
            }

            f.SetGoodsSizeHeader(ss_caption, _MaxSizeCount);
            if (this.CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.View)
            { 
                System.Data.DataTable dt =Torvoza.Fgs.Agent.Stock.GetUsableStock(Torvoza.Common.GlobalObject.UserID, "", null, GoodsID, null,
                    this.txtShopMoveID.Text, "", "");
                f.UsableStockTable = dt;
            }
            
            _DsMain.Tables[SIZEDETAIL].AcceptChanges();

            if (this.selTinShop.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调入方"), "");
                selTinShop.Focus();
                return;
            }            

            if (f.ShowDialog() == DialogResult.OK)
            {
                string gDetailID = Torvoza.Core.ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
                int cQty = Torvoza.Core.ConvertService.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("Sum(Quantity)", "ShopMoveGoodsID = '"+gDetailID+"'"));
                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", cQty);
            }

        }

        private void ShowOperatInfo()
        {
            _BarManager.SetBarItemStatus(CurrentEditStatus);
            if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.OperatorValue).Caption = "";
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.InputDateValue).Caption = "";
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.PostedUserValue).Caption = "";
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.PostDateValue).Caption = "";
                _BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                
                System.Data.DataRow row =_DsMain.Tables[MAINTABLE].Rows[0];
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.OperatorValue).Caption = Torvoza.Core.ConvertService.ConvertToString(row["OperatorName"]);
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.InputDateValue).Caption = row["input_date"] == System.DBNull.Value ? "" : Convert.ToDateTime(row["Input_Date"]).ToShortDateString();
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.PostedUserValue).Caption = Torvoza.Core.ConvertService.ConvertToString(row["PostUserName"]);
                _BarManager.GetBarItem(Torvoza.Controls.StatusbarItems.PostDateValue).Caption = row["PostedDate"] == System.DBNull.Value ? "" : Convert.ToDateTime(row["PostedDate"]).ToShortDateString();
                _BarManager.SetBarItemStatusByPost(Torvoza.Core.ConvertService.ConvertToBool(row["Posted"]));
            }
        }

        #endregion
        #region  绑定数据到界面

        private void SetDataBinding()
        {

            System.Data.DataTable dt = _DsMain.Tables[MAINTABLE];
            this.txtShopMoveID.DataBindings.Add("EditValue", dt,BILLID);
            this.deMoveDate.DataBindings.Add("EditValue", dt, "Move_Date");
            this.txtManual_ID.DataBindings.Add("EditValue", dt, "Manual_ID");
            this.txtRemark.DataBindings.Add("EditValue", dt, "Remark");
            this.chkPosted.DataBindings.Add("EditValue", dt, "Posted");

            this.txtOrderType.DataBindings.Add("EditValue", dt, "Mode");
            this.cboMode.DataBindings.Add("EditValue", dt, "Mode");
            this.cboModeByIn.DataBindings.Add("EditValue", dt, "ModeByIn");
            this.btnOrderID.DataBindings.Add("EditValue", dt, "OrderID");

            this.selTinShop.DataBindings.Add("Value", dt, "TinShop");
            this.selTinShop.DataBindings.Add("Display", dt, "TinShopName");
            this.selTinShop.DataBindings.Add("EditValue", dt, "TinShopName");

            this.selToutShop.DataBindings.Add("Value", dt, "ToutShop");
            this.selToutShop.DataBindings.Add("Display", dt, "ToutShopName");
            this.selToutShop.DataBindings.Add("EditValue", dt, "ToutShopName");
        }

        #endregion

        #region 单据显示查询，新增、修改、删除三种状态

        /// <summary>
        /// 显示资料
        /// </summary>
        /// <param name="ID">单据编号</param>
        public void ShowData(string ID)
        {
            string bid = "";
            if (!string.IsNullOrEmpty(ID))
            {
                bid = ID;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    bid = Torvoza.Core.ConvertService.ConvertToString((devGridView1.GetFocusedDataRow())[BILLID]);
                }
            }

            System.Data.DataSet dsResult = Torvoza.Fgs.Agent.ShopMove.SelectByID(bid);

            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = dsResult.Copy();
                SetDataBinding();
            }
            else
            {
                if (dsResult.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        System.Data.DataRow row= _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(row);
                    }
                    Torvoza.Common.GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsResult.Tables[MAINTABLE].Rows[0]);
                }
            }
            ShowOperatInfo();

            if (!_DsMain.Tables[GOODDETAILTABLE].Columns.Contains("Amount"))
            {
                _DsMain.Tables[GOODDETAILTABLE].Columns.Add("Amount", typeof(decimal), "UnitPrice * Quantity");
            }

            _DsMain.Tables[GOODDETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Goods_No"].Ordinal + 1);
            _DsMain.Tables[GOODDETAILTABLE].Columns["Amount"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["UnitPrice"].Ordinal + 1);

            _DsMain.Tables[SIZEDETAIL].Columns["Color"].SetOrdinal(_DsMain.Tables[SIZEDETAIL].Columns["ColorID"].Ordinal + 1);
            BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SIZEDETAIL], _MaxSizeCount);

            _DsMain.Tables[GOODDETAILTABLE].Clear();
            _DsMain.Tables[GOODDETAILTABLE].Merge(dsResult.Tables[GOODDETAILTABLE]);

            this.dgGoodsDetail.DataSource = _DsMain.Tables[GOODDETAILTABLE];
            _DsMain.Tables[SIZEDETAIL].Clear();
            _DsMain.Tables[SIZEDETAIL].Merge(dsResult.Tables[SIZEDETAIL]);
            this.dgSizeDetail.DataSource = _DsMain.Tables[SIZEDETAIL];

            ShowDetail();

            _DsMain.AcceptChanges();
        }
        
        #endregion

        #region 明细表数据处理
        
        private void gvGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgGoodsDetail.DataSource == null) return;

            if (gvGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {

                OpenSizeDetailForm();
            }
        }

        private void gvGoodsDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        public void EnterToGetGoodsIDNew()
        {
            if (string.IsNullOrEmpty(this.selToutShop.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出方！"), "");
                selToutShop.Focus();
                return;
            }
            string goodsID = Torvoza.Core.ConvertService.ConvertToString("");
            FormFilterTableGoods f = new FormFilterTableGoods();
            f.FormID = "AcceptGoods";//用来取得权限和ID
            f.Text = LanguageManager.GetLanguage("", "PleaseSelectOneRow");
            f.FilterTagID = LanguageManager.GetLanguage("", "GoodsOrZhuJiMa");

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            goodsID = Torvoza.Core.ConvertService.ConvertToString(f.DataRowReturn["GoodsID"]);
            int rNO = 0;

            if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(this.selTinShop.Value.Trim(),Torvoza.Common.GlobalObject.UserID, goodsID))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该货号不存在或者没有该货号的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (BusinessCommon.ExistGoodsID2((System.Data.DataTable)this.dgGoodsDetail.DataSource, goodsID, ref rNO))
            {
                string s = LanguageManager.GetLanguage("", "SameGoodsIDLine", "货号重复\n行号:0").Replace("0", rNO.ToString());
                BusinessCommon.ShowMessage(s, "");
                gvGoodsDetail.FocusedRowHandle = rNO - 1;
                return;
            }

            System.Data.DataRow drFocus=gvGoodsDetail.GetFocusedDataRow();
            BusinessCommon.BillInitGoodsDetailRow(goodsID
                , gvGoodsDetail.GetFocusedDataRow()
                , this._DsMain.Tables[SIZEDETAIL], BILLID, txtShopMoveID.Text, GOODSDETAILID
                , _MaxSizeCount);

            //计算吊牌价，拿货折扣
            decimal outPrice = BusinessCommon.GetBalancePrice(this.selToutShop.Value.Trim(), goodsID, this.cboMode.Text);
            decimal inPrice = BusinessCommon.GetBalancePrice(this.selTinShop.Value.Trim(),goodsID, this.cboModeByIn.Text);                       
            decimal dpPrice = BusinessCommon.GetDpPriceByBatch(goodsID, selToutShop.Value.Trim(), null);

            drFocus["BalancePrice"] = outPrice;
            drFocus["InPrice"] = inPrice;
            drFocus["LoadOutDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(outPrice / dpPrice, 2);
            drFocus["LoadInDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(inPrice / dpPrice, 2);
            drFocus["UnitPrice"] = dpPrice;

            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
            ShowDetail();

            Torvoza.Common.GenericCommon.GridViewBestFitColumns(this.gvGoodsDetail);

            
        }

        private void gvGoodsDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            BusinessCommon.BillGoodsDetailKeyDown(gvGoodsDetail, e);
        }

        private bool gvGoodsDetail_BeforeDeleteRow(int rowHandle)
        {
            for (int i = gvSizeDetail.RowCount-1;i>=0;i--)
            {
                gvSizeDetail.DeleteRow(i);
            }
            return true;
        }

        /// <summary>
        /// 检查货号输入是否重复，若重复则作出相应的处理。
        /// </summary>
        private void gvGoodsDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            System.Data.DataRow dr = gvGoodsDetail.GetFocusedDataRow();

            if (this.gvGoodsDetail.FocusedColumn.FieldName == "Goods_No")
            {
                string GoodsID = Torvoza.Core.ConvertService.ConvertToString(e.Value);


                if (string.IsNullOrEmpty(GoodsID))
                {
                    return;
                }
               
                if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand("",Torvoza.Common.GlobalObject.UserID, GoodsID))//存在 return true
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "noGoods_no"), "");
                    return;
                }

                int rNO = 0;
                if (BusinessCommon.ExistGoodsIDEx(this._DsMain.Tables[GOODDETAILTABLE], dr, GoodsID, GOODSDETAILID, ref rNO))
                {
                    string s = LanguageManager.GetLanguage("", "sameGoods_no", "货号重复\n行号:" + rNO) + "\n" + LanguageManager.GetLanguage("", "line");
                    BusinessCommon.ShowMessage(s, "");
                    gvGoodsDetail.HideEditor();
                    gvGoodsDetail.FocusedRowHandle = rNO - 1;
                    return;
                }
                
                BusinessCommon.BillInitGoodsDetailRow(GoodsID, gvGoodsDetail.GetFocusedDataRow()
                    , this._DsMain.Tables[SIZEDETAIL], BILLID, txtShopMoveID.Text, GOODSDETAILID
                    ,_MaxSizeCount);

                dr["ModifyLock"] = 0;
                dr["Check"] = 0;
                dr["Flag"] = 0;
                gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
            }
        }

        private void gvGoodsDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "Goods_No")
            {
                BusinessCommon.UpdateCurrentGridRow(gvGoodsDetail);
            }            
        }


        #endregion

        #region  用条码扫描枪录入明细

        private void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {

            bool flg = false;

            if (this.selToutShop.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出方！"), "");
                this.selToutShop.Focus();
                return;
            }
            if (this.selTinShop.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调入方！"), "");
                this.selTinShop.Focus();
                return;
            } if (this.cboModeByIn.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调出类型不能为空！"), "");
                this.cboModeByIn.Focus();
                return;
            }
            if (this.cboMode.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调入类型不能为空！"), "");
                this.cboMode.Focus();
                return;
            }
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE]
                , _DsMain.Tables[SIZEDETAIL]
                , GOODSDETAILID, _MaxSizeCount);

            DataRow drNew = null;
            DataRow drSizeNew = null;

            BusinessCommon.BillGetDataByBarcodeScan(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL]
                , this.goodsIntegrateInputer1.barcodeScan1.Row
                , txtShopMoveID.Text, BILLID, GOODSDETAILID, ref drNew, ref drSizeNew, ref flg);

            gvGoodsDetail.FocusedRowHandle = gvGoodsDetail.GetRowHandle(_DsMain.Tables[GOODDETAILTABLE].Rows.IndexOf(drNew));
            //计算吊牌价，拿货折扣
            decimal outPrice = BusinessCommon.GetBalancePrice(this.selToutShop.Value.Trim(), Torvoza.Core.ConvertService.ConvertToString(drNew["Goods_No"]), this.cboMode.Text);
            decimal inPrice = BusinessCommon.GetBalancePrice(this.selTinShop.Value.Trim(), Torvoza.Core.ConvertService.ConvertToString(drNew["Goods_No"]), this.cboModeByIn.Text);
            decimal dpPrice = BusinessCommon.GetDpPriceByBatch(Torvoza.Core.ConvertService.ConvertToString(drNew["Goods_No"]),this.selToutShop.Value.Trim(),null);
            drNew["BalancePrice"] = outPrice;
            drNew["InPrice"] = inPrice;
            drNew["LoadOutDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(outPrice/dpPrice, 2);
            drNew["LoadInDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(inPrice / dpPrice, 2);
            drNew["UnitPrice"] = dpPrice;

            if (flg)
            {
                drNew["DpPrice"] = this.goodsIntegrateInputer1.barcodeScan1.Row["DpPrice"];
            }

            Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvGoodsDetail);
        }

        private void boxScan1_ScanCompletedByBox(object sender, EventArgs e)
        {
        }
        #endregion

        #region  设置明细列的caption
        private void dgGoodsDetail_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvGoodsDetail, LanguageModuleID
               , new string[]{ "Goods_No","Goods_Name","Quantity","UnitPrice","Amount","InPrice","BalancePrice","LoadOutDiscount","LoadInDiscount" }
               , new string[] { "货号","货品名称","数量","吊牌价","吊牌金额","调入价","调出价","调出拆扣","调入拆扣" });

            gvGoodsDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvGoodsDetail.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvGoodsDetail.Columns["InPrice"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            gvGoodsDetail.Columns[BILLID].Visible = false;
            gvGoodsDetail.Columns[GOODSDETAILID].Visible = false;
            gvGoodsDetail.Columns["Grade"].Visible = false;
            gvGoodsDetail.Columns["Pattern"].Visible = false;
            gvGoodsDetail.Columns["Item"].Visible = false;
            gvGoodsDetail.Columns["DpPriceByBatch"].Visible = false;
            gvGoodsDetail.Columns["DpPriceByRetail"].Visible = false;
            gvGoodsDetail.Columns["DpPrice"].Visible = false;

            gvGoodsDetail.Columns["UnitPrice"].Visible = BusinessCommon.BillIsShowDpPrice();
            gvGoodsDetail.Columns.ColumnByFieldName("Amount").Visible = gvGoodsDetail.Columns.ColumnByFieldName("UnitPrice").Visible;
            this.gvGoodsDetail.Columns["LoadInDiscount"].Visible = this.gvGoodsDetail.Columns["UnitPrice"].Visible;
            this.gvGoodsDetail.Columns["LoadOutDiscount"].Visible = this.gvGoodsDetail.Columns["UnitPrice"].Visible;
            //允许编辑货号
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGoodsDetail.Columns)
            {
                if (col.FieldName == "Goods_No")
                {
                    col.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }
            Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvGoodsDetail);

        }
        private void dgSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(this.gvSizeDetail, this.LanguageModuleID
               , new string[]{ "ColorID","Color","Long", "Quantity" }
               , new string[] { "颜色编号",  "颜色说明", "内长", "数量" });

            gvSizeDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            gvSizeDetail.Columns["AutoID"].Visible = false;
            gvSizeDetail.Columns[GOODSDETAILID].Visible = false;

            Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvSizeDetail);
        }

        #endregion

        #region  查询过滤
        private void btnFind_Click(object sender, EventArgs e)
        {
            base.DataSource = Torvoza.Fgs.Agent.ShopMove.Find(shopMoveFilter1.GetFilter());

        }
        #endregion

        #region  窗体加载，关闭等事件

        private void ShopBalanceForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitStatusBar();
            SetData();
            SetControlStatus(this.CurrentEditStatus);
            tabbedControlGroup1.SelectedTabPageIndex = 0;
            _MaxSizeCount = CacheManager.MaxSizeCount;
            _DtImportInfo =BusinessCommon.BillCreateImportInfoTable(_MaxSizeCount);
            if (_handleID != "")
            {
                if (_HandleBillType == Torvoza.Common.HandleBillType.Modify)
                {
                    txtShopMoveID.Text = _handleID;
                    this.ShowData(txtShopMoveID.Text);
                    this.tabbedControlGroup1.SelectedTabPageIndex = 1;
                }
            }

        }

        #endregion

        #region Refresh

        private void ShopBalanceForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            goodsIntegrateInputer1.SwitchInput(e);
        }
        #endregion

        private void btnOrderID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Torvoza.Controls.SelectForm f = new Torvoza.Controls.SelectForm();

            f.FormID = "FtOrders";
            f.Text = GetCaption("Title1");
            f.FilterFieldID = "OrderID";
            f.FilterValueID = "";

            SetOrdersData();


            f.FilterTable = SetOrdersData();
            f.FieldCaptionList = new string[] { "订货单", "店铺编号", "店铺简称", "日期", "手工单号", "审核", "处理状态" };
            f.FieldList = new string[] { "OrderID", "Customer_ID", "Abbrev", "Order_date", "Manual_ID", "Posted", "IsSorted" };
            if (f.ShowDialog() == DialogResult.OK)
            {
                DataRow row = f.DataRowReturn;
                string OrderID = row["OrderID"].ToString().Trim();
                btnOrderID.Text = OrderID;
                
                DataSet dsOrders = Torvoza.Fgs.Agent.Sorting.SelectOrderData(OrderID, Torvoza.Common.GlobalObject.UserID);
                GetOrderData(dsOrders);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否从订单中获取明细数据？", "获取单据明细", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GetDataFromOrders(OrderID);            
                }
                this.dgGoodsDetail.Select();
            }
            f.Close();
        }

        private System.Data.DataTable SetOrdersData()
        {
            System.Data.DataTable dt = new DataTable("Orders");
            DataColumn col = dt.Columns.Add("OrderID", typeof(string));
            col = dt.Columns.Add("Customer_ID", typeof(string));
            col = dt.Columns.Add("Abbrev", typeof(string));
            col = dt.Columns.Add("Order_date", typeof(DateTime));
            col = dt.Columns.Add("Manual_ID", typeof(string));
            col = dt.Columns.Add("Posted", typeof(bool));
            col = dt.Columns.Add("IsSorted", typeof(bool));

            System.Data.DataSet ds = BusinessCommon.GetFilterDataSet();
            System.Data.DataTable dtF = ds.Tables[0];
            if (!string.IsNullOrEmpty(this.selTinShop.Value.Trim()))
            {
                BusinessCommon.AddFilter("Customer_ID", this.selTinShop.Value.Trim(), dtF);
            }
            BusinessCommon.AddFilter("Posted", "1", dtF);
            BusinessCommon.AddFilter("Flag", "0", dtF);
            BusinessCommon.AddFilter("__Userno", Torvoza.Common.GlobalObject.UserID, dtF);
            BusinessCommon.AddFilter("IsNeedRight", "1", dtF);
            BusinessCommon.AddFilter("IsNeedEditRight", "1", dtF);
            BusinessCommon.AddFilter("IsContainsDownLine", "1", dtF);


            System.Data.DataTable dtResult = Torvoza.Fgs.Agent.BillSearch.OrdersSearchContainsChannel(ds);
            if (dtResult.Rows.Count > 0)
            {                            
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    System.Data.DataRow nRow = dt.NewRow();
                    nRow[0] = dtResult.Rows[i]["OrderID"].ToString();
                    nRow[1] = dtResult.Rows[i]["Customer_ID"].ToString();
                    nRow[2] = dtResult.Rows[i]["Abbrev"].ToString();
                    nRow[3] = dtResult.Rows[i]["Order_date"].ToString();
                    nRow[4] = dtResult.Rows[i]["Manual_ID"].ToString();
                    nRow[5] = dtResult.Rows[i]["Posted"].ToString();
                    nRow["IsSorted"] = dtResult.Rows[i]["IsSorted"];
                    dt.Rows.Add(nRow);
                }
            }
            return dt;
        }
                
        private void GetDataFromOrders(string sOrderID)
        {
            System.Data.DataTable dt = Torvoza.Fgs.Agent.Orders.SelectGoodsForSorting(sOrderID,Torvoza.Common.GlobalObject.UserID);
            dt.Columns.Remove("Selected");
            MultiSelectForm frm = new MultiSelectForm(dt);
            frm.FieldCaptionListStrings = "选择,货号,货品名称,日期,订货数,配货数,差异数";
            frm.FieldListStrings = "Select,Goods_No,Goods_Name,Deliver_Date,OrderQt,SortingQt,CompareQt";

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            DataTable dtReturn = frm.ReturnValue;
            DataTable dtDetail = Torvoza.Fgs.Agent.Orders.SelectDetailForSorting(sOrderID, dtReturn.DataSet);
            try
            {
                DataRow drNew = null;
                DataRow drNewSize = null;

                string gDetailID = null;
                _DsMain.Tables[GOODDETAILTABLE].Rows.Clear();
                _DsMain.Tables[SIZEDETAIL].Rows.Clear();
                foreach (System.Data.DataRow dr in dtDetail.Rows)
                {
                    drNew = Torvoza.Common.GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[GOODDETAILTABLE], string.Format("Goods_No = '{0}'", Torvoza.Core.ConvertService.ConvertToString(dr["Goods_No"])));
                    if (drNew == null)
                    {
                        drNew = _DsMain.Tables[GOODDETAILTABLE].NewRow();
                        gDetailID = BusinessCommon.GetNextDetailID(this._DsMain.Tables[GOODDETAILTABLE], GOODSDETAILID, this.txtShopMoveID.Text);
                        drNew["Goods_No"] = dr["Goods_No"];
                        drNew["Goods_Name"] = dr["Goods_Name"];
                        drNew["Quantity"] = dr["Quantity"];
                        drNew[GOODSDETAILID] = gDetailID;
                        drNew["Grade"] = "";
                        drNew["UnitPrice"] = dr["Price"];
                        _DsMain.Tables[GOODDETAILTABLE].Rows.Add(drNew);
                    }
                    else
                    {
                        gDetailID = Torvoza.Core.ConvertService.ConvertToString(drNew[GOODSDETAILID]);
                        drNew["Quantity"] = Torvoza.Core.ConvertService.ConvertToInt(drNew["Quantity"]) + Torvoza.Core.ConvertService.ConvertToInt(dr["Quantity"]);
                    }
                    
                    drNewSize = _DsMain.Tables[SIZEDETAIL].NewRow();
                    drNewSize["ColorID"] = dr["ColorId"];
                    drNewSize["Color"] = dr["Color"];
                    drNewSize["Long"] = dr["Long"];
                    int i = 1;
                    while (i <= _MaxSizeCount)
                    {
                        drNewSize["s" + i.ToString()] = dr["s" + i.ToString()];
                        i++;
                    }
                    drNewSize["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]);
                    drNewSize[GOODSDETAILID] = gDetailID;
                    _DsMain.Tables[SIZEDETAIL].Rows.Add(drNewSize);
                }

                //计算吊牌价，拿货折扣               

                RecalPrice(_DsMain.Tables[GOODDETAILTABLE], true);
                RecalPrice(_DsMain.Tables[GOODDETAILTABLE], false);

                BusinessCommon.GetDpPriceByBatch("", selToutShop.Value, _DsMain.Tables[GOODDETAILTABLE]);
            }
            finally
            { }
        }


        private void GetOrderData(System.Data.DataSet dsOrders)
        {

            this.txtOrderFun.Text = dsOrders.Tables["Table1"].Rows[0]["Mode"].ToString().Trim();
            this.txtOrderType.Text = cboMode.Text = dsOrders.Tables["Table1"].Rows[0]["Type"].ToString().Trim();
            this.selTinShop.Value = dsOrders.Tables["Table1"].Rows[0]["Customer_ID"].ToString();
            this.selTinShop.Display = dsOrders.Tables["Table1"].Rows[0]["CustomerAbv"].ToString();
            this.txtRemark.Text = dsOrders.Tables["Table1"].Rows[0]["Remark"].ToString().Trim();
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(this.selTinShop, true);
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(this.cboMode, true);
        }
        //重算拿货价
        private void RecalPrice(System.Data.DataTable dtCalGoods,bool isOutPrice)
        {
            DataTable dtCalGoods2 = null;
            if (dtCalGoods2 == null)
            {
                dtCalGoods2 = BusinessCommon.ConvertBillGoodsTableParamater(_DsMain.Tables[GOODDETAILTABLE]);
            }
            else
            {
                dtCalGoods2 = BusinessCommon.ConvertBillGoodsTableParamater(
                    dtCalGoods);
            }
            DataTable dtResult = null;
            DataTable dtResult2 = null;
            if (isOutPrice)
            {
                if (!string.IsNullOrEmpty(selToutShop.Value.Trim()))
                {
                    dtResult = Torvoza.Fgs.Agent.Generic.GetPriceByBatch(selToutShop.Value.Trim(),
                        "", dtCalGoods2);
                }
                else { return; }
            }
            else
            {
                if (!string.IsNullOrEmpty(selTinShop.Value.Trim()))
                {
                    dtResult2 = Torvoza.Fgs.Agent.Generic.GetPriceByBatch(selTinShop.Value.Trim(),
                        "", dtCalGoods2);
                }
                else { return; }
            }
            foreach (System.Data.DataRow dr in _DsMain.Tables[GOODDETAILTABLE].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string goodsid = Torvoza.Core.ConvertService.ConvertToString(dr["Goods_No"]);
                if (string.IsNullOrEmpty(goodsid)) continue;
                if (dtCalGoods != null)
                {
                    DataRow drGoods = Torvoza.Common.GenericCommon.GetDataRowByDataTableSelect(dtCalGoods, "Goods_No = '" + goodsid + "'");
                    if (drGoods == null)
                    {
                        continue;
                    }
                }



                decimal dpPrice = Torvoza.Core.ConvertService.ConvertToDecimal(dr["DpPrice"]);
                if (isOutPrice)
                {
                    decimal outPrice = BusinessCommon.GetBalancePrice(this.selToutShop.Value, goodsid, this.cboModeByIn.Text);
                    dr["BalancePrice"] = outPrice;
                    dr["LoadOutDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(outPrice / dpPrice,2);
                }
                else
                {
                    decimal inPrice = BusinessCommon.GetBalancePrice(this.selTinShop.Value, goodsid, this.cboMode.Text);
                    dr["InPrice"] = inPrice;
                    dr["LoadInDiscount"] = dpPrice == 0 ? 0 : Torvoza.Common.GenericCommon.ForamtDecimal(inPrice / dpPrice, 2);
                }
            }
        }

        private void selTinShop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.View)
            {
                if (this.selTinShop.Text != "" && this.selToutShop.Text != "")
                {
                    if (selTinShop.Value.Trim() == selToutShop.Value.Trim())
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("","","调入方与调出方不能相同"), "");
                        selTinShop.Focus();
                        selTinShop.Value = "";
                        return;
                    }

                    if (!CheckShopMathod(selToutShop.Value.Trim(),selTinShop.Value.Trim()))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调出方与调入方不能同时为自营或专柜"), "");
                        selTinShop.Focus();
                        selTinShop.Value = "";
                        return;
                    }
                }
            }
        }

        private void selToutShop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.View)
            {
                if (this.selTinShop.Text != "" && this.selToutShop.Text != "")
                {
                    if (selTinShop.Value.Trim() == selToutShop.Value.Trim())
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调入方与调出方不能相同"), "");
                        selToutShop.Focus();
                        selToutShop.Value = "";
                        return;
                    }

                    if (!CheckShopMathod(selToutShop.Value.Trim(), selTinShop.Value.Trim()))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "调出方与调入方不能同时为自营或专柜"), "");
                        selToutShop.Focus();
                        selToutShop.Value = "";
                        return;
                    }
                }
            }
        }
        private bool CheckShopMathod(string outShop,string inShop)
        {
            if (!string.IsNullOrEmpty(outShop) && !string.IsNullOrEmpty(inShop))
            {
                string outShopMeth = Torvoza.Fgs.Agent.Customer.GetCustomerMathod(outShop);
                string inShopMeth = Torvoza.Fgs.Agent.Customer.GetCustomerMathod(inShop);
                if (BusinessCommon.IsCheck(outShopMeth) && BusinessCommon.IsCheck(inShopMeth))
                {
                    return false;
                }            
            }
            return true;
        }
        private void cboMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.View)
            {
                return;
            }
            if ( string.IsNullOrEmpty(this.selTinShop.Text)
                || string.IsNullOrEmpty(this.cboMode.Text))
            {
                return;
            }
            RecalPrice(_DsMain.Tables[GOODDETAILTABLE], false);                  
        }

        private void cboModeByIn_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.View)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.selToutShop.Text))
            {
                return;
            }
            RecalPrice(_DsMain.Tables[GOODDETAILTABLE], true);
        }

        private void selToutShop_TextChanged(object sender, EventArgs e)
        {
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.View)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.selToutShop.Text))
            {
                return;
            }
            RecalPrice(_DsMain.Tables[GOODDETAILTABLE], true);
        }

        private void selTinShop_TextChanged(object sender, EventArgs e)
        {
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.View)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.selTinShop.Text))
            {
                return;
            }
            RecalPrice(_DsMain.Tables[GOODDETAILTABLE], false);

        }

        private void gvGoodsDetail_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Goods_No"];
        }

 

    }
}
