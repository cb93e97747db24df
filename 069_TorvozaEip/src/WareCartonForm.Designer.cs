namespace Torvoza.Eip
{
    partial class WareCartonForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WareCartonForm));
            this.txtCartonID = new DevExpress.XtraEditors.TextEdit();
            this.lblCartonID = new DevExpress.XtraLayout.LayoutControlItem();
            this.deCartonDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCartonDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.lblManual_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteCustomer_ID = new Torvoza.Controls.SelectControl();
            this.lblCustomer_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteWarehouse_No = new Torvoza.Controls.SelectControl();
            this.lblWarehouse_No = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteSortingID = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSortingID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.barcodeScan1 = new BarcodeScan();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dgSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSizeDetail = new Torvoza.Controls.DevGridView();
            this.dgGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSizeDetail = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtCartonQt = new DevExpress.XtraEditors.TextEdit();
            this.lblCartonQt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.wareCartonFilter1 = new Torvoza.Eip.WareCartonFilter();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartonID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCartonDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCartonDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManual_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarehouse_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSortingID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSortingID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartonQt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonQt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lcgList
            // 
            this.lcgList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3});
            this.lcgList.Size = new System.Drawing.Size(809, 576);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(832, 622);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Size = new System.Drawing.Size(830, 620);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.Controls.Add(this.wareCartonFilter1);
            this.layoutControl1.Controls.Add(this.txtCartonQt);
            this.layoutControl1.Controls.Add(this.btnFind);
            this.layoutControl1.Controls.Add(this.dgSizeDetail);
            this.layoutControl1.Controls.Add(this.dgGoodsDetail);
            this.layoutControl1.Controls.Add(this.chkPosted);
            this.layoutControl1.Controls.Add(this.barcodeScan1);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.bteSortingID);
            this.layoutControl1.Controls.Add(this.bteWarehouse_No);
            this.layoutControl1.Controls.Add(this.txtManual_ID);
            this.layoutControl1.Controls.Add(this.bteCustomer_ID);
            this.layoutControl1.Controls.Add(this.deCartonDate);
            this.layoutControl1.Controls.Add(this.txtCartonID);
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Size = new System.Drawing.Size(832, 622);
            this.layoutControl1.Controls.SetChildIndex(this.txtCartonID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.deCartonDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteCustomer_ID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtManual_ID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteWarehouse_No, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteSortingID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRemark, 0);
            this.layoutControl1.Controls.SetChildIndex(this.barcodeScan1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkPosted, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dgGoodsDetail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dgSizeDetail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCartonQt, 0);
            this.layoutControl1.Controls.SetChildIndex(this.wareCartonFilter1, 0);
            // 
            // lctDetail
            // 
            this.lctDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblCartonID,
            this.lblCartonDate,
            this.lblSortingID,
            this.lblRemark,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.lciSizeDetail,
            this.splitterItem1,
            this.lblManual_ID,
            this.lblCartonQt,
            this.lblWarehouse_No,
            this.lblCustomer_ID,
            this.emptySpaceItem1,
            this.emptySpaceItem4});
            this.lctDetail.Size = new System.Drawing.Size(809, 576);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem1.Size = new System.Drawing.Size(809, 346);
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
            // txtCartonID
            // 
            this.txtCartonID.Location = new System.Drawing.Point(69, 39);
            this.txtCartonID.Name = "txtCartonID";
            this.txtCartonID.Size = new System.Drawing.Size(185, 21);
            this.txtCartonID.StyleController = this.layoutControl1;
            this.txtCartonID.TabIndex = 5;
            // 
            // lblCartonID
            // 
            this.lblCartonID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCartonID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCartonID.Control = this.txtCartonID;
            this.lblCartonID.CustomizationFormText = "layoutControlItem2";
            this.lblCartonID.Location = new System.Drawing.Point(0, 0);
            this.lblCartonID.Name = "lblCartonID";
            this.lblCartonID.Size = new System.Drawing.Size(249, 33);
            this.lblCartonID.Text = "装箱单";
            this.lblCartonID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCartonID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // deCartonDate
            // 
            this.deCartonDate.EditValue = null;
            this.deCartonDate.Location = new System.Drawing.Point(318, 39);
            this.deCartonDate.Name = "deCartonDate";
            this.deCartonDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCartonDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deCartonDate.Size = new System.Drawing.Size(189, 21);
            this.deCartonDate.StyleController = this.layoutControl1;
            this.deCartonDate.TabIndex = 6;
            // 
            // lblCartonDate
            // 
            this.lblCartonDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCartonDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCartonDate.Control = this.deCartonDate;
            this.lblCartonDate.CustomizationFormText = "日期";
            this.lblCartonDate.Location = new System.Drawing.Point(249, 0);
            this.lblCartonDate.Name = "lblCartonDate";
            this.lblCartonDate.Size = new System.Drawing.Size(253, 33);
            this.lblCartonDate.Text = "装箱日期";
            this.lblCartonDate.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCartonDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Location = new System.Drawing.Point(571, 39);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(182, 21);
            this.txtManual_ID.StyleController = this.layoutControl1;
            this.txtManual_ID.TabIndex = 7;
            // 
            // lblManual_ID
            // 
            this.lblManual_ID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblManual_ID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblManual_ID.Control = this.txtManual_ID;
            this.lblManual_ID.CustomizationFormText = "手工单";
            this.lblManual_ID.Location = new System.Drawing.Point(502, 0);
            this.lblManual_ID.Name = "lblManual_ID";
            this.lblManual_ID.Size = new System.Drawing.Size(246, 33);
            this.lblManual_ID.Text = "手工单";
            this.lblManual_ID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblManual_ID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCartonID;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem2";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 332);
            this.layoutControlItem5.Text = "layoutControlItem2";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 20);
            // 
            // bteCustomer_ID
            // 
            this.bteCustomer_ID.CurrentRow = null;
            this.bteCustomer_ID.DataSource = null;
            this.bteCustomer_ID.Display = "";
            this.bteCustomer_ID.DisplayMember = "";
            this.bteCustomer_ID.Location = new System.Drawing.Point(318, 72);
            this.bteCustomer_ID.Name = "bteCustomer_ID";
            this.bteCustomer_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCustomer_ID.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteCustomer_ID.Separator = "/";
            this.bteCustomer_ID.Size = new System.Drawing.Size(189, 21);
            this.bteCustomer_ID.StyleController = this.layoutControl1;
            this.bteCustomer_ID.TabIndex = 9;
            this.bteCustomer_ID.Value = "";
            this.bteCustomer_ID.ValueMember = "";
            this.bteCustomer_ID.Validating += new System.ComponentModel.CancelEventHandler(this.bteCustomer_ID_Validating);
            // 
            // lblCustomer_ID
            // 
            this.lblCustomer_ID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCustomer_ID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer_ID.Control = this.bteCustomer_ID;
            this.lblCustomer_ID.CustomizationFormText = "仓库编号";
            this.lblCustomer_ID.Location = new System.Drawing.Point(249, 33);
            this.lblCustomer_ID.Name = "lblCustomer_ID";
            this.lblCustomer_ID.Size = new System.Drawing.Size(253, 32);
            this.lblCustomer_ID.Text = "店铺编号";
            this.lblCustomer_ID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCustomer_ID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // bteWarehouse_No
            // 
            this.bteWarehouse_No.CurrentRow = null;
            this.bteWarehouse_No.DataSource = null;
            this.bteWarehouse_No.Display = "";
            this.bteWarehouse_No.DisplayMember = "";
            this.bteWarehouse_No.Location = new System.Drawing.Point(69, 72);
            this.bteWarehouse_No.Name = "bteWarehouse_No";
            this.bteWarehouse_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteWarehouse_No.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteWarehouse_No.Separator = "/";
            this.bteWarehouse_No.Size = new System.Drawing.Size(185, 21);
            this.bteWarehouse_No.StyleController = this.layoutControl1;
            this.bteWarehouse_No.TabIndex = 10;
            this.bteWarehouse_No.Value = "";
            this.bteWarehouse_No.ValueMember = "";
            this.bteWarehouse_No.Validating += new System.ComponentModel.CancelEventHandler(this.bteSupply_No_Validating);
            // 
            // lblWarehouse_No
            // 
            this.lblWarehouse_No.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblWarehouse_No.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse_No.Control = this.bteWarehouse_No;
            this.lblWarehouse_No.CustomizationFormText = "供应商编号";
            this.lblWarehouse_No.Location = new System.Drawing.Point(0, 33);
            this.lblWarehouse_No.Name = "lblWarehouse_No";
            this.lblWarehouse_No.Size = new System.Drawing.Size(249, 32);
            this.lblWarehouse_No.Text = "仓库编号";
            this.lblWarehouse_No.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblWarehouse_No.TextSize = new System.Drawing.Size(48, 14);
            // 
            // bteSortingID
            // 
            this.bteSortingID.Location = new System.Drawing.Point(69, 104);
            this.bteSortingID.Name = "bteSortingID";
            this.bteSortingID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSortingID.Size = new System.Drawing.Size(185, 21);
            this.bteSortingID.StyleController = this.layoutControl1;
            this.bteSortingID.TabIndex = 12;
            this.bteSortingID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSortingID_ButtonClick);
            // 
            // lblSortingID
            // 
            this.lblSortingID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSortingID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSortingID.Control = this.bteSortingID;
            this.lblSortingID.CustomizationFormText = "采购单";
            this.lblSortingID.Location = new System.Drawing.Point(0, 65);
            this.lblSortingID.Name = "lblSortingID";
            this.lblSortingID.Size = new System.Drawing.Size(249, 32);
            this.lblSortingID.Text = "配货单";
            this.lblSortingID.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblSortingID.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.Location = new System.Drawing.Point(69, 136);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(745, 38);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 20;
            // 
            // lblRemark
            // 
            this.lblRemark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblRemark.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRemark.Control = this.txtRemark;
            this.lblRemark.CustomizationFormText = "备注";
            this.lblRemark.Location = new System.Drawing.Point(0, 97);
            this.lblRemark.MaxSize = new System.Drawing.Size(0, 49);
            this.lblRemark.MinSize = new System.Drawing.Size(86, 49);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(809, 49);
            this.lblRemark.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblRemark.TextSize = new System.Drawing.Size(48, 14);
            // 
            // barcodeScan1
            // 
            this.barcodeScan1.Location = new System.Drawing.Point(16, 185);
            this.barcodeScan1.Name = "barcodeScan1";
            this.barcodeScan1.Size = new System.Drawing.Size(798, 33);
            this.barcodeScan1.TabIndex = 31;
            this.barcodeScan1.ScanCompleted += new System.EventHandler<System.EventArgs>(this.barcodeScan1_ScanCompleted);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.barcodeScan1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(111, 44);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(809, 44);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(764, 39);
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
            this.layoutControlItem15.Location = new System.Drawing.Point(748, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(61, 33);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // dgSizeDetail
            // 
            this.dgSizeDetail.Location = new System.Drawing.Point(16, 424);
            this.dgSizeDetail.MainView = this.gvSizeDetail;
            this.dgSizeDetail.Name = "dgSizeDetail";
            this.dgSizeDetail.Size = new System.Drawing.Size(798, 180);
            this.dgSizeDetail.TabIndex = 9;
            this.dgSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSizeDetail});
            // 
            // gvSizeDetail
            // 
            this.gvSizeDetail.GridControl = this.dgSizeDetail;
            this.gvSizeDetail.Name = "gvSizeDetail";
            this.gvSizeDetail.OptionsMenu.EnableColumnMenu = false;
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
            this.dgGoodsDetail.Location = new System.Drawing.Point(16, 229);
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.dgGoodsDetail.Name = "dgGoodsDetail";
            this.dgGoodsDetail.Size = new System.Drawing.Size(798, 178);
            this.dgGoodsDetail.TabIndex = 8;
            this.dgGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail,
            this.gridView2});
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsDetail_FocusedRowChanged);
            this.gvGoodsDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvGoodsDetail_ValidatingEditor);
            this.gvGoodsDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGoodsDetail_CellValueChanged);
            this.gvGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsDetail_KeyDown);
            this.gvGoodsDetail.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvGoodsDetail_BeforeDeleteRow);
            this.gvGoodsDetail.DoubleClick += new System.EventHandler(this.gvGoodsDetail_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgGoodsDetail;
            this.gridView2.Name = "gridView2";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dgGoodsDetail;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(809, 189);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // lciSizeDetail
            // 
            this.lciSizeDetail.Control = this.dgSizeDetail;
            this.lciSizeDetail.CustomizationFormText = "layoutControlItem18";
            this.lciSizeDetail.Location = new System.Drawing.Point(0, 385);
            this.lciSizeDetail.Name = "lciSizeDetail";
            this.lciSizeDetail.Size = new System.Drawing.Size(809, 191);
            this.lciSizeDetail.Text = "lciSizeDetail";
            this.lciSizeDetail.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSizeDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lciSizeDetail.TextToControlDistance = 0;
            this.lciSizeDetail.TextVisible = false;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(16, 581);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(98, 23);
            this.btnFind.StyleController = this.layoutControl1;
            this.btnFind.TabIndex = 33;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnFind;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 542);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(109, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(109, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 379);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(809, 6);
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
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.txtManual_ID;
            this.layoutControlItem6.CustomizationFormText = "手工单";
            this.layoutControlItem6.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem6.Name = "lblManual_ID";
            this.layoutControlItem6.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem6.Text = "手工单";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(109, 542);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(700, 34);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtCartonQt
            // 
            this.txtCartonQt.Location = new System.Drawing.Point(318, 104);
            this.txtCartonQt.Name = "txtCartonQt";
            this.txtCartonQt.Properties.ReadOnly = true;
            this.txtCartonQt.Size = new System.Drawing.Size(189, 21);
            this.txtCartonQt.StyleController = this.layoutControl1;
            this.txtCartonQt.TabIndex = 38;
            // 
            // lblCartonQt
            // 
            this.lblCartonQt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCartonQt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCartonQt.Control = this.txtCartonQt;
            this.lblCartonQt.CustomizationFormText = "采购手工单";
            this.lblCartonQt.Location = new System.Drawing.Point(249, 65);
            this.lblCartonQt.Name = "lblCartonQt";
            this.lblCartonQt.Size = new System.Drawing.Size(253, 32);
            this.lblCartonQt.Text = "总箱数";
            this.lblCartonQt.TextLocation = DevExpress.Utils.Locations.Left;
            this.lblCartonQt.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(502, 65);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(307, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(502, 33);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(307, 32);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // wareCartonFilter1
            // 
            this.wareCartonFilter1.dtFilter = null;
            this.wareCartonFilter1.Location = new System.Drawing.Point(16, 385);
            this.wareCartonFilter1.Name = "wareCartonFilter1";
            this.wareCartonFilter1.Size = new System.Drawing.Size(798, 185);
            this.wareCartonFilter1.TabIndex = 39;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.wareCartonFilter1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 196);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(1, 196);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(809, 196);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // WareCartonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 668);
            this.KeyPreview = true;
            this.Name = "WareCartonForm";
            this.Text = "装箱";
            this.Load += new System.EventHandler(this.WareCartonForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WareCartonForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartonID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCartonDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCartonDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManual_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarehouse_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSortingID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSortingID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartonQt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCartonQt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraEditors.TextEdit txtCartonID;
        private DevExpress.XtraLayout.LayoutControlItem lblCartonID;
        private DevExpress.XtraEditors.ButtonEdit bteSortingID;
        private Torvoza.Controls.SelectControl bteWarehouse_No;
        private Torvoza.Controls.SelectControl bteCustomer_ID;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.DateEdit deCartonDate;
        private DevExpress.XtraLayout.LayoutControlItem lblCartonDate;
        private DevExpress.XtraLayout.LayoutControlItem lblManual_ID;
        private DevExpress.XtraLayout.LayoutControlItem lblCustomer_ID;
        private DevExpress.XtraLayout.LayoutControlItem lblWarehouse_No;
        private DevExpress.XtraLayout.LayoutControlItem lblSortingID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private BarcodeScan barcodeScan1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem lblRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private Torvoza.Controls.DevGridControl dgSizeDetail;
        private Torvoza.Controls.DevGridView gvSizeDetail;
        private Torvoza.Controls.DevGridControl dgGoodsDetail;
        private Torvoza.Controls.DevGridView gvGoodsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lciSizeDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtCartonQt;
        private DevExpress.XtraLayout.LayoutControlItem lblCartonQt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private WareCartonFilter wareCartonFilter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;


    }
}
