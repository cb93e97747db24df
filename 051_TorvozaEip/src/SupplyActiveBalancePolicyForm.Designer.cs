namespace Torvoza.Eip
{
    partial class SupplyActiveBalancePolicyForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplyActiveBalancePolicyForm));
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.repOfficeFilter1 = new Torvoza.Eip.SupplyActiveBalancePolicyFilter();
            this.txtSupplyActiveBalancePolicyID = new DevExpress.XtraEditors.TextEdit();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.deTakeEffectDate = new DevExpress.XtraEditors.DateEdit();
            this.deLapseDate = new DevExpress.XtraEditors.DateEdit();
            this.chkIsNotCalIncome = new DevExpress.XtraEditors.CheckEdit();
            this.beTimes = new DevExpress.XtraEditors.ButtonEdit();
            this.lueSupplyActiveType = new DevExpress.XtraEditors.LookUpEdit();
            this.bemWeek = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bemDays = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkCancel = new DevExpress.XtraEditors.CheckEdit();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.selectConditionCustomer = new Torvoza.Eip.SelectCondition();
            this.selectConditionGoods = new Torvoza.Eip.SelectCondition();
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new Torvoza.Controls.DevGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyActiveBalancePolicyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotCalIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplyActiveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bemWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bemDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.repOfficeFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 322);
            this.panelControl1.Size = new System.Drawing.Size(809, 110);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(626, 366);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Size = new System.Drawing.Size(815, 461);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(809, 432);
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 30;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // repOfficeFilter1
            // 
            this.repOfficeFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repOfficeFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.repOfficeFilter1.FilterData = null;
            this.repOfficeFilter1.Location = new System.Drawing.Point(2, 2);
            this.repOfficeFilter1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repOfficeFilter1.ModuleID = null;
            this.repOfficeFilter1.Name = "repOfficeFilter1";
            this.repOfficeFilter1.Size = new System.Drawing.Size(805, 76);
            this.repOfficeFilter1.TabIndex = 31;
            this.repOfficeFilter1.UserID = null;
            // 
            // txtSupplyActiveBalancePolicyID
            // 
            this.txtSupplyActiveBalancePolicyID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSupplyActiveBalancePolicyID.EnterMoveNextControl = true;
            this.txtSupplyActiveBalancePolicyID.Location = new System.Drawing.Point(88, 3);
            this.txtSupplyActiveBalancePolicyID.Name = "txtSupplyActiveBalancePolicyID";
            this.txtSupplyActiveBalancePolicyID.Properties.ReadOnly = true;
            this.txtSupplyActiveBalancePolicyID.Size = new System.Drawing.Size(96, 20);
            this.txtSupplyActiveBalancePolicyID.TabIndex = 0;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(251, 3);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(96, 20);
            this.txtManual_ID.TabIndex = 1;
            // 
            // deTakeEffectDate
            // 
            this.deTakeEffectDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deTakeEffectDate.EditValue = null;
            this.deTakeEffectDate.EnterMoveNextControl = true;
            this.deTakeEffectDate.Location = new System.Drawing.Point(88, 28);
            this.deTakeEffectDate.Name = "deTakeEffectDate";
            this.deTakeEffectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDate.Size = new System.Drawing.Size(96, 20);
            this.deTakeEffectDate.TabIndex = 3;
            // 
            // deLapseDate
            // 
            this.deLapseDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deLapseDate.EditValue = null;
            this.deLapseDate.EnterMoveNextControl = true;
            this.deLapseDate.Location = new System.Drawing.Point(251, 28);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(96, 20);
            this.deLapseDate.TabIndex = 4;
            // 
            // chkIsNotCalIncome
            // 
            this.chkIsNotCalIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsNotCalIncome.Location = new System.Drawing.Point(516, 28);
            this.chkIsNotCalIncome.Name = "chkIsNotCalIncome";
            this.chkIsNotCalIncome.Properties.Caption = "不计销售目标";
            this.chkIsNotCalIncome.Size = new System.Drawing.Size(98, 19);
            this.chkIsNotCalIncome.TabIndex = 43;
            this.chkIsNotCalIncome.TabStop = false;
            // 
            // beTimes
            // 
            this.beTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beTimes.EnterMoveNextControl = true;
            this.beTimes.Location = new System.Drawing.Point(88, 53);
            this.beTimes.Name = "beTimes";
            this.beTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beTimes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beTimes.Size = new System.Drawing.Size(96, 20);
            this.beTimes.TabIndex = 5;
            this.beTimes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beTimes_ButtonClick);
            // 
            // lueSupplyActiveType
            // 
            this.lueSupplyActiveType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueSupplyActiveType.EnterMoveNextControl = true;
            this.lueSupplyActiveType.Location = new System.Drawing.Point(414, 3);
            this.lueSupplyActiveType.Name = "lueSupplyActiveType";
            this.lueSupplyActiveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSupplyActiveType.Properties.NullText = "";
            this.lueSupplyActiveType.Properties.ShowFooter = false;
            this.lueSupplyActiveType.Properties.ShowHeader = false;
            this.lueSupplyActiveType.Size = new System.Drawing.Size(96, 20);
            this.lueSupplyActiveType.TabIndex = 2;
            // 
            // bemWeek
            // 
            this.bemWeek.Caption = "";
            this.bemWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bemWeek.EnterMoveNextControl = true;
            this.bemWeek.Location = new System.Drawing.Point(251, 53);
            this.bemWeek.Name = "bemWeek";
            this.bemWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bemWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bemWeek.Size = new System.Drawing.Size(96, 20);
            this.bemWeek.TabIndex = 6;
            // 
            // bemDays
            // 
            this.bemDays.Caption = "";
            this.bemDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bemDays.EnterMoveNextControl = true;
            this.bemDays.Location = new System.Drawing.Point(414, 53);
            this.bemDays.Name = "bemDays";
            this.bemDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bemDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bemDays.Size = new System.Drawing.Size(96, 20);
            this.bemDays.TabIndex = 7;
            // 
            // chkCancel
            // 
            this.chkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCancel.Location = new System.Drawing.Point(516, 53);
            this.chkCancel.Name = "chkCancel";
            this.chkCancel.Properties.Caption = "取消";
            this.chkCancel.Properties.ReadOnly = true;
            this.chkCancel.Size = new System.Drawing.Size(98, 22);
            this.chkCancel.TabIndex = 53;
            this.chkCancel.TabStop = false;
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(516, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(98, 22);
            this.chkPosted.TabIndex = 52;
            this.chkPosted.TabStop = false;
            // 
            // selectConditionCustomer
            // 
            this.selectConditionCustomer.DataSource = null;
            this.selectConditionCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectConditionCustomer.Location = new System.Drawing.Point(0, 0);
            this.selectConditionCustomer.Name = "selectConditionCustomer";
            this.selectConditionCustomer.SelectType = Torvoza.Eip.SelectType.Customer;
            this.selectConditionCustomer.Size = new System.Drawing.Size(620, 230);
            this.selectConditionCustomer.TabIndex = 8;
            // 
            // selectConditionGoods
            // 
            this.selectConditionGoods.DataSource = null;
            this.selectConditionGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectConditionGoods.Location = new System.Drawing.Point(0, 0);
            this.selectConditionGoods.Name = "selectConditionGoods";
            this.selectConditionGoods.SelectType = Torvoza.Eip.SelectType.Goods;
            this.selectConditionGoods.Size = new System.Drawing.Size(372, 230);
            this.selectConditionGoods.TabIndex = 9;
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgDetail.Location = new System.Drawing.Point(372, 0);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(248, 230);
            this.dgDetail.TabIndex = 10;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.dgDetail.DataSourceChanged += new System.EventHandler(this.dgDetail_DataSourceChanged_1);
            // 
            // gvDetail
            // 
            this.gvDetail.AllowAddRow = false;
            this.gvDetail.AllowDeleteRow = false;
            this.gvDetail.AllowSetEditColumnColor = true;
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.Editable = false;
            this.gvDetail.OptionsCustomization.AllowSort = false;
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsSelection.InvertSelection = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ShowDeleteMessage = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 78);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(805, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(626, 107);
            this.panelControl3.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(622, 103);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本资料";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtSupplyActiveBalancePolicyID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManual_ID, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lueSupplyActiveType, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.deTakeEffectDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.deLapseDate, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkIsNotCalIncome, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.beTimes, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.bemWeek, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.bemDays, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCancel, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 79);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 25);
            this.label1.TabIndex = 54;
            this.label1.Text = "活动政策编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(190, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 54;
            this.label2.Text = "手工单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(353, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 25);
            this.label3.TabIndex = 54;
            this.label3.Text = "活动类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(27, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 54;
            this.label4.Text = "开始日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(190, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 25);
            this.label5.TabIndex = 54;
            this.label5.Text = "截止日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(39, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 25);
            this.label6.TabIndex = 54;
            this.label6.Text = "时间段";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(214, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 25);
            this.label7.TabIndex = 54;
            this.label7.Text = "星期";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(377, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 25);
            this.label8.TabIndex = 54;
            this.label8.Text = "日期";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 107);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(626, 259);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.selectConditionCustomer);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(620, 230);
            this.xtraTabPage3.Text = "渠道范围";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.selectConditionGoods);
            this.xtraTabPage4.Controls.Add(this.dgDetail);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(620, 230);
            this.xtraTabPage4.Text = "货品范围";
            // 
            // SupplyActiveBalancePolicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 519);
            this.KeyPreview = true;
            this.Name = "SupplyActiveBalancePolicyForm";
            this.Text = "供应商活动结算政策";
            this.Load += new System.EventHandler(this.SupplyBalancePolicyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplyActiveBalancePolicyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotCalIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplyActiveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bemWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bemDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnFind;
        private SupplyActiveBalancePolicyFilter repOfficeFilter1;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.TextEdit txtSupplyActiveBalancePolicyID;
        private DevExpress.XtraEditors.ButtonEdit beTimes;
        private DevExpress.XtraEditors.CheckEdit chkIsNotCalIncome;
        private DevExpress.XtraEditors.DateEdit deLapseDate;
        private DevExpress.XtraEditors.DateEdit deTakeEffectDate;
        private SelectCondition selectConditionCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueSupplyActiveType;
        private SelectCondition selectConditionGoods;
        private Torvoza.Controls.DevGridControl dgDetail;
        private Torvoza.Controls.DevGridView gvDetail;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bemWeek;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bemDays;
        private DevExpress.XtraEditors.CheckEdit chkCancel;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
