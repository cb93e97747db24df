namespace Torvoza.Kingshop.Logistics
{
    partial class frmLogistics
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogistics));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.logisticsFilter1 = new LogisticsFilter();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sltProductCode = new Torvoza.Controls.SelectControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.slcCode = new Torvoza.KingShop.Logistics.SelectControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtMaterials = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.chkShutOut = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtWebSite = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueJDPromiseTimeType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblJDSFType = new DevExpress.XtraEditors.LabelControl();
            this.lueJDSFExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.devGridControl2 = new Torvoza.Controls.DevGridControl();
            this.gridView2 = new Torvoza.Controls.DevGridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grid_ExpressEType = new Torvoza.Controls.DevGridControl();
            this.gv_ExpressEType = new Torvoza.Controls.DevGridView();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectReverse = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sltProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShutOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJDPromiseTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJDSFExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ExpressEType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExpressEType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Location = new System.Drawing.Point(0, 371);
            this.panelControl1.Size = new System.Drawing.Size(957, 87);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage2.Size = new System.Drawing.Size(957, 458);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(963, 487);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(957, 458);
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
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            this.imageList1.Images.SetKeyName(22, "btnOther1");
            this.imageList1.Images.SetKeyName(23, "btnOther2");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.logisticsFilter1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(953, 83);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // logisticsFilter1
            // 
            this.logisticsFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logisticsFilter1.Location = new System.Drawing.Point(0, 0);
            this.logisticsFilter1.Margin = new System.Windows.Forms.Padding(0);
            this.logisticsFilter1.Name = "logisticsFilter1";
            this.logisticsFilter1.Size = new System.Drawing.Size(953, 53);
            this.logisticsFilter1.TabIndex = 8;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 53);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(953, 30);
            this.panelControl2.TabIndex = 9;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Margin = new System.Windows.Forms.Padding(0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 8;
            this.btnFind.Text = "查询(&Q)";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(957, 458);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(955, 103);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "基本资料";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.sltProductCode, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl10, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtName, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.slcCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl7, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtMaterials, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl8, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbPrinter, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtPhone, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl4, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtContact, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.chkShutOut, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtWebSite, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtFax, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl5, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl9, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.lueJDPromiseTimeType, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblJDSFType, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.lueJDSFExpressType, 7, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(951, 79);
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // sltProductCode
            // 
            this.sltProductCode.CurrentRow = null;
            this.sltProductCode.DataSource = null;
            this.sltProductCode.Display = "";
            this.sltProductCode.DisplayMember = "";
            this.sltProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltProductCode.EditValue = "";
            this.sltProductCode.EnterMoveNextControl = true;
            this.sltProductCode.Location = new System.Drawing.Point(465, 53);
            this.sltProductCode.Name = "sltProductCode";
            this.sltProductCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltProductCode.Separator = "/";
            this.sltProductCode.Size = new System.Drawing.Size(138, 20);
            this.sltProductCode.TabIndex = 23;
            this.sltProductCode.Value = "";
            this.sltProductCode.ValueMember = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(411, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "快递类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(213, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "公司名称";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(267, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(138, 20);
            this.txtName.TabIndex = 2;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // slcCode
            // 
            this.slcCode.CurrentRow = null;
            this.slcCode.DataSource = null;
            this.slcCode.Display = "";
            this.slcCode.DisplayMember = "";
            this.slcCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcCode.EditValue = "";
            this.slcCode.EnterMoveNextControl = true;
            this.slcCode.IsCheckValidated = true;
            this.slcCode.Location = new System.Drawing.Point(57, 3);
            this.slcCode.Name = "slcCode";
            this.slcCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, true)});
            this.slcCode.Separator = "/";
            this.slcCode.Size = new System.Drawing.Size(138, 20);
            this.slcCode.TabIndex = 1;
            this.slcCode.Value = "";
            this.slcCode.ValueMember = "";
            this.slcCode.Leave += new System.EventHandler(this.slcCode_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(3, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "材料费用";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaterials.EnterMoveNextControl = true;
            this.txtMaterials.Location = new System.Drawing.Point(57, 53);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Mask.EditMask = "n2";
            this.txtMaterials.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaterials.Size = new System.Drawing.Size(138, 20);
            this.txtMaterials.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(201, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "默认打印机";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPrinter.EnterMoveNextControl = true;
            this.cmbPrinter.Location = new System.Drawing.Point(267, 53);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrinter.Size = new System.Drawing.Size(138, 20);
            this.cmbPrinter.TabIndex = 9;
            // 
            // txtPhone
            // 
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(267, 28);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(138, 20);
            this.txtPhone.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(213, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "联系电话";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(15, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "联系人";
            // 
            // txtContact
            // 
            this.txtContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(57, 28);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(138, 20);
            this.txtContact.TabIndex = 3;
            // 
            // chkShutOut
            // 
            this.chkShutOut.Location = new System.Drawing.Point(879, 3);
            this.chkShutOut.Name = "chkShutOut";
            this.chkShutOut.Properties.Caption = "停用";
            this.chkShutOut.Size = new System.Drawing.Size(69, 19);
            this.chkShutOut.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "公司编号";
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(411, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "公司网站";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWebSite.EnterMoveNextControl = true;
            this.txtWebSite.Location = new System.Drawing.Point(465, 3);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(138, 20);
            this.txtWebSite.TabIndex = 7;
            // 
            // txtFax
            // 
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(465, 28);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(138, 20);
            this.txtFax.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(435, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "传真";
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(633, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "京东快递产品类型";
            // 
            // lueJDPromiseTimeType
            // 
            this.lueJDPromiseTimeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueJDPromiseTimeType.EnterMoveNextControl = true;
            this.lueJDPromiseTimeType.Location = new System.Drawing.Point(735, 3);
            this.lueJDPromiseTimeType.Name = "lueJDPromiseTimeType";
            this.lueJDPromiseTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueJDPromiseTimeType.Size = new System.Drawing.Size(138, 20);
            this.lueJDPromiseTimeType.TabIndex = 13;
            // 
            // lblJDSFType
            // 
            this.lblJDSFType.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblJDSFType.Location = new System.Drawing.Point(609, 28);
            this.lblJDSFType.Name = "lblJDSFType";
            this.lblJDSFType.Size = new System.Drawing.Size(120, 14);
            this.lblJDSFType.TabIndex = 20;
            this.lblJDSFType.Text = "京东无界顺丰产品类型";
            // 
            // lueJDSFExpressType
            // 
            this.lueJDSFExpressType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueJDSFExpressType.EnterMoveNextControl = true;
            this.lueJDSFExpressType.Location = new System.Drawing.Point(735, 28);
            this.lueJDSFExpressType.Name = "lueJDSFExpressType";
            this.lueJDSFExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueJDSFExpressType.Size = new System.Drawing.Size(138, 20);
            this.lueJDSFExpressType.TabIndex = 13;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 106);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(951, 349);
            this.splitContainerControl1.SplitterPosition = 378;
            this.splitContainerControl1.TabIndex = 13;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.devGridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(378, 349);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "平台编号设置";
            // 
            // devGridControl2
            // 
            this.devGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl2.Location = new System.Drawing.Point(2, 22);
            this.devGridControl2.MainView = this.gridView2;
            this.devGridControl2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.devGridControl2.Name = "devGridControl2";
            this.devGridControl2.Size = new System.Drawing.Size(374, 325);
            this.devGridControl2.TabIndex = 10;
            this.devGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.AllowAddRow = true;
            this.gridView2.AllowDeleteRow = true;
            this.gridView2.AllowSetEditColumnColor = true;
            this.gridView2.DisplayZeros = false;
            this.gridView2.GridControl = this.devGridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsSelection.InvertSelection = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ShowDeleteMessage = true;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView2_KeyDown);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grid_ExpressEType);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(568, 349);
            this.groupControl3.TabIndex = 12;
            this.groupControl3.Text = "电子面单设置";
            // 
            // grid_ExpressEType
            // 
            this.grid_ExpressEType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ExpressEType.Location = new System.Drawing.Point(2, 22);
            this.grid_ExpressEType.MainView = this.gv_ExpressEType;
            this.grid_ExpressEType.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.grid_ExpressEType.Name = "grid_ExpressEType";
            this.grid_ExpressEType.Size = new System.Drawing.Size(564, 325);
            this.grid_ExpressEType.TabIndex = 10;
            this.grid_ExpressEType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ExpressEType});
            // 
            // gv_ExpressEType
            // 
            this.gv_ExpressEType.AllowAddRow = false;
            this.gv_ExpressEType.AllowDeleteRow = false;
            this.gv_ExpressEType.AllowSetEditColumnColor = true;
            this.gv_ExpressEType.DisplayZeros = false;
            this.gv_ExpressEType.GridControl = this.grid_ExpressEType;
            this.gv_ExpressEType.Name = "gv_ExpressEType";
            this.gv_ExpressEType.OptionsCustomization.AllowSort = false;
            this.gv_ExpressEType.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_ExpressEType.OptionsSelection.InvertSelection = true;
            this.gv_ExpressEType.OptionsView.ColumnAutoWidth = false;
            this.gv_ExpressEType.OptionsView.ShowFooter = true;
            this.gv_ExpressEType.OptionsView.ShowGroupPanel = false;
            this.gv_ExpressEType.ShowDeleteMessage = true;
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectReverse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectCancel)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "全选";
            this.btnSelectAll.Id = 0;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnSelectReverse
            // 
            this.btnSelectReverse.Caption = "反选";
            this.btnSelectReverse.Id = 1;
            this.btnSelectReverse.Name = "btnSelectReverse";
            this.btnSelectReverse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectReverse_ItemClick);
            // 
            // btnSelectCancel
            // 
            this.btnSelectCancel.Caption = "清空";
            this.btnSelectCancel.Id = 2;
            this.btnSelectCancel.Name = "btnSelectCancel";
            this.btnSelectCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectCancel_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSelectAll,
            this.btnSelectReverse,
            this.btnSelectCancel});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(963, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 545);
            this.barDockControlBottom.Size = new System.Drawing.Size(963, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(963, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 31);
            this.barDockControl1.Size = new System.Drawing.Size(963, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 518);
            this.barDockControl2.Size = new System.Drawing.Size(963, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Size = new System.Drawing.Size(0, 487);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(963, 31);
            this.barDockControl4.Size = new System.Drawing.Size(0, 487);
            // 
            // frmLogistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 545);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLogistics";
            this.Text = "物流公司资料";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sltProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShutOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJDPromiseTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueJDSFExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ExpressEType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExpressEType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LogisticsFilter logisticsFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Torvoza.Controls.DevGridControl devGridControl2;
        private Torvoza.Controls.DevGridView gridView2;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnSelectReverse;
        private DevExpress.XtraBars.BarButtonItem btnSelectCancel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Torvoza.Controls.DevGridControl grid_ExpressEType;
        private Torvoza.Controls.DevGridView gv_ExpressEType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private Torvoza.KingShop.Logistics.SelectControl slcCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtMaterials;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrinter;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.CheckEdit chkShutOut;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtWebSite;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lueJDPromiseTimeType;
        private DevExpress.XtraEditors.LabelControl lblJDSFType;
        private DevExpress.XtraEditors.LookUpEdit lueJDSFExpressType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Torvoza.Controls.SelectControl sltProductCode;
    }
}
