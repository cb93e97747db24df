namespace Torvoza.Eip
{
    partial class GoodsSelectFilterForOrderCancel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.bteDesigner = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteCategory2 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteGoodsDate = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteAuthorisation = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteProperty = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtHelpRemember = new DevExpress.XtraEditors.TextEdit();
            this.btePattern = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteSex = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteUnit = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteItem = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteRang = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteSeason = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteYear = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteXingZhi = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteBrand = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteCategory = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCategory2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblAuthorisation = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblXingZhi = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDisabled = new System.Windows.Forms.Label();
            this.cboDisabled = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSupply_Na = new DevExpress.XtraEditors.TextEdit();
            this.deEstimatedDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.bteSupply_No = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtDefinition8 = new DevExpress.XtraEditors.TextEdit();
            this.bteNewOld = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtDefinition7 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition6 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition5 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition4 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition3 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition1 = new DevExpress.XtraEditors.TextEdit();
            this.bteMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteInsideMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteFillMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial2 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial3 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteManuFacturer = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial1 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblNewOld = new System.Windows.Forms.Label();
            this.lblEstimatedDeliveryDate = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblDefinition1 = new System.Windows.Forms.Label();
            this.lblDefinition2 = new System.Windows.Forms.Label();
            this.lblDefinition3 = new System.Windows.Forms.Label();
            this.lblDefinition4 = new System.Windows.Forms.Label();
            this.lblDefinition5 = new System.Windows.Forms.Label();
            this.lblDefinition6 = new System.Windows.Forms.Label();
            this.lblDefinition7 = new System.Windows.Forms.Label();
            this.lblDefinition8 = new System.Windows.Forms.Label();
            this.btnImportGoods = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoodsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpRemember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteXingZhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupply_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteInsideMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFillMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteManuFacturer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial1.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtGoodsNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteDesigner, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.bteCategory2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.bteGoodsDate, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.bteAuthorisation, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.bteProperty, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtHelpRemember, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btePattern, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.bteSex, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.bteUnit, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.bteItem, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.bteRang, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.bteSeason, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.bteYear, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.bteXingZhi, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.bteBrand, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.bteCategory, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCategory2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblAuthorisation, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblYear, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblXingZhi, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.lblDisabled, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.cboDisabled, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.txtGoodsName, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 20;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(241, 485);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsNo.Location = new System.Drawing.Point(93, 3);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(145, 20);
            this.txtGoodsNo.TabIndex = 1;
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodsNo_KeyDown);
            // 
            // bteDesigner
            // 
            this.bteDesigner.Caption = "";
            this.bteDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteDesigner.EnterMoveNextControl = true;
            this.bteDesigner.Location = new System.Drawing.Point(93, 403);
            this.bteDesigner.Name = "bteDesigner";
            this.bteDesigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteDesigner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteDesigner.Size = new System.Drawing.Size(145, 20);
            this.bteDesigner.TabIndex = 33;
            // 
            // bteCategory2
            // 
            this.bteCategory2.Caption = "";
            this.bteCategory2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCategory2.EnterMoveNextControl = true;
            this.bteCategory2.Location = new System.Drawing.Point(93, 128);
            this.bteCategory2.Name = "bteCategory2";
            this.bteCategory2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCategory2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteCategory2.Size = new System.Drawing.Size(145, 20);
            this.bteCategory2.TabIndex = 11;
            // 
            // bteGoodsDate
            // 
            this.bteGoodsDate.Caption = "";
            this.bteGoodsDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteGoodsDate.EnterMoveNextControl = true;
            this.bteGoodsDate.Location = new System.Drawing.Point(93, 428);
            this.bteGoodsDate.Name = "bteGoodsDate";
            this.bteGoodsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGoodsDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteGoodsDate.Size = new System.Drawing.Size(145, 20);
            this.bteGoodsDate.TabIndex = 35;
            // 
            // bteAuthorisation
            // 
            this.bteAuthorisation.Caption = "";
            this.bteAuthorisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteAuthorisation.EnterMoveNextControl = true;
            this.bteAuthorisation.Location = new System.Drawing.Point(93, 228);
            this.bteAuthorisation.Name = "bteAuthorisation";
            this.bteAuthorisation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteAuthorisation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteAuthorisation.Size = new System.Drawing.Size(145, 20);
            this.bteAuthorisation.TabIndex = 19;
            // 
            // bteProperty
            // 
            this.bteProperty.Caption = "";
            this.bteProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteProperty.EnterMoveNextControl = true;
            this.bteProperty.Location = new System.Drawing.Point(93, 328);
            this.bteProperty.Name = "bteProperty";
            this.bteProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteProperty.Size = new System.Drawing.Size(145, 20);
            this.bteProperty.TabIndex = 27;
            // 
            // txtHelpRemember
            // 
            this.txtHelpRemember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelpRemember.EnterMoveNextControl = true;
            this.txtHelpRemember.Location = new System.Drawing.Point(93, 53);
            this.txtHelpRemember.Name = "txtHelpRemember";
            this.txtHelpRemember.Size = new System.Drawing.Size(145, 20);
            this.txtHelpRemember.TabIndex = 5;
            // 
            // btePattern
            // 
            this.btePattern.Caption = "";
            this.btePattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btePattern.EnterMoveNextControl = true;
            this.btePattern.Location = new System.Drawing.Point(93, 178);
            this.btePattern.Name = "btePattern";
            this.btePattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btePattern.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btePattern.Size = new System.Drawing.Size(145, 20);
            this.btePattern.TabIndex = 15;
            // 
            // bteSex
            // 
            this.bteSex.Caption = "";
            this.bteSex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteSex.EnterMoveNextControl = true;
            this.bteSex.Location = new System.Drawing.Point(93, 253);
            this.bteSex.Name = "bteSex";
            this.bteSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteSex.Size = new System.Drawing.Size(145, 20);
            this.bteSex.TabIndex = 21;
            // 
            // bteUnit
            // 
            this.bteUnit.Caption = "";
            this.bteUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteUnit.EnterMoveNextControl = true;
            this.bteUnit.Location = new System.Drawing.Point(93, 378);
            this.bteUnit.Name = "bteUnit";
            this.bteUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteUnit.Size = new System.Drawing.Size(145, 20);
            this.bteUnit.TabIndex = 31;
            // 
            // bteItem
            // 
            this.bteItem.Caption = "";
            this.bteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteItem.EnterMoveNextControl = true;
            this.bteItem.Location = new System.Drawing.Point(93, 203);
            this.bteItem.Name = "bteItem";
            this.bteItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteItem.Size = new System.Drawing.Size(145, 20);
            this.bteItem.TabIndex = 17;
            // 
            // bteRang
            // 
            this.bteRang.Caption = "";
            this.bteRang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteRang.EnterMoveNextControl = true;
            this.bteRang.Location = new System.Drawing.Point(93, 153);
            this.bteRang.Name = "bteRang";
            this.bteRang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteRang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteRang.Size = new System.Drawing.Size(145, 20);
            this.bteRang.TabIndex = 13;
            // 
            // bteSeason
            // 
            this.bteSeason.Caption = "";
            this.bteSeason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteSeason.EnterMoveNextControl = true;
            this.bteSeason.Location = new System.Drawing.Point(93, 278);
            this.bteSeason.Name = "bteSeason";
            this.bteSeason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteSeason.Size = new System.Drawing.Size(145, 20);
            this.bteSeason.TabIndex = 23;
            // 
            // bteYear
            // 
            this.bteYear.Caption = "";
            this.bteYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteYear.EnterMoveNextControl = true;
            this.bteYear.Location = new System.Drawing.Point(93, 303);
            this.bteYear.Name = "bteYear";
            this.bteYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteYear.Size = new System.Drawing.Size(145, 20);
            this.bteYear.TabIndex = 25;
            // 
            // bteXingZhi
            // 
            this.bteXingZhi.Caption = "";
            this.bteXingZhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteXingZhi.EnterMoveNextControl = true;
            this.bteXingZhi.Location = new System.Drawing.Point(93, 353);
            this.bteXingZhi.Name = "bteXingZhi";
            this.bteXingZhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteXingZhi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteXingZhi.Size = new System.Drawing.Size(145, 20);
            this.bteXingZhi.TabIndex = 29;
            // 
            // bteBrand
            // 
            this.bteBrand.Caption = "";
            this.bteBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteBrand.EnterMoveNextControl = true;
            this.bteBrand.Location = new System.Drawing.Point(93, 78);
            this.bteBrand.Name = "bteBrand";
            this.bteBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteBrand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteBrand.Size = new System.Drawing.Size(145, 20);
            this.bteBrand.TabIndex = 7;
            // 
            // bteCategory
            // 
            this.bteCategory.Caption = "";
            this.bteCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCategory.EnterMoveNextControl = true;
            this.bteCategory.Location = new System.Drawing.Point(93, 103);
            this.bteCategory.Name = "bteCategory";
            this.bteCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteCategory.Size = new System.Drawing.Size(145, 20);
            this.bteCategory.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(56, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "货号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(32, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "货品名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(44, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "助记码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(56, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 25);
            this.label4.TabIndex = 6;
            this.label4.Text = "品牌";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(56, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 25);
            this.label5.TabIndex = 8;
            this.label5.Text = "类别";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCategory2
            // 
            this.lblCategory2.AutoSize = true;
            this.lblCategory2.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCategory2.Location = new System.Drawing.Point(32, 125);
            this.lblCategory2.Name = "lblCategory2";
            this.lblCategory2.Size = new System.Drawing.Size(55, 25);
            this.lblCategory2.TabIndex = 10;
            this.lblCategory2.Text = "二级类别";
            this.lblCategory2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(56, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 25);
            this.label7.TabIndex = 12;
            this.label7.Text = "系列";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(56, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 25);
            this.label8.TabIndex = 14;
            this.label8.Text = "款型";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(56, 200);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 25);
            this.label9.TabIndex = 16;
            this.label9.Text = "项目";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAuthorisation
            // 
            this.lblAuthorisation.AutoSize = true;
            this.lblAuthorisation.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAuthorisation.Location = new System.Drawing.Point(56, 225);
            this.lblAuthorisation.Name = "lblAuthorisation";
            this.lblAuthorisation.Size = new System.Drawing.Size(31, 25);
            this.lblAuthorisation.TabIndex = 18;
            this.lblAuthorisation.Text = "授权";
            this.lblAuthorisation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Location = new System.Drawing.Point(56, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 25);
            this.label11.TabIndex = 20;
            this.label11.Text = "性别";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(56, 275);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 25);
            this.label12.TabIndex = 22;
            this.label12.Text = "季节";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblYear.Location = new System.Drawing.Point(56, 300);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(31, 25);
            this.lblYear.TabIndex = 24;
            this.lblYear.Text = "年份";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(56, 325);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 25);
            this.label14.TabIndex = 26;
            this.label14.Text = "属性";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblXingZhi
            // 
            this.lblXingZhi.AutoSize = true;
            this.lblXingZhi.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblXingZhi.Location = new System.Drawing.Point(56, 350);
            this.lblXingZhi.Name = "lblXingZhi";
            this.lblXingZhi.Size = new System.Drawing.Size(31, 25);
            this.lblXingZhi.TabIndex = 28;
            this.lblXingZhi.Text = "性质";
            this.lblXingZhi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Location = new System.Drawing.Point(56, 375);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 25);
            this.label16.TabIndex = 30;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Location = new System.Drawing.Point(44, 400);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 25);
            this.label17.TabIndex = 32;
            this.label17.Text = "设计师";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Right;
            this.label18.Location = new System.Drawing.Point(56, 425);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 25);
            this.label18.TabIndex = 34;
            this.label18.Text = "货期";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDisabled
            // 
            this.lblDisabled.AutoSize = true;
            this.lblDisabled.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDisabled.Location = new System.Drawing.Point(32, 450);
            this.lblDisabled.Name = "lblDisabled";
            this.lblDisabled.Size = new System.Drawing.Size(55, 25);
            this.lblDisabled.TabIndex = 36;
            this.lblDisabled.Text = "是否停用";
            this.lblDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDisabled
            // 
            this.cboDisabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDisabled.Location = new System.Drawing.Point(93, 453);
            this.cboDisabled.Name = "cboDisabled";
            this.cboDisabled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisabled.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cboDisabled.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDisabled.Size = new System.Drawing.Size(145, 20);
            this.cboDisabled.TabIndex = 37;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsName.Location = new System.Drawing.Point(93, 28);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(145, 20);
            this.txtGoodsName.TabIndex = 38;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(247, 514);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(241, 485);
            this.xtraTabPage1.Text = "基本";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(241, 485);
            this.xtraTabPage2.Text = "其它";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.txtSupply_Na, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.deEstimatedDeliveryDate, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.bteSupply_No, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition8, 1, 18);
            this.tableLayoutPanel2.Controls.Add(this.bteNewOld, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition7, 1, 17);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition6, 1, 16);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition5, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition4, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition3, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition2, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition1, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bteInsideMaterial, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteFillMaterial, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial2, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial3, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.bteManuFacturer, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label44, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label45, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label46, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label47, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label48, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label49, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblNewOld, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblEstimatedDeliveryDate, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.label52, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label53, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label54, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition1, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition2, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition3, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition4, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition5, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition6, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition7, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition8, 0, 18);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 20;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(241, 485);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txtSupply_Na
            // 
            this.txtSupply_Na.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSupply_Na.EnterMoveNextControl = true;
            this.txtSupply_Na.Location = new System.Drawing.Point(93, 253);
            this.txtSupply_Na.Name = "txtSupply_Na";
            this.txtSupply_Na.Size = new System.Drawing.Size(145, 20);
            this.txtSupply_Na.TabIndex = 21;
            // 
            // deEstimatedDeliveryDate
            // 
            this.deEstimatedDeliveryDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deEstimatedDeliveryDate.EditValue = null;
            this.deEstimatedDeliveryDate.EnterMoveNextControl = true;
            this.deEstimatedDeliveryDate.Location = new System.Drawing.Point(93, 178);
            this.deEstimatedDeliveryDate.Name = "deEstimatedDeliveryDate";
            this.deEstimatedDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEstimatedDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEstimatedDeliveryDate.Size = new System.Drawing.Size(145, 20);
            this.deEstimatedDeliveryDate.TabIndex = 15;
            // 
            // bteSupply_No
            // 
            this.bteSupply_No.Caption = "";
            this.bteSupply_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteSupply_No.EnterMoveNextControl = true;
            this.bteSupply_No.Location = new System.Drawing.Point(93, 228);
            this.bteSupply_No.Name = "bteSupply_No";
            this.bteSupply_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSupply_No.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteSupply_No.Size = new System.Drawing.Size(145, 20);
            this.bteSupply_No.TabIndex = 19;
            // 
            // txtDefinition8
            // 
            this.txtDefinition8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition8.EnterMoveNextControl = true;
            this.txtDefinition8.Location = new System.Drawing.Point(93, 453);
            this.txtDefinition8.Name = "txtDefinition8";
            this.txtDefinition8.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition8.TabIndex = 37;
            // 
            // bteNewOld
            // 
            this.bteNewOld.Caption = "";
            this.bteNewOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteNewOld.EnterMoveNextControl = true;
            this.bteNewOld.Location = new System.Drawing.Point(93, 153);
            this.bteNewOld.Name = "bteNewOld";
            this.bteNewOld.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteNewOld.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteNewOld.Size = new System.Drawing.Size(145, 20);
            this.bteNewOld.TabIndex = 13;
            // 
            // txtDefinition7
            // 
            this.txtDefinition7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition7.EnterMoveNextControl = true;
            this.txtDefinition7.Location = new System.Drawing.Point(93, 428);
            this.txtDefinition7.Name = "txtDefinition7";
            this.txtDefinition7.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition7.TabIndex = 35;
            // 
            // txtDefinition6
            // 
            this.txtDefinition6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition6.EnterMoveNextControl = true;
            this.txtDefinition6.Location = new System.Drawing.Point(93, 403);
            this.txtDefinition6.Name = "txtDefinition6";
            this.txtDefinition6.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition6.TabIndex = 33;
            // 
            // txtDefinition5
            // 
            this.txtDefinition5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition5.EnterMoveNextControl = true;
            this.txtDefinition5.Location = new System.Drawing.Point(93, 378);
            this.txtDefinition5.Name = "txtDefinition5";
            this.txtDefinition5.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition5.TabIndex = 31;
            // 
            // txtDefinition4
            // 
            this.txtDefinition4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition4.EnterMoveNextControl = true;
            this.txtDefinition4.Location = new System.Drawing.Point(93, 353);
            this.txtDefinition4.Name = "txtDefinition4";
            this.txtDefinition4.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition4.TabIndex = 29;
            // 
            // txtDefinition3
            // 
            this.txtDefinition3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition3.EnterMoveNextControl = true;
            this.txtDefinition3.Location = new System.Drawing.Point(93, 328);
            this.txtDefinition3.Name = "txtDefinition3";
            this.txtDefinition3.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition3.TabIndex = 27;
            // 
            // txtDefinition2
            // 
            this.txtDefinition2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition2.EnterMoveNextControl = true;
            this.txtDefinition2.Location = new System.Drawing.Point(93, 303);
            this.txtDefinition2.Name = "txtDefinition2";
            this.txtDefinition2.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition2.TabIndex = 25;
            // 
            // txtDefinition1
            // 
            this.txtDefinition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefinition1.EnterMoveNextControl = true;
            this.txtDefinition1.Location = new System.Drawing.Point(93, 278);
            this.txtDefinition1.Name = "txtDefinition1";
            this.txtDefinition1.Size = new System.Drawing.Size(145, 20);
            this.txtDefinition1.TabIndex = 23;
            // 
            // bteMaterial
            // 
            this.bteMaterial.Caption = "";
            this.bteMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMaterial.EnterMoveNextControl = true;
            this.bteMaterial.Location = new System.Drawing.Point(93, 3);
            this.bteMaterial.Name = "bteMaterial";
            this.bteMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMaterial.Size = new System.Drawing.Size(145, 20);
            this.bteMaterial.TabIndex = 1;
            // 
            // bteInsideMaterial
            // 
            this.bteInsideMaterial.Caption = "";
            this.bteInsideMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteInsideMaterial.EnterMoveNextControl = true;
            this.bteInsideMaterial.Location = new System.Drawing.Point(93, 28);
            this.bteInsideMaterial.Name = "bteInsideMaterial";
            this.bteInsideMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteInsideMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteInsideMaterial.Size = new System.Drawing.Size(145, 20);
            this.bteInsideMaterial.TabIndex = 3;
            // 
            // bteFillMaterial
            // 
            this.bteFillMaterial.Caption = "";
            this.bteFillMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteFillMaterial.EnterMoveNextControl = true;
            this.bteFillMaterial.Location = new System.Drawing.Point(93, 53);
            this.bteFillMaterial.Name = "bteFillMaterial";
            this.bteFillMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteFillMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteFillMaterial.Size = new System.Drawing.Size(145, 20);
            this.bteFillMaterial.TabIndex = 5;
            // 
            // bteMaterial2
            // 
            this.bteMaterial2.Caption = "";
            this.bteMaterial2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMaterial2.EnterMoveNextControl = true;
            this.bteMaterial2.Location = new System.Drawing.Point(93, 103);
            this.bteMaterial2.Name = "bteMaterial2";
            this.bteMaterial2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMaterial2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMaterial2.Size = new System.Drawing.Size(145, 20);
            this.bteMaterial2.TabIndex = 9;
            // 
            // bteMaterial3
            // 
            this.bteMaterial3.Caption = "";
            this.bteMaterial3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMaterial3.EnterMoveNextControl = true;
            this.bteMaterial3.Location = new System.Drawing.Point(93, 128);
            this.bteMaterial3.Name = "bteMaterial3";
            this.bteMaterial3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMaterial3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMaterial3.Size = new System.Drawing.Size(145, 20);
            this.bteMaterial3.TabIndex = 11;
            // 
            // bteManuFacturer
            // 
            this.bteManuFacturer.Caption = "";
            this.bteManuFacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteManuFacturer.EnterMoveNextControl = true;
            this.bteManuFacturer.Location = new System.Drawing.Point(93, 203);
            this.bteManuFacturer.Name = "bteManuFacturer";
            this.bteManuFacturer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteManuFacturer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteManuFacturer.Size = new System.Drawing.Size(145, 20);
            this.bteManuFacturer.TabIndex = 17;
            // 
            // bteMaterial1
            // 
            this.bteMaterial1.Caption = "";
            this.bteMaterial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMaterial1.EnterMoveNextControl = true;
            this.bteMaterial1.Location = new System.Drawing.Point(93, 78);
            this.bteMaterial1.Name = "bteMaterial1";
            this.bteMaterial1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMaterial1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteMaterial1.Size = new System.Drawing.Size(145, 20);
            this.bteMaterial1.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = System.Windows.Forms.DockStyle.Right;
            this.label44.Location = new System.Drawing.Point(56, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(31, 25);
            this.label44.TabIndex = 0;
            this.label44.Text = "面料";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Right;
            this.label45.Location = new System.Drawing.Point(32, 25);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 25);
            this.label45.TabIndex = 2;
            this.label45.Text = "里料成分";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Dock = System.Windows.Forms.DockStyle.Right;
            this.label46.Location = new System.Drawing.Point(32, 50);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(55, 25);
            this.label46.TabIndex = 4;
            this.label46.Text = "填充成分";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Dock = System.Windows.Forms.DockStyle.Right;
            this.label47.Location = new System.Drawing.Point(49, 75);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(38, 25);
            this.label47.TabIndex = 6;
            this.label47.Text = "面料1";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Dock = System.Windows.Forms.DockStyle.Right;
            this.label48.Location = new System.Drawing.Point(49, 100);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(38, 25);
            this.label48.TabIndex = 8;
            this.label48.Text = "面料2";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = System.Windows.Forms.DockStyle.Right;
            this.label49.Location = new System.Drawing.Point(49, 125);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(38, 25);
            this.label49.TabIndex = 10;
            this.label49.Text = "面料3";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNewOld
            // 
            this.lblNewOld.AutoSize = true;
            this.lblNewOld.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNewOld.Location = new System.Drawing.Point(32, 150);
            this.lblNewOld.Name = "lblNewOld";
            this.lblNewOld.Size = new System.Drawing.Size(55, 25);
            this.lblNewOld.TabIndex = 12;
            this.lblNewOld.Text = "上货日期";
            this.lblNewOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEstimatedDeliveryDate
            // 
            this.lblEstimatedDeliveryDate.AutoSize = true;
            this.lblEstimatedDeliveryDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEstimatedDeliveryDate.Location = new System.Drawing.Point(8, 175);
            this.lblEstimatedDeliveryDate.Name = "lblEstimatedDeliveryDate";
            this.lblEstimatedDeliveryDate.Size = new System.Drawing.Size(79, 25);
            this.lblEstimatedDeliveryDate.TabIndex = 14;
            this.lblEstimatedDeliveryDate.Text = "预计交货日期";
            this.lblEstimatedDeliveryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Dock = System.Windows.Forms.DockStyle.Right;
            this.label52.Location = new System.Drawing.Point(32, 200);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(55, 25);
            this.label52.TabIndex = 16;
            this.label52.Text = "厂家编号";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Dock = System.Windows.Forms.DockStyle.Right;
            this.label53.Location = new System.Drawing.Point(20, 225);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(67, 25);
            this.label53.TabIndex = 18;
            this.label53.Text = "供应商编号";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Right;
            this.label54.Location = new System.Drawing.Point(20, 250);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(67, 25);
            this.label54.TabIndex = 20;
            this.label54.Text = "供应商名称";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition1
            // 
            this.lblDefinition1.AutoSize = true;
            this.lblDefinition1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition1.Location = new System.Drawing.Point(37, 275);
            this.lblDefinition1.Name = "lblDefinition1";
            this.lblDefinition1.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition1.TabIndex = 22;
            this.lblDefinition1.Text = "自定义1";
            this.lblDefinition1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition2
            // 
            this.lblDefinition2.AutoSize = true;
            this.lblDefinition2.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition2.Location = new System.Drawing.Point(37, 300);
            this.lblDefinition2.Name = "lblDefinition2";
            this.lblDefinition2.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition2.TabIndex = 24;
            this.lblDefinition2.Text = "自定义2";
            this.lblDefinition2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition3
            // 
            this.lblDefinition3.AutoSize = true;
            this.lblDefinition3.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition3.Location = new System.Drawing.Point(37, 325);
            this.lblDefinition3.Name = "lblDefinition3";
            this.lblDefinition3.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition3.TabIndex = 26;
            this.lblDefinition3.Text = "自定义3";
            this.lblDefinition3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition4
            // 
            this.lblDefinition4.AutoSize = true;
            this.lblDefinition4.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition4.Location = new System.Drawing.Point(37, 350);
            this.lblDefinition4.Name = "lblDefinition4";
            this.lblDefinition4.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition4.TabIndex = 28;
            this.lblDefinition4.Text = "自定义4";
            this.lblDefinition4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition5
            // 
            this.lblDefinition5.AutoSize = true;
            this.lblDefinition5.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition5.Location = new System.Drawing.Point(37, 375);
            this.lblDefinition5.Name = "lblDefinition5";
            this.lblDefinition5.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition5.TabIndex = 30;
            this.lblDefinition5.Text = "自定义5";
            this.lblDefinition5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition6
            // 
            this.lblDefinition6.AutoSize = true;
            this.lblDefinition6.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition6.Location = new System.Drawing.Point(37, 400);
            this.lblDefinition6.Name = "lblDefinition6";
            this.lblDefinition6.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition6.TabIndex = 32;
            this.lblDefinition6.Text = "自定义6";
            this.lblDefinition6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition7
            // 
            this.lblDefinition7.AutoSize = true;
            this.lblDefinition7.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition7.Location = new System.Drawing.Point(37, 425);
            this.lblDefinition7.Name = "lblDefinition7";
            this.lblDefinition7.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition7.TabIndex = 34;
            this.lblDefinition7.Text = "自定义7";
            this.lblDefinition7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefinition8
            // 
            this.lblDefinition8.AutoSize = true;
            this.lblDefinition8.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDefinition8.Location = new System.Drawing.Point(37, 450);
            this.lblDefinition8.Name = "lblDefinition8";
            this.lblDefinition8.Size = new System.Drawing.Size(50, 25);
            this.lblDefinition8.TabIndex = 36;
            this.lblDefinition8.Text = "自定义8";
            this.lblDefinition8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnImportGoods
            // 
            this.btnImportGoods.Location = new System.Drawing.Point(70, 3);
            this.btnImportGoods.Name = "btnImportGoods";
            this.btnImportGoods.Size = new System.Drawing.Size(84, 26);
            this.btnImportGoods.TabIndex = 0;
            this.btnImportGoods.Text = "导入(&I)";
            this.btnImportGoods.Click += new System.EventHandler(this.btnImportGoods_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(160, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(84, 26);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "查询(&Q)";
            this.simpleButton2.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel1.Controls.Add(this.btnImportGoods);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 514);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(247, 30);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // GoodsSelectFilterForOrderCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "GoodsSelectFilter";
            this.Size = new System.Drawing.Size(247, 544);
            this.Load += new System.EventHandler(this.GoodsSelectFilter_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoodsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpRemember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteXingZhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupply_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteInsideMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFillMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteManuFacturer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial1.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteDesigner;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteCategory2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteAuthorisation;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteProperty;
        private DevExpress.XtraEditors.TextEdit txtHelpRemember;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect btePattern;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSex;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteUnit;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteItem;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteRang;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSeason;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteYear;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteXingZhi;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteBrand;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCategory2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblAuthorisation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblXingZhi;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteGoodsDate;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtSupply_Na;
        private DevExpress.XtraEditors.DateEdit deEstimatedDeliveryDate;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSupply_No;
        private DevExpress.XtraEditors.TextEdit txtDefinition8;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteNewOld;
        private DevExpress.XtraEditors.TextEdit txtDefinition7;
        private DevExpress.XtraEditors.TextEdit txtDefinition6;
        private DevExpress.XtraEditors.TextEdit txtDefinition5;
        private DevExpress.XtraEditors.TextEdit txtDefinition4;
        private DevExpress.XtraEditors.TextEdit txtDefinition3;
        private DevExpress.XtraEditors.TextEdit txtDefinition2;
        private DevExpress.XtraEditors.TextEdit txtDefinition1;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteInsideMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteFillMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial3;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteManuFacturer;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblNewOld;
        private System.Windows.Forms.Label lblEstimatedDeliveryDate;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblDefinition1;
        private System.Windows.Forms.Label lblDefinition2;
        private System.Windows.Forms.Label lblDefinition3;
        private System.Windows.Forms.Label lblDefinition4;
        private System.Windows.Forms.Label lblDefinition5;
        private System.Windows.Forms.Label lblDefinition6;
        private System.Windows.Forms.Label lblDefinition7;
        private System.Windows.Forms.Label lblDefinition8;
        private DevExpress.XtraEditors.SimpleButton btnImportGoods;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblDisabled;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisabled;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
    }
}
