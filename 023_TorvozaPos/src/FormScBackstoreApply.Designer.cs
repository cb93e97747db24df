namespace Torvoza.Pos
{
    partial class FormScBackstoreApply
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScBackstoreApply));
            this.dgScBackStoreApply = new Torvoza.Controls.DevGridControl();
            this.gvScBackStoreApply = new Torvoza.Controls.DevGridView();
            this.lblShop = new Regent.Windows.LabelRegent();
            this.lblDate = new Regent.Windows.LabelRegent();
            this.lblBillID = new Regent.Windows.LabelRegent();
            this.lblManualID = new Regent.Windows.LabelRegent();
            this.deScBackStoreApplyDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBackID = new DevExpress.XtraEditors.TextEdit();
            this.txtManualID = new DevExpress.XtraEditors.TextEdit();
            this.bteCustomer = new Torvoza.Controls.SelectControl();
            this.chkDH = new DevExpress.XtraEditors.CheckEdit();
            this.memoRemark = new Regent.Windows.MemoEditRegent();
            this.labRemark = new Regent.Windows.LabelRegent();
            this.dgColor = new Torvoza.Controls.DevGridControl();
            this.gvColor = new Torvoza.Controls.DevGridView();
            this.lblBuyDate = new Regent.Windows.LabelRegent();
            this.seFutureMoney = new DevExpress.XtraEditors.SpinEdit();
            this.lblMoney = new Regent.Windows.LabelRegent();
            this.deBuyDate = new DevExpress.XtraEditors.DateEdit();
            this.lblProblemCharacter = new Regent.Windows.LabelRegent();
            this.txtBackAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblBackAddress = new Regent.Windows.LabelRegent();
            this.lblTelphone = new Regent.Windows.LabelRegent();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtTelphone = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new Regent.Windows.LabelRegent();
            this.lblContractMan = new Regent.Windows.LabelRegent();
            this.txtBackMode = new DevExpress.XtraEditors.TextEdit();
            this.txtContractMan = new DevExpress.XtraEditors.TextEdit();
            this.lblBackMode = new Regent.Windows.LabelRegent();
            this.pnlScBackstoreReg = new Regent.Windows.PanelRegent();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRepairDays = new DevExpress.XtraEditors.TextEdit();
            this.txtProblemCharacter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.slcLogisticsCompany = new Torvoza.KingShop.Logistics.SelectControl();
            this.txtExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.txtQualityTestExplain = new DevExpress.XtraEditors.TextEdit();
            this.txtProcessMode = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.scBackstoreApplyFilter1 = new Torvoza.Pos.ScBackstoreApplyFilter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScBackStoreApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScBackStoreApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreApplyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFutureMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScBackstoreReg)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemCharacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogisticsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityTestExplain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.scBackstoreApplyFilter1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(0, 173);
            this.panelControl1.Size = new System.Drawing.Size(787, 158);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Size = new System.Drawing.Size(787, 331);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Size = new System.Drawing.Size(793, 360);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(787, 331);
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
            // dgScBackStoreApply
            // 
            this.dgScBackStoreApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScBackStoreApply.Location = new System.Drawing.Point(0, 0);
            this.dgScBackStoreApply.MainView = this.gvScBackStoreApply;
            this.dgScBackStoreApply.Name = "dgScBackStoreApply";
            this.dgScBackStoreApply.Size = new System.Drawing.Size(787, 17);
            this.dgScBackStoreApply.TabIndex = 0;
            this.dgScBackStoreApply.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScBackStoreApply});
            this.dgScBackStoreApply.DataSourceChanged += new System.EventHandler(this.dgScBackStoreApply_DataSourceChanged);
            // 
            // gvScBackStoreApply
            // 
            this.gvScBackStoreApply.AllowAddRow = true;
            this.gvScBackStoreApply.AllowDeleteRow = true;
            this.gvScBackStoreApply.AllowSetEditColumnColor = true;
            this.gvScBackStoreApply.DisplayZeros = false;
            this.gvScBackStoreApply.GridControl = this.dgScBackStoreApply;
            this.gvScBackStoreApply.IndicatorWidth = 40;
            this.gvScBackStoreApply.Name = "gvScBackStoreApply";
            this.gvScBackStoreApply.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvScBackStoreApply.OptionsView.ShowGroupPanel = false;
            this.gvScBackStoreApply.ShowDeleteMessage = true;
            this.gvScBackStoreApply.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvScBackStoreApply_BeforeDeleteRow);
            this.gvScBackStoreApply.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvScBackStoreApply_CustomDrawRowIndicator);
            this.gvScBackStoreApply.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvScBackStoreApply_InitNewRow);
            this.gvScBackStoreApply.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvScBackStoreApply_FocusedRowChanged);
            this.gvScBackStoreApply.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvScBackStoreApply_KeyDown);
            this.gvScBackStoreApply.DoubleClick += new System.EventHandler(this.gvScBackStoreApply_DoubleClick);
            this.gvScBackStoreApply.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvScBackStoreApply_ValidatingEditor);
            // 
            // lblShop
            // 
            this.lblShop.AutoSize = true;
            this.lblShop.BackColor = System.Drawing.Color.Transparent;
            this.lblShop.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblShop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShop.ForeColor = System.Drawing.Color.Navy;
            this.lblShop.Location = new System.Drawing.Point(39, 25);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(29, 25);
            this.lblShop.TabIndex = 6;
            this.lblShop.Text = "渠道";
            this.lblShop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(274, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 25);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillID
            // 
            this.lblBillID.AutoSize = true;
            this.lblBillID.BackColor = System.Drawing.Color.Transparent;
            this.lblBillID.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBillID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillID.ForeColor = System.Drawing.Color.Navy;
            this.lblBillID.Location = new System.Drawing.Point(3, 0);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(65, 25);
            this.lblBillID.TabIndex = 10;
            this.lblBillID.Text = "退仓申请单";
            this.lblBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblManualID
            // 
            this.lblManualID.AutoSize = true;
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblManualID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblManualID.ForeColor = System.Drawing.Color.Navy;
            this.lblManualID.Location = new System.Drawing.Point(487, 0);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.Size = new System.Drawing.Size(53, 25);
            this.lblManualID.TabIndex = 11;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deScBackStoreApplyDate
            // 
            this.deScBackStoreApplyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deScBackStoreApplyDate.EditValue = null;
            this.deScBackStoreApplyDate.EnterMoveNextControl = true;
            this.deScBackStoreApplyDate.Location = new System.Drawing.Point(309, 3);
            this.deScBackStoreApplyDate.Name = "deScBackStoreApplyDate";
            this.deScBackStoreApplyDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deScBackStoreApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deScBackStoreApplyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deScBackStoreApplyDate.Properties.ShowToday = false;
            this.deScBackStoreApplyDate.Size = new System.Drawing.Size(170, 20);
            this.deScBackStoreApplyDate.TabIndex = 1;
            // 
            // txtBackID
            // 
            this.txtBackID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackID.EditValue = "";
            this.txtBackID.EnterMoveNextControl = true;
            this.txtBackID.Location = new System.Drawing.Point(74, 3);
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBackID.Properties.ReadOnly = true;
            this.txtBackID.Size = new System.Drawing.Size(170, 20);
            this.txtBackID.TabIndex = 0;
            // 
            // txtManualID
            // 
            this.txtManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManualID.EditValue = "";
            this.txtManualID.EnterMoveNextControl = true;
            this.txtManualID.Location = new System.Drawing.Point(546, 3);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(170, 20);
            this.txtManualID.TabIndex = 2;
            // 
            // bteCustomer
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.bteCustomer, 3);
            this.bteCustomer.CurrentRow = null;
            this.bteCustomer.DataSource = null;
            this.bteCustomer.Display = "";
            this.bteCustomer.DisplayMember = "";
            this.bteCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCustomer.EditValue = "";
            this.bteCustomer.EnterMoveNextControl = true;
            this.bteCustomer.Location = new System.Drawing.Point(74, 28);
            this.bteCustomer.Name = "bteCustomer";
            this.bteCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, true)});
            this.bteCustomer.Separator = "/";
            this.bteCustomer.Size = new System.Drawing.Size(405, 20);
            this.bteCustomer.TabIndex = 3;
            this.bteCustomer.Value = "";
            this.bteCustomer.ValueMember = "";
            this.bteCustomer.BeforeButtonClick += new System.EventHandler<Torvoza.Controls.BeforeFireEventArgs>(this.bteCustomer_BeforeButtonClick);
            // 
            // chkDH
            // 
            this.chkDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDH.Location = new System.Drawing.Point(722, 28);
            this.chkDH.Name = "chkDH";
            this.chkDH.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkDH.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkDH.Properties.Appearance.Options.UseFont = true;
            this.chkDH.Properties.Appearance.Options.UseForeColor = true;
            this.chkDH.Properties.Caption = "大货";
            this.chkDH.Size = new System.Drawing.Size(56, 19);
            this.chkDH.TabIndex = 4;
            this.chkDH.TabStop = false;
            // 
            // memoRemark
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.memoRemark, 5);
            this.memoRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(74, 178);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(642, 44);
            this.memoRemark.TabIndex = 13;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Dock = System.Windows.Forms.DockStyle.Right;
            this.labRemark.ForeColor = System.Drawing.Color.Navy;
            this.labRemark.Location = new System.Drawing.Point(37, 175);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(31, 50);
            this.labRemark.TabIndex = 29;
            this.labRemark.Text = "说明";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgColor
            // 
            this.dgColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColor.Location = new System.Drawing.Point(0, 0);
            this.dgColor.MainView = this.gvColor;
            this.dgColor.Name = "dgColor";
            this.dgColor.Size = new System.Drawing.Size(787, 80);
            this.dgColor.TabIndex = 74;
            this.dgColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColor});
            this.dgColor.DataSourceChanged += new System.EventHandler(this.dgColor_DataSourceChanged);
            // 
            // gvColor
            // 
            this.gvColor.AllowAddRow = true;
            this.gvColor.AllowDeleteRow = true;
            this.gvColor.AllowSetEditColumnColor = true;
            this.gvColor.DisplayZeros = false;
            this.gvColor.GridControl = this.dgColor;
            this.gvColor.IndicatorWidth = 40;
            this.gvColor.Name = "gvColor";
            this.gvColor.OptionsBehavior.Editable = false;
            this.gvColor.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvColor.OptionsCustomization.AllowFilter = false;
            this.gvColor.OptionsCustomization.AllowGroup = false;
            this.gvColor.OptionsCustomization.AllowSort = false;
            this.gvColor.OptionsView.ColumnAutoWidth = false;
            this.gvColor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvColor.OptionsView.ShowFooter = true;
            this.gvColor.OptionsView.ShowGroupPanel = false;
            this.gvColor.ShowDeleteMessage = true;
            // 
            // lblBuyDate
            // 
            this.lblBuyDate.AutoSize = true;
            this.lblBuyDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBuyDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBuyDate.ForeColor = System.Drawing.Color.Navy;
            this.lblBuyDate.Location = new System.Drawing.Point(15, 50);
            this.lblBuyDate.Name = "lblBuyDate";
            this.lblBuyDate.Size = new System.Drawing.Size(53, 25);
            this.lblBuyDate.TabIndex = 10;
            this.lblBuyDate.Text = "购买日期";
            this.lblBuyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seFutureMoney
            // 
            this.seFutureMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seFutureMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seFutureMoney.EnterMoveNextControl = true;
            this.seFutureMoney.Location = new System.Drawing.Point(546, 103);
            this.seFutureMoney.Name = "seFutureMoney";
            this.seFutureMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seFutureMoney.Size = new System.Drawing.Size(170, 20);
            this.seFutureMoney.TabIndex = 12;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblMoney.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoney.ForeColor = System.Drawing.Color.Navy;
            this.lblMoney.Location = new System.Drawing.Point(487, 100);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 25);
            this.lblMoney.TabIndex = 25;
            this.lblMoney.Text = "预估金额";
            this.lblMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deBuyDate
            // 
            this.deBuyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBuyDate.EditValue = null;
            this.deBuyDate.EnterMoveNextControl = true;
            this.deBuyDate.Location = new System.Drawing.Point(74, 53);
            this.deBuyDate.Name = "deBuyDate";
            this.deBuyDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBuyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBuyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBuyDate.Properties.ShowToday = false;
            this.deBuyDate.Size = new System.Drawing.Size(170, 20);
            this.deBuyDate.TabIndex = 5;
            // 
            // lblProblemCharacter
            // 
            this.lblProblemCharacter.AutoSize = true;
            this.lblProblemCharacter.BackColor = System.Drawing.Color.Transparent;
            this.lblProblemCharacter.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblProblemCharacter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProblemCharacter.ForeColor = System.Drawing.Color.Navy;
            this.lblProblemCharacter.Location = new System.Drawing.Point(250, 50);
            this.lblProblemCharacter.Name = "lblProblemCharacter";
            this.lblProblemCharacter.Size = new System.Drawing.Size(53, 25);
            this.lblProblemCharacter.TabIndex = 13;
            this.lblProblemCharacter.Text = "问题性质";
            this.lblProblemCharacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackAddress
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtBackAddress, 3);
            this.txtBackAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackAddress.EditValue = "";
            this.txtBackAddress.EnterMoveNextControl = true;
            this.txtBackAddress.Location = new System.Drawing.Point(74, 103);
            this.txtBackAddress.Name = "txtBackAddress";
            this.txtBackAddress.Size = new System.Drawing.Size(405, 20);
            this.txtBackAddress.TabIndex = 11;
            // 
            // lblBackAddress
            // 
            this.lblBackAddress.AutoSize = true;
            this.lblBackAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblBackAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackAddress.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackAddress.ForeColor = System.Drawing.Color.Navy;
            this.lblBackAddress.Location = new System.Drawing.Point(15, 100);
            this.lblBackAddress.Name = "lblBackAddress";
            this.lblBackAddress.Size = new System.Drawing.Size(53, 25);
            this.lblBackAddress.TabIndex = 23;
            this.lblBackAddress.Text = "返还地址";
            this.lblBackAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTelphone
            // 
            this.lblTelphone.AutoSize = true;
            this.lblTelphone.BackColor = System.Drawing.Color.Transparent;
            this.lblTelphone.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTelphone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTelphone.ForeColor = System.Drawing.Color.Navy;
            this.lblTelphone.Location = new System.Drawing.Point(250, 75);
            this.lblTelphone.Name = "lblTelphone";
            this.lblTelphone.Size = new System.Drawing.Size(53, 25);
            this.lblTelphone.TabIndex = 19;
            this.lblTelphone.Text = "固定电话";
            this.lblTelphone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.EditValue = "";
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(546, 78);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(170, 20);
            this.txtMobile.TabIndex = 10;
            // 
            // txtTelphone
            // 
            this.txtTelphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelphone.EditValue = "";
            this.txtTelphone.EnterMoveNextControl = true;
            this.txtTelphone.Location = new System.Drawing.Point(309, 78);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(170, 20);
            this.txtTelphone.TabIndex = 9;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMobile.ForeColor = System.Drawing.Color.Navy;
            this.lblMobile.Location = new System.Drawing.Point(511, 75);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(29, 25);
            this.lblMobile.TabIndex = 21;
            this.lblMobile.Text = "手机";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContractMan
            // 
            this.lblContractMan.AutoSize = true;
            this.lblContractMan.BackColor = System.Drawing.Color.Transparent;
            this.lblContractMan.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblContractMan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContractMan.ForeColor = System.Drawing.Color.Navy;
            this.lblContractMan.Location = new System.Drawing.Point(27, 75);
            this.lblContractMan.Name = "lblContractMan";
            this.lblContractMan.Size = new System.Drawing.Size(41, 25);
            this.lblContractMan.TabIndex = 17;
            this.lblContractMan.Text = "联系人";
            this.lblContractMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackMode
            // 
            this.txtBackMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackMode.EditValue = "";
            this.txtBackMode.EnterMoveNextControl = true;
            this.txtBackMode.Location = new System.Drawing.Point(546, 53);
            this.txtBackMode.Name = "txtBackMode";
            this.txtBackMode.Size = new System.Drawing.Size(170, 20);
            this.txtBackMode.TabIndex = 7;
            // 
            // txtContractMan
            // 
            this.txtContractMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContractMan.EditValue = "";
            this.txtContractMan.EnterMoveNextControl = true;
            this.txtContractMan.Location = new System.Drawing.Point(74, 78);
            this.txtContractMan.Name = "txtContractMan";
            this.txtContractMan.Size = new System.Drawing.Size(170, 20);
            this.txtContractMan.TabIndex = 8;
            // 
            // lblBackMode
            // 
            this.lblBackMode.AutoSize = true;
            this.lblBackMode.BackColor = System.Drawing.Color.Transparent;
            this.lblBackMode.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackMode.ForeColor = System.Drawing.Color.Navy;
            this.lblBackMode.Location = new System.Drawing.Point(487, 50);
            this.lblBackMode.Name = "lblBackMode";
            this.lblBackMode.Size = new System.Drawing.Size(53, 25);
            this.lblBackMode.TabIndex = 15;
            this.lblBackMode.Text = "返还方式";
            this.lblBackMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlScBackstoreReg
            // 
            this.pnlScBackstoreReg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlScBackstoreReg.Location = new System.Drawing.Point(15, 100);
            this.pnlScBackstoreReg.Margin = new System.Windows.Forms.Padding(1);
            this.pnlScBackstoreReg.Name = "pnlScBackstoreReg";
            this.pnlScBackstoreReg.Size = new System.Drawing.Size(572, 81);
            this.pnlScBackstoreReg.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.memoRemark, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.seFutureMoney, 5, 4);
            this.tableLayoutPanel4.Controls.Add(this.labRemark, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.lblBuyDate, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblMoney, 4, 4);
            this.tableLayoutPanel4.Controls.Add(this.chkDH, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtBackAddress, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblProblemCharacter, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblBackAddress, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtMobile, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.deBuyDate, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblMobile, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtTelphone, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.deScBackStoreApplyDate, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.bteCustomer, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblShop, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtContractMan, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblContractMan, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtManualID, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtBackMode, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblManualID, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDate, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtBackID, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblBillID, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblBackMode, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblTelphone, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.label1, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtRepairDays, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtProblemCharacter, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.label3, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.label4, 4, 5);
            this.tableLayoutPanel4.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.slcLogisticsCompany, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtExpressNo, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtQualityTestExplain, 5, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtProcessMode, 1, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 9;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(783, 225);
            this.tableLayoutPanel4.TabIndex = 27;
            this.tableLayoutPanel4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel4_MouseUp);
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(722, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkPosted.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkPosted.Properties.Appearance.Options.UseFont = true;
            this.chkPosted.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Size = new System.Drawing.Size(56, 19);
            this.chkPosted.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(485, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 31;
            this.label1.Text = "维修周期";
            // 
            // txtRepairDays
            // 
            this.txtRepairDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepairDays.EnterMoveNextControl = true;
            this.txtRepairDays.Location = new System.Drawing.Point(546, 28);
            this.txtRepairDays.Name = "txtRepairDays";
            this.txtRepairDays.Size = new System.Drawing.Size(170, 20);
            this.txtRepairDays.TabIndex = 4;
            // 
            // txtProblemCharacter
            // 
            this.txtProblemCharacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProblemCharacter.Location = new System.Drawing.Point(309, 53);
            this.txtProblemCharacter.Name = "txtProblemCharacter";
            this.txtProblemCharacter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProblemCharacter.Size = new System.Drawing.Size(170, 20);
            this.txtProblemCharacter.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(15, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 25);
            this.label2.TabIndex = 33;
            this.label2.Text = "物流公司";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(250, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 25);
            this.label3.TabIndex = 34;
            this.label3.Text = "快递单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(487, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 25);
            this.label4.TabIndex = 35;
            this.label4.Text = "质检说明";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(15, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 25);
            this.label5.TabIndex = 36;
            this.label5.Text = "处理方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // slcLogisticsCompany
            // 
            this.slcLogisticsCompany.CurrentRow = null;
            this.slcLogisticsCompany.DataSource = null;
            this.slcLogisticsCompany.Display = "";
            this.slcLogisticsCompany.DisplayMember = "";
            this.slcLogisticsCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcLogisticsCompany.EditValue = "";
            this.slcLogisticsCompany.IsCheckValidated = true;
            this.slcLogisticsCompany.Location = new System.Drawing.Point(74, 128);
            this.slcLogisticsCompany.Name = "slcLogisticsCompany";
            this.slcLogisticsCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, true)});
            this.slcLogisticsCompany.Separator = "/";
            this.slcLogisticsCompany.Size = new System.Drawing.Size(170, 20);
            this.slcLogisticsCompany.TabIndex = 37;
            this.slcLogisticsCompany.Value = "";
            this.slcLogisticsCompany.ValueMember = "";
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpressNo.Location = new System.Drawing.Point(309, 128);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(170, 20);
            this.txtExpressNo.TabIndex = 38;
            // 
            // txtQualityTestExplain
            // 
            this.txtQualityTestExplain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQualityTestExplain.Location = new System.Drawing.Point(546, 128);
            this.txtQualityTestExplain.Name = "txtQualityTestExplain";
            this.txtQualityTestExplain.Size = new System.Drawing.Size(170, 20);
            this.txtQualityTestExplain.TabIndex = 39;
            // 
            // txtProcessMode
            // 
            this.txtProcessMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProcessMode.Location = new System.Drawing.Point(74, 153);
            this.txtProcessMode.Name = "txtProcessMode";
            this.txtProcessMode.Size = new System.Drawing.Size(170, 20);
            this.txtProcessMode.TabIndex = 40;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tableLayoutPanel4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(787, 229);
            this.panelControl2.TabIndex = 28;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 229);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgScBackStoreApply);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dgColor);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(787, 102);
            this.splitContainerControl1.SplitterPosition = 80;
            this.splitContainerControl1.TabIndex = 29;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 126);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(783, 30);
            this.panelControl3.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查找(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // scBackstoreApplyFilter1
            // 
            this.scBackstoreApplyFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBackstoreApplyFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.scBackstoreApplyFilter1.FilterData = null;
            this.scBackstoreApplyFilter1.FilterTable = null;
            this.scBackstoreApplyFilter1.Location = new System.Drawing.Point(2, 2);
            this.scBackstoreApplyFilter1.ModuleID = null;
            this.scBackstoreApplyFilter1.Name = "scBackstoreApplyFilter1";
            this.scBackstoreApplyFilter1.Size = new System.Drawing.Size(783, 124);
            this.scBackstoreApplyFilter1.TabIndex = 1;
            this.scBackstoreApplyFilter1.UserID = null;
            // 
            // FormScBackstoreApply
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(793, 418);
            this.Controls.Add(this.pnlScBackstoreReg);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FormScBackstoreApply";
            this.Text = "维修退仓申请";
            this.Load += new System.EventHandler(this.FormScBackstoreApply_Load);
            this.Shown += new System.EventHandler(this.FormScBackstoreApply_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormScBackstoreApply_KeyDown);
            this.Controls.SetChildIndex(this.pnlScBackstoreReg, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScBackStoreApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScBackStoreApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreApplyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFutureMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScBackstoreReg)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepairDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemCharacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogisticsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityTestExplain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
