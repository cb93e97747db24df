namespace Torvoza.Eip
{
    partial class FormBatchReview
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
            this.groupBoxRegent1 = new Regent.Windows.GroupBoxRegent();
            this.txtAbbrev = new DevExpress.XtraEditors.TextEdit();
            this.sltCustomerID = new Torvoza.Controls.SelectControl();
            this.chkIsUsed = new Regent.Windows.CheckBoxRegent();
            this.chkDepose = new Regent.Windows.CheckBoxRegent();
            this.txtExplain = new Regent.Windows.TextBoxRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.chkLapseDateFrom = new Regent.Windows.CheckBoxRegent();
            this.chkBegin = new Regent.Windows.CheckBoxRegent();
            this.deLapseDateTo = new Regent.Windows.DateEditRegent();
            this.deTakeEffectTo = new Regent.Windows.DateEditRegent();
            this.deLapseDateFrom = new Regent.Windows.DateEditRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.deTakeEffectFrom = new Regent.Windows.DateEditRegent();
            this.lblTo1 = new Regent.Windows.LabelRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.txtTokenCoilID = new Regent.Windows.TextBoxRegent();
            this.lblBillDate = new Regent.Windows.LabelRegent();
            this.chkLapseDateTo = new Regent.Windows.CheckBoxRegent();
            this.lblManualID = new Regent.Windows.LabelRegent();
            this.chkEnd = new Regent.Windows.CheckBoxRegent();
            this.lblID = new Regent.Windows.LabelRegent();
            this.txtManual_ID = new Regent.Windows.TextBoxRegent();
            this.dataGridViewRegent2 = new Regent.Windows.DataGridViewRegent();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.butExict = new Regent.Windows.ButtonRegent();
            this.butDetion = new Regent.Windows.ButtonRegent();
            this.btnFind = new Regent.Windows.ButtonRegent();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).BeginInit();
            this.groupBoxRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbbrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRegent1
            // 
            this.groupBoxRegent1.Controls.Add(this.txtAbbrev);
            this.groupBoxRegent1.Controls.Add(this.sltCustomerID);
            this.groupBoxRegent1.Controls.Add(this.chkIsUsed);
            this.groupBoxRegent1.Controls.Add(this.chkDepose);
            this.groupBoxRegent1.Controls.Add(this.txtExplain);
            this.groupBoxRegent1.Controls.Add(this.labelRegent5);
            this.groupBoxRegent1.Controls.Add(this.labelRegent3);
            this.groupBoxRegent1.Controls.Add(this.labelRegent4);
            this.groupBoxRegent1.Controls.Add(this.radPost);
            this.groupBoxRegent1.Controls.Add(this.chkLapseDateFrom);
            this.groupBoxRegent1.Controls.Add(this.chkBegin);
            this.groupBoxRegent1.Controls.Add(this.deLapseDateTo);
            this.groupBoxRegent1.Controls.Add(this.deTakeEffectTo);
            this.groupBoxRegent1.Controls.Add(this.deLapseDateFrom);
            this.groupBoxRegent1.Controls.Add(this.labelRegent2);
            this.groupBoxRegent1.Controls.Add(this.deTakeEffectFrom);
            this.groupBoxRegent1.Controls.Add(this.lblTo1);
            this.groupBoxRegent1.Controls.Add(this.labelRegent1);
            this.groupBoxRegent1.Controls.Add(this.txtTokenCoilID);
            this.groupBoxRegent1.Controls.Add(this.lblBillDate);
            this.groupBoxRegent1.Controls.Add(this.chkLapseDateTo);
            this.groupBoxRegent1.Controls.Add(this.lblManualID);
            this.groupBoxRegent1.Controls.Add(this.chkEnd);
            this.groupBoxRegent1.Controls.Add(this.lblID);
            this.groupBoxRegent1.Controls.Add(this.txtManual_ID);
            this.groupBoxRegent1.Location = new System.Drawing.Point(5, 8);
            this.groupBoxRegent1.Name = "groupBoxRegent1";
            this.groupBoxRegent1.ShowCaption = false;
            this.groupBoxRegent1.Size = new System.Drawing.Size(790, 170);
            this.groupBoxRegent1.TabIndex = 1;
            this.groupBoxRegent1.Text = "groupBoxRegent1";
            // 
            // txtAbbrev
            // 
            this.txtAbbrev.Location = new System.Drawing.Point(376, 9);
            this.txtAbbrev.Name = "txtAbbrev";
            this.txtAbbrev.Size = new System.Drawing.Size(152, 21);
            this.txtAbbrev.TabIndex = 36;
            // 
            // sltCustomerID
            // 
            this.sltCustomerID.CurrentRow = null;
            this.sltCustomerID.DataSource = null;
            this.sltCustomerID.Display = "";
            this.sltCustomerID.DisplayMember = "";
            this.sltCustomerID.EditValue = "";
            this.sltCustomerID.EnterMoveNextControl = true;
            this.sltCustomerID.Location = new System.Drawing.Point(108, 10);
            this.sltCustomerID.Name = "sltCustomerID";
            this.sltCustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltCustomerID.Separator = "/";
            this.sltCustomerID.Size = new System.Drawing.Size(152, 21);
            this.sltCustomerID.TabIndex = 35;
            this.sltCustomerID.Value = "";
            this.sltCustomerID.ValueMember = "";
            // 
            // chkIsUsed
            // 
            this.chkIsUsed.Location = new System.Drawing.Point(568, 40);
            this.chkIsUsed.Name = "chkIsUsed";
            this.chkIsUsed.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkIsUsed.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkIsUsed.Properties.Appearance.Options.UseFont = true;
            this.chkIsUsed.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsUsed.Properties.Caption = "已消费";
            this.chkIsUsed.Size = new System.Drawing.Size(73, 19);
            this.chkIsUsed.TabIndex = 34;
            // 
            // chkDepose
            // 
            this.chkDepose.Location = new System.Drawing.Point(568, 69);
            this.chkDepose.Name = "chkDepose";
            this.chkDepose.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkDepose.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkDepose.Properties.Appearance.Options.UseFont = true;
            this.chkDepose.Properties.Appearance.Options.UseForeColor = true;
            this.chkDepose.Properties.Caption = "作废";
            this.chkDepose.Size = new System.Drawing.Size(62, 19);
            this.chkDepose.TabIndex = 33;
            // 
            // txtExplain
            // 
            this.txtExplain.Location = new System.Drawing.Point(108, 134);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(652, 21);
            this.txtExplain.TabIndex = 28;
            // 
            // labelRegent5
            // 
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent5.Location = new System.Drawing.Point(17, 138);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelRegent5.Size = new System.Drawing.Size(92, 16);
            this.labelRegent5.TabIndex = 29;
            this.labelRegent5.Text = "说明";
            this.labelRegent5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegent3
            // 
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent3.Location = new System.Drawing.Point(281, 12);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelRegent3.Size = new System.Drawing.Size(92, 16);
            this.labelRegent3.TabIndex = 27;
            this.labelRegent3.Text = "渠道简称";
            this.labelRegent3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegent4
            // 
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent4.Location = new System.Drawing.Point(17, 9);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelRegent4.Size = new System.Drawing.Size(92, 16);
            this.labelRegent4.TabIndex = 26;
            this.labelRegent4.Text = "发放渠道";
            this.labelRegent4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radPost
            // 
            this.radPost.EditValue = "NotPosted";
            this.radPost.Location = new System.Drawing.Point(565, 6);
            this.radPost.Name = "radPost";
            this.radPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPost.Properties.Appearance.Options.UseBackColor = true;
            this.radPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPost.Properties.Columns = 3;
            this.radPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Posted", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotPosted", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radPost.Size = new System.Drawing.Size(216, 27);
            this.radPost.TabIndex = 14;
            // 
            // chkLapseDateFrom
            // 
            this.chkLapseDateFrom.Location = new System.Drawing.Point(269, 104);
            this.chkLapseDateFrom.Name = "chkLapseDateFrom";
            this.chkLapseDateFrom.Properties.Caption = "";
            this.chkLapseDateFrom.Properties.FullFocusRect = true;
            this.chkLapseDateFrom.Size = new System.Drawing.Size(33, 19);
            this.chkLapseDateFrom.TabIndex = 20;
            this.chkLapseDateFrom.CheckedChanged += new System.EventHandler(this.chkLapseDateFrom_CheckedChanged);
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(269, 72);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(33, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // deLapseDateTo
            // 
            this.deLapseDateTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateTo.Enabled = false;
            this.deLapseDateTo.Location = new System.Drawing.Point(376, 103);
            this.deLapseDateTo.Name = "deLapseDateTo";
            this.deLapseDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateTo.Size = new System.Drawing.Size(152, 21);
            this.deLapseDateTo.TabIndex = 13;
            // 
            // deTakeEffectTo
            // 
            this.deTakeEffectTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectTo.Enabled = false;
            this.deTakeEffectTo.Location = new System.Drawing.Point(376, 71);
            this.deTakeEffectTo.Name = "deTakeEffectTo";
            this.deTakeEffectTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectTo.Properties.ShowToday = false;
            this.deTakeEffectTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectTo.Size = new System.Drawing.Size(152, 21);
            this.deTakeEffectTo.TabIndex = 13;
            // 
            // deLapseDateFrom
            // 
            this.deLapseDateFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateFrom.Enabled = false;
            this.deLapseDateFrom.Location = new System.Drawing.Point(108, 103);
            this.deLapseDateFrom.Name = "deLapseDateFrom";
            this.deLapseDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDateFrom.Properties.ShowToday = false;
            this.deLapseDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateFrom.Size = new System.Drawing.Size(152, 21);
            this.deLapseDateFrom.TabIndex = 12;
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent2.Location = new System.Drawing.Point(309, 106);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(19, 14);
            this.labelRegent2.TabIndex = 11;
            this.labelRegent2.Text = "到";
            // 
            // deTakeEffectFrom
            // 
            this.deTakeEffectFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectFrom.Enabled = false;
            this.deTakeEffectFrom.Location = new System.Drawing.Point(108, 71);
            this.deTakeEffectFrom.Name = "deTakeEffectFrom";
            this.deTakeEffectFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deTakeEffectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectFrom.Properties.ShowToday = false;
            this.deTakeEffectFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectFrom.Size = new System.Drawing.Size(152, 21);
            this.deTakeEffectFrom.TabIndex = 12;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTo1.Location = new System.Drawing.Point(309, 75);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 14);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            // 
            // labelRegent1
            // 
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent1.Location = new System.Drawing.Point(0, 106);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(110, 16);
            this.labelRegent1.TabIndex = 8;
            this.labelRegent1.Text = "失效日期";
            this.labelRegent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTokenCoilID
            // 
            this.txtTokenCoilID.Location = new System.Drawing.Point(108, 40);
            this.txtTokenCoilID.Name = "txtTokenCoilID";
            this.txtTokenCoilID.Size = new System.Drawing.Size(152, 21);
            this.txtTokenCoilID.TabIndex = 4;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBillDate.Location = new System.Drawing.Point(0, 75);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(110, 16);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "生效日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLapseDateTo
            // 
            this.chkLapseDateTo.Location = new System.Drawing.Point(352, 105);
            this.chkLapseDateTo.Name = "chkLapseDateTo";
            this.chkLapseDateTo.Properties.Caption = "";
            this.chkLapseDateTo.Properties.FullFocusRect = true;
            this.chkLapseDateTo.Size = new System.Drawing.Size(33, 19);
            this.chkLapseDateTo.TabIndex = 23;
            this.chkLapseDateTo.CheckedChanged += new System.EventHandler(this.chkLapseDateTo_CheckedChanged);
            // 
            // lblManualID
            // 
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblManualID.Location = new System.Drawing.Point(283, 45);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblManualID.Size = new System.Drawing.Size(92, 16);
            this.lblManualID.TabIndex = 10;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(352, 72);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(33, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblID.Location = new System.Drawing.Point(17, 43);
            this.lblID.Name = "lblID";
            this.lblID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblID.Size = new System.Drawing.Size(92, 16);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "代用券号";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Location = new System.Drawing.Point(376, 40);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(152, 21);
            this.txtManual_ID.TabIndex = 6;
            // 
            // dataGridViewRegent2
            // 
            this.dataGridViewRegent2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRegent2.Location = new System.Drawing.Point(5, 185);
            this.dataGridViewRegent2.MainView = this.gridView1;
            this.dataGridViewRegent2.Name = "dataGridViewRegent2";
            this.dataGridViewRegent2.Size = new System.Drawing.Size(790, 257);
            this.dataGridViewRegent2.TabIndex = 7;
            this.dataGridViewRegent2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dataGridViewRegent2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // butExict
            // 
            this.butExict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butExict.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.butExict.Appearance.Options.UseForeColor = true;
            this.butExict.ButtonName = "";
            this.butExict.Location = new System.Drawing.Point(696, 458);
            this.butExict.Name = "butExict";
            this.butExict.Size = new System.Drawing.Size(98, 34);
            this.butExict.TabIndex = 32;
            this.butExict.Text = "取消";
            this.butExict.Click += new System.EventHandler(this.butExict_Click);
            // 
            // butDetion
            // 
            this.butDetion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butDetion.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.butDetion.Appearance.Options.UseForeColor = true;
            this.butDetion.ButtonName = "";
            this.butDetion.Location = new System.Drawing.Point(595, 458);
            this.butDetion.Name = "butDetion";
            this.butDetion.Size = new System.Drawing.Size(98, 34);
            this.butDetion.TabIndex = 31;
            this.butDetion.Text = "确定 F2";
            this.butDetion.Click += new System.EventHandler(this.butDetion_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnFind.Appearance.Options.UseForeColor = true;
            this.btnFind.ButtonName = "";
            this.btnFind.Location = new System.Drawing.Point(490, 458);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(98, 34);
            this.btnFind.TabIndex = 33;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // chkAll
            // 
            this.chkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAll.Location = new System.Drawing.Point(21, 458);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "全选";
            this.chkAll.Properties.FullFocusRect = true;
            this.chkAll.Size = new System.Drawing.Size(75, 19);
            this.chkAll.TabIndex = 35;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // FormBatchReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 506);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.butExict);
            this.Controls.Add(this.dataGridViewRegent2);
            this.Controls.Add(this.butDetion);
            this.Controls.Add(this.groupBoxRegent1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormBatchReview";
            this.Text = "批量审核";
            this.Load += new System.EventHandler(this.FormBatchReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).EndInit();
            this.groupBoxRegent1.ResumeLayout(false);
            this.groupBoxRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbbrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Regent.Windows.GroupBoxRegent groupBoxRegent1;
        private DevExpress.XtraEditors.RadioGroup radPost;
        private Regent.Windows.CheckBoxRegent chkLapseDateFrom;
        private Regent.Windows.CheckBoxRegent chkBegin;
        private Regent.Windows.DateEditRegent deLapseDateTo;
        private Regent.Windows.DateEditRegent deTakeEffectTo;
        private Regent.Windows.DateEditRegent deLapseDateFrom;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.DateEditRegent deTakeEffectFrom;
        private Regent.Windows.LabelRegent lblTo1;
        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.TextBoxRegent txtTokenCoilID;
        private Regent.Windows.LabelRegent lblBillDate;
        private Regent.Windows.CheckBoxRegent chkLapseDateTo;
        private Regent.Windows.LabelRegent lblManualID;
        private Regent.Windows.CheckBoxRegent chkEnd;
        private Regent.Windows.LabelRegent lblID;
        private Regent.Windows.TextBoxRegent txtManual_ID;
        private Regent.Windows.LabelRegent labelRegent3;
        private Regent.Windows.LabelRegent labelRegent4;
        private Regent.Windows.TextBoxRegent txtExplain;
        private Regent.Windows.LabelRegent labelRegent5;
        private Regent.Windows.DataGridViewRegent dataGridViewRegent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Regent.Windows.ButtonRegent butExict;
        private Regent.Windows.ButtonRegent butDetion;
        private Regent.Windows.ButtonRegent btnFind;
        private Regent.Windows.CheckBoxRegent chkIsUsed;
        private Regent.Windows.CheckBoxRegent chkDepose;
        private DevExpress.XtraEditors.TextEdit txtAbbrev;
        private Torvoza.Controls.SelectControl sltCustomerID;
        private DevExpress.XtraEditors.CheckEdit chkAll;
    }
}
