namespace Dorvitec.FgsForms
{
    partial class FormPriceGuide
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

        #region XtraUserControlNaming 生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPriceGuide));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new Regent.Windows.ButtonRegent();
            this.btnCancel = new Regent.Windows.ButtonRegent();
            this.tabControlRegent1 = new Regent.Windows.TabControlRegent();
            this.tpCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.bteCustomer = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.tpGoods = new DevExpress.XtraTab.XtraTabPage();
            this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.tpType = new DevExpress.XtraTab.XtraTabPage();
            this.dgDiscount = new Regent.Windows.DataGridViewRegent();
            this.gvDiscount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbType = new Regent.Windows.GroupBoxRegent();
            this.seQHPrice = new Regent.Windows.SpinEditRegent();
            this.seQHDiscount = new Regent.Windows.SpinEditRegent();
            this.chkMDPrice = new Regent.Windows.CheckBoxRegent();
            this.chkMDDiscount = new Regent.Windows.CheckBoxRegent();
            this.chkPHPrice = new Regent.Windows.CheckBoxRegent();
            this.chkPHDiscount = new Regent.Windows.CheckBoxRegent();
            this.chkBHPrice = new Regent.Windows.CheckBoxRegent();
            this.chkBHDiscount = new Regent.Windows.CheckBoxRegent();
            this.chkQHPrice = new Regent.Windows.CheckBoxRegent();
            this.chkQHDiscount = new Regent.Windows.CheckBoxRegent();
            this.rdoByPrice = new Regent.Windows.RadioButtonRegent();
            this.seBHPrice = new Regent.Windows.SpinEditRegent();
            this.rdoByDiscount = new Regent.Windows.RadioButtonRegent();
            this.seMDPrice = new Regent.Windows.SpinEditRegent();
            this.seBHDiscount = new Regent.Windows.SpinEditRegent();
            this.sePHPrice = new Regent.Windows.SpinEditRegent();
            this.seMDDiscount = new Regent.Windows.SpinEditRegent();
            this.sePHDiscount = new Regent.Windows.SpinEditRegent();
            this.gbCondition = new Regent.Windows.GroupBoxRegent();
            this.seDecimal = new Regent.Windows.SpinEditRegent();
            this.lblDecimal = new Regent.Windows.LabelRegent();
            this.lblLapseDate = new Regent.Windows.LabelRegent();
            this.lblTakeEffectDate = new Regent.Windows.LabelRegent();
            this.deLapseDate = new Regent.Windows.DateEditRegent();
            this.deTakeEffectDate = new Regent.Windows.DateEditRegent();
            this.dgPrice2 = new Regent.Windows.DataGridViewRegent();
            this.gvPrice2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpSpecial = new DevExpress.XtraTab.XtraTabPage();
            this.dgPrice = new Regent.Windows.DataGridViewRegent();
            this.gvPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgCustomer = new Regent.Windows.DataGridViewRegent();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).BeginInit();
            this.tabControlRegent1.SuspendLayout();
            this.tpCustomer.SuspendLayout();
            this.tpGoods.SuspendLayout();
            this.tpType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbType)).BeginInit();
            this.gbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seQHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMDPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMDDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMDPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePHPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMDDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePHDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCondition)).BeginInit();
            this.gbCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice2)).BeginInit();
            this.tpSpecial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "071.gif");
            this.imageList1.Images.SetKeyName(1, "151.gif");
            this.imageList1.Images.SetKeyName(2, "241.gif");
            this.imageList1.Images.SetKeyName(3, "221.gif");
            this.imageList1.Images.SetKeyName(4, "qr1.gif");
            this.imageList1.Images.SetKeyName(5, "261.gif");
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(593, 527);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "";
            this.btnOK.Text = "统计(&S)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(689, 527);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "取消(&C)";
            // 
            // tabControlRegent1
            // 
            this.tabControlRegent1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlRegent1.Location = new System.Drawing.Point(1, 2);
            this.tabControlRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlRegent1.Name = "tabControlRegent1";
            this.tabControlRegent1.SelectedTabPage = this.tpCustomer;
            this.tabControlRegent1.Size = new System.Drawing.Size(793, 514);
            this.tabControlRegent1.TabIndex = 3;
            this.tabControlRegent1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCustomer,
            this.tpGoods,
            this.tpType,
            this.tpSpecial});
            this.tabControlRegent1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControlRegent1_SelectedPageChanging);
            // 
            // tpCustomer
            // 
            this.tpCustomer.Controls.Add(this.bteCustomer);
            this.tpCustomer.Controls.Add(this.lblCustomer);
            this.tpCustomer.Name = "tpCustomer";
            this.tpCustomer.Size = new System.Drawing.Size(787, 485);
            this.tpCustomer.Text = "1-渠道限定";
            // 
            // bteCustomer
            // 
            this.bteCustomer.AllowShutOut = false;
            this.bteCustomer.Caption = "渠道条件选择";
            this.bteCustomer.EnterMoveNextControl = true;
            this.bteCustomer.FormSelect = null;
            this.bteCustomer.IsSingleSelect = false;
            this.bteCustomer.Location = new System.Drawing.Point(71, 15);
            this.bteCustomer.Name = "bteCustomer";
            this.bteCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteCustomer.Size = new System.Drawing.Size(613, 20);
            this.bteCustomer.TabIndex = 28;
            this.bteCustomer.ToolTipTitle = "条件";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(34, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(31, 14);
            this.lblCustomer.TabIndex = 1;
            this.lblCustomer.Text = "渠道";
            // 
            // tpGoods
            // 
            this.tpGoods.Controls.Add(this.bteGoods);
            this.tpGoods.Controls.Add(this.labelRegent1);
            this.tpGoods.Name = "tpGoods";
            this.tpGoods.Size = new System.Drawing.Size(787, 485);
            this.tpGoods.Text = "2-货品限定";
            // 
            // bteGoods
            // 
            this.bteGoods.AllowShutOut = false;
            this.bteGoods.Caption = "货品条件选择";
            this.bteGoods.EnterMoveNextControl = true;
            this.bteGoods.FormSelect = null;
            this.bteGoods.IsSingleSelect = false;
            this.bteGoods.Location = new System.Drawing.Point(66, 16);
            this.bteGoods.Name = "bteGoods";
            this.bteGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteGoods.Size = new System.Drawing.Size(613, 20);
            this.bteGoods.TabIndex = 27;
            this.bteGoods.ToolTipTitle = "条件";
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(29, 19);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(31, 14);
            this.labelRegent1.TabIndex = 3;
            this.labelRegent1.Text = "货号";
            // 
            // tpType
            // 
            this.tpType.Controls.Add(this.dgDiscount);
            this.tpType.Controls.Add(this.gbType);
            this.tpType.Controls.Add(this.gbCondition);
            this.tpType.Controls.Add(this.dgPrice2);
            this.tpType.Name = "tpType";
            this.tpType.Size = new System.Drawing.Size(784, 482);
            this.tpType.Text = "3-调价方式";
            // 
            // dgDiscount
            // 
            this.dgDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDiscount.Location = new System.Drawing.Point(229, 8);
            this.dgDiscount.MainView = this.gvDiscount;
            this.dgDiscount.Name = "dgDiscount";
            this.dgDiscount.Size = new System.Drawing.Size(552, 471);
            this.dgDiscount.TabIndex = 7;
            this.dgDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscount});
            // 
            // gvDiscount
            // 
            this.gvDiscount.GridControl = this.dgDiscount;
            this.gvDiscount.IndicatorWidth = 10;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvDiscount.OptionsCustomization.AllowFilter = false;
            this.gvDiscount.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDiscount_ValidatingEditor);
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.seQHPrice);
            this.gbType.Controls.Add(this.seQHDiscount);
            this.gbType.Controls.Add(this.chkMDPrice);
            this.gbType.Controls.Add(this.chkMDDiscount);
            this.gbType.Controls.Add(this.chkPHPrice);
            this.gbType.Controls.Add(this.chkPHDiscount);
            this.gbType.Controls.Add(this.chkBHPrice);
            this.gbType.Controls.Add(this.chkBHDiscount);
            this.gbType.Controls.Add(this.chkQHPrice);
            this.gbType.Controls.Add(this.chkQHDiscount);
            this.gbType.Controls.Add(this.rdoByPrice);
            this.gbType.Controls.Add(this.seBHPrice);
            this.gbType.Controls.Add(this.rdoByDiscount);
            this.gbType.Controls.Add(this.seMDPrice);
            this.gbType.Controls.Add(this.seBHDiscount);
            this.gbType.Controls.Add(this.sePHPrice);
            this.gbType.Controls.Add(this.seMDDiscount);
            this.gbType.Controls.Add(this.sePHDiscount);
            this.gbType.Location = new System.Drawing.Point(8, 126);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(215, 299);
            this.gbType.TabIndex = 0;
            this.gbType.Text = "调价方式";
            // 
            // seQHPrice
            // 
            this.seQHPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQHPrice.Enabled = false;
            this.seQHPrice.EnterMoveNextControl = true;
            this.seQHPrice.Location = new System.Drawing.Point(108, 188);
            this.seQHPrice.Name = "seQHPrice";
            this.seQHPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seQHPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seQHPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seQHPrice.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seQHPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seQHPrice.Size = new System.Drawing.Size(100, 21);
            this.seQHPrice.TabIndex = 4;
            this.seQHPrice.Validated += new System.EventHandler(this.seQHPrice_Validated);
            // 
            // seQHDiscount
            // 
            this.seQHDiscount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seQHDiscount.Enabled = false;
            this.seQHDiscount.EnterMoveNextControl = true;
            this.seQHDiscount.Location = new System.Drawing.Point(108, 46);
            this.seQHDiscount.Name = "seQHDiscount";
            this.seQHDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.seQHDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seQHDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seQHDiscount.Properties.DisplayFormat.FormatString = "0.0000";
            this.seQHDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seQHDiscount.Properties.EditFormat.FormatString = "0.0000";
            this.seQHDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seQHDiscount.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seQHDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seQHDiscount.Size = new System.Drawing.Size(100, 21);
            this.seQHDiscount.TabIndex = 0;
            this.seQHDiscount.Validated += new System.EventHandler(this.seQHDiscount_Validated);
            // 
            // chkMDPrice
            // 
            this.chkMDPrice.Enabled = false;
            this.chkMDPrice.Location = new System.Drawing.Point(10, 270);
            this.chkMDPrice.Name = "chkMDPrice";
            this.chkMDPrice.Properties.AutoWidth = true;
            this.chkMDPrice.Properties.Caption = "买断统一价格";
            this.chkMDPrice.Size = new System.Drawing.Size(95, 19);
            this.chkMDPrice.TabIndex = 17;
            this.chkMDPrice.CheckedChanged += new System.EventHandler(this.chkMDPrice_CheckedChanged);
            // 
            // chkMDDiscount
            // 
            this.chkMDDiscount.Location = new System.Drawing.Point(10, 128);
            this.chkMDDiscount.Name = "chkMDDiscount";
            this.chkMDDiscount.Properties.AutoWidth = true;
            this.chkMDDiscount.Properties.Caption = "买断统一折扣";
            this.chkMDDiscount.Size = new System.Drawing.Size(95, 19);
            this.chkMDDiscount.TabIndex = 12;
            this.chkMDDiscount.CheckedChanged += new System.EventHandler(this.chkMDDiscount_CheckedChanged);
            // 
            // chkPHPrice
            // 
            this.chkPHPrice.Enabled = false;
            this.chkPHPrice.Location = new System.Drawing.Point(10, 243);
            this.chkPHPrice.Name = "chkPHPrice";
            this.chkPHPrice.Properties.AutoWidth = true;
            this.chkPHPrice.Properties.Caption = "铺货统一价格";
            this.chkPHPrice.Size = new System.Drawing.Size(95, 19);
            this.chkPHPrice.TabIndex = 16;
            this.chkPHPrice.CheckedChanged += new System.EventHandler(this.chkPHPrice_CheckedChanged);
            // 
            // chkPHDiscount
            // 
            this.chkPHDiscount.Location = new System.Drawing.Point(10, 101);
            this.chkPHDiscount.Name = "chkPHDiscount";
            this.chkPHDiscount.Properties.AutoWidth = true;
            this.chkPHDiscount.Properties.Caption = "铺货统一折扣";
            this.chkPHDiscount.Size = new System.Drawing.Size(95, 19);
            this.chkPHDiscount.TabIndex = 11;
            this.chkPHDiscount.CheckedChanged += new System.EventHandler(this.chkPHDiscount_CheckedChanged);
            // 
            // chkBHPrice
            // 
            this.chkBHPrice.Enabled = false;
            this.chkBHPrice.Location = new System.Drawing.Point(10, 216);
            this.chkBHPrice.Name = "chkBHPrice";
            this.chkBHPrice.Properties.AutoWidth = true;
            this.chkBHPrice.Properties.Caption = "补货统一价格";
            this.chkBHPrice.Size = new System.Drawing.Size(95, 19);
            this.chkBHPrice.TabIndex = 15;
            this.chkBHPrice.CheckedChanged += new System.EventHandler(this.chkBHPrice_CheckedChanged);
            // 
            // chkBHDiscount
            // 
            this.chkBHDiscount.Location = new System.Drawing.Point(10, 74);
            this.chkBHDiscount.Name = "chkBHDiscount";
            this.chkBHDiscount.Properties.AutoWidth = true;
            this.chkBHDiscount.Properties.Caption = "补货统一折扣";
            this.chkBHDiscount.Size = new System.Drawing.Size(95, 19);
            this.chkBHDiscount.TabIndex = 10;
            this.chkBHDiscount.CheckedChanged += new System.EventHandler(this.chkBHDiscount_CheckedChanged);
            // 
            // chkQHPrice
            // 
            this.chkQHPrice.Enabled = false;
            this.chkQHPrice.Location = new System.Drawing.Point(10, 189);
            this.chkQHPrice.Name = "chkQHPrice";
            this.chkQHPrice.Properties.AutoWidth = true;
            this.chkQHPrice.Properties.Caption = "期货统一价格";
            this.chkQHPrice.Size = new System.Drawing.Size(95, 19);
            this.chkQHPrice.TabIndex = 14;
            this.chkQHPrice.CheckedChanged += new System.EventHandler(this.chkQHPrice_CheckedChanged);
            // 
            // chkQHDiscount
            // 
            this.chkQHDiscount.Location = new System.Drawing.Point(10, 47);
            this.chkQHDiscount.Name = "chkQHDiscount";
            this.chkQHDiscount.Properties.AutoWidth = true;
            this.chkQHDiscount.Properties.Caption = "期货统一折扣";
            this.chkQHDiscount.Size = new System.Drawing.Size(95, 19);
            this.chkQHDiscount.TabIndex = 9;
            this.chkQHDiscount.CheckedChanged += new System.EventHandler(this.chkQHDiscount_CheckedChanged);
            // 
            // rdoByPrice
            // 
            this.rdoByPrice.AutoSize = true;
            this.rdoByPrice.Location = new System.Drawing.Point(7, 166);
            this.rdoByPrice.Name = "rdoByPrice";
            this.rdoByPrice.Size = new System.Drawing.Size(61, 18);
            this.rdoByPrice.TabIndex = 13;
            this.rdoByPrice.Text = "按价格";
            this.rdoByPrice.UseVisualStyleBackColor = true;
            this.rdoByPrice.CheckedChanged += new System.EventHandler(this.rdoByPrice_CheckedChanged);
            // 
            // seBHPrice
            // 
            this.seBHPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBHPrice.Enabled = false;
            this.seBHPrice.EnterMoveNextControl = true;
            this.seBHPrice.Location = new System.Drawing.Point(108, 215);
            this.seBHPrice.Name = "seBHPrice";
            this.seBHPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seBHPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seBHPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seBHPrice.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seBHPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seBHPrice.Size = new System.Drawing.Size(100, 21);
            this.seBHPrice.TabIndex = 5;
            this.seBHPrice.Validated += new System.EventHandler(this.seBHPrice_Validated);
            // 
            // rdoByDiscount
            // 
            this.rdoByDiscount.AutoSize = true;
            this.rdoByDiscount.Checked = true;
            this.rdoByDiscount.Location = new System.Drawing.Point(7, 24);
            this.rdoByDiscount.Name = "rdoByDiscount";
            this.rdoByDiscount.Size = new System.Drawing.Size(61, 18);
            this.rdoByDiscount.TabIndex = 8;
            this.rdoByDiscount.TabStop = true;
            this.rdoByDiscount.Text = "按折扣";
            this.rdoByDiscount.UseVisualStyleBackColor = true;
            this.rdoByDiscount.CheckedChanged += new System.EventHandler(this.rdoByDiscount_CheckedChanged);
            // 
            // seMDPrice
            // 
            this.seMDPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMDPrice.Enabled = false;
            this.seMDPrice.EnterMoveNextControl = true;
            this.seMDPrice.Location = new System.Drawing.Point(108, 269);
            this.seMDPrice.Name = "seMDPrice";
            this.seMDPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seMDPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seMDPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seMDPrice.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seMDPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seMDPrice.Size = new System.Drawing.Size(100, 21);
            this.seMDPrice.TabIndex = 7;
            this.seMDPrice.Validated += new System.EventHandler(this.seMDPrice_Validated);
            // 
            // seBHDiscount
            // 
            this.seBHDiscount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBHDiscount.Enabled = false;
            this.seBHDiscount.EnterMoveNextControl = true;
            this.seBHDiscount.Location = new System.Drawing.Point(108, 73);
            this.seBHDiscount.Name = "seBHDiscount";
            this.seBHDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.seBHDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seBHDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seBHDiscount.Properties.DisplayFormat.FormatString = "0.0000";
            this.seBHDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seBHDiscount.Properties.EditFormat.FormatString = "0.0000";
            this.seBHDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seBHDiscount.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seBHDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seBHDiscount.Size = new System.Drawing.Size(100, 21);
            this.seBHDiscount.TabIndex = 1;
            this.seBHDiscount.Validated += new System.EventHandler(this.seBHDiscount_Validated);
            // 
            // sePHPrice
            // 
            this.sePHPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePHPrice.Enabled = false;
            this.sePHPrice.EnterMoveNextControl = true;
            this.sePHPrice.Location = new System.Drawing.Point(108, 242);
            this.sePHPrice.Name = "sePHPrice";
            this.sePHPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.sePHPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sePHPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.sePHPrice.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.sePHPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sePHPrice.Size = new System.Drawing.Size(100, 21);
            this.sePHPrice.TabIndex = 6;
            this.sePHPrice.Validated += new System.EventHandler(this.sePHPrice_Validated);
            // 
            // seMDDiscount
            // 
            this.seMDDiscount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seMDDiscount.Enabled = false;
            this.seMDDiscount.EnterMoveNextControl = true;
            this.seMDDiscount.Location = new System.Drawing.Point(108, 127);
            this.seMDDiscount.Name = "seMDDiscount";
            this.seMDDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.seMDDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seMDDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.seMDDiscount.Properties.DisplayFormat.FormatString = "0.0000";
            this.seMDDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMDDiscount.Properties.EditFormat.FormatString = "0.0000";
            this.seMDDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMDDiscount.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.seMDDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seMDDiscount.Size = new System.Drawing.Size(100, 21);
            this.seMDDiscount.TabIndex = 3;
            this.seMDDiscount.Validated += new System.EventHandler(this.seMDDiscount_Validated);
            // 
            // sePHDiscount
            // 
            this.sePHDiscount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sePHDiscount.Enabled = false;
            this.sePHDiscount.EnterMoveNextControl = true;
            this.sePHDiscount.Location = new System.Drawing.Point(108, 100);
            this.sePHDiscount.Name = "sePHDiscount";
            this.sePHDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.sePHDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sePHDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.sePHDiscount.Properties.DisplayFormat.FormatString = "0.0000";
            this.sePHDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sePHDiscount.Properties.EditFormat.FormatString = "0.0000";
            this.sePHDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.sePHDiscount.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.sePHDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sePHDiscount.Size = new System.Drawing.Size(100, 21);
            this.sePHDiscount.TabIndex = 2;
            this.sePHDiscount.Validated += new System.EventHandler(this.sePHDiscount_Validated);
            // 
            // gbCondition
            // 
            this.gbCondition.Controls.Add(this.seDecimal);
            this.gbCondition.Controls.Add(this.lblDecimal);
            this.gbCondition.Controls.Add(this.lblLapseDate);
            this.gbCondition.Controls.Add(this.lblTakeEffectDate);
            this.gbCondition.Controls.Add(this.deLapseDate);
            this.gbCondition.Controls.Add(this.deTakeEffectDate);
            this.gbCondition.Location = new System.Drawing.Point(8, 8);
            this.gbCondition.Name = "gbCondition";
            this.gbCondition.Size = new System.Drawing.Size(215, 112);
            this.gbCondition.TabIndex = 0;
            this.gbCondition.Text = "条件";
            // 
            // seDecimal
            // 
            this.seDecimal.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.seDecimal.EnterMoveNextControl = true;
            this.seDecimal.Location = new System.Drawing.Point(108, 83);
            this.seDecimal.Name = "seDecimal";
            this.seDecimal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDecimal.Properties.Mask.EditMask = "n0";
            this.seDecimal.Size = new System.Drawing.Size(100, 21);
            this.seDecimal.TabIndex = 2;
            // 
            // lblDecimal
            // 
            this.lblDecimal.BackColor = System.Drawing.Color.Transparent;
            this.lblDecimal.Location = new System.Drawing.Point(21, 86);
            this.lblDecimal.Name = "lblDecimal";
            this.lblDecimal.Size = new System.Drawing.Size(84, 14);
            this.lblDecimal.TabIndex = 1;
            this.lblDecimal.Text = "小数位";
            this.lblDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLapseDate
            // 
            this.lblLapseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLapseDate.Location = new System.Drawing.Point(21, 58);
            this.lblLapseDate.Name = "lblLapseDate";
            this.lblLapseDate.Size = new System.Drawing.Size(84, 14);
            this.lblLapseDate.TabIndex = 1;
            this.lblLapseDate.Text = "失效日期";
            this.lblLapseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTakeEffectDate
            // 
            this.lblTakeEffectDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTakeEffectDate.Location = new System.Drawing.Point(21, 31);
            this.lblTakeEffectDate.Name = "lblTakeEffectDate";
            this.lblTakeEffectDate.Size = new System.Drawing.Size(84, 14);
            this.lblTakeEffectDate.TabIndex = 1;
            this.lblTakeEffectDate.Text = "生效日期";
            this.lblTakeEffectDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deLapseDate
            // 
            this.deLapseDate.EditValue = null;
            this.deLapseDate.EnterMoveNextControl = true;
            this.deLapseDate.Location = new System.Drawing.Point(108, 55);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(100, 21);
            this.deLapseDate.TabIndex = 1;
            // 
            // deTakeEffectDate
            // 
            this.deTakeEffectDate.EditValue = null;
            this.deTakeEffectDate.EnterMoveNextControl = true;
            this.deTakeEffectDate.Location = new System.Drawing.Point(108, 28);
            this.deTakeEffectDate.Name = "deTakeEffectDate";
            this.deTakeEffectDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDate.Size = new System.Drawing.Size(100, 21);
            this.deTakeEffectDate.TabIndex = 0;
            // 
            // dgPrice2
            // 
            this.dgPrice2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPrice2.Location = new System.Drawing.Point(229, 8);
            this.dgPrice2.MainView = this.gvPrice2;
            this.dgPrice2.Name = "dgPrice2";
            this.dgPrice2.Size = new System.Drawing.Size(552, 471);
            this.dgPrice2.TabIndex = 7;
            this.dgPrice2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrice2});
            // 
            // gvPrice2
            // 
            this.gvPrice2.GridControl = this.dgPrice2;
            this.gvPrice2.IndicatorWidth = 10;
            this.gvPrice2.Name = "gvPrice2";
            this.gvPrice2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPrice2.OptionsCustomization.AllowFilter = false;
            this.gvPrice2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPrice2.OptionsView.ShowGroupPanel = false;
            this.gvPrice2.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPrice2_ValidatingEditor);
            // 
            // tpSpecial
            // 
            this.tpSpecial.Controls.Add(this.dgPrice);
            this.tpSpecial.Controls.Add(this.dgCustomer);
            this.tpSpecial.Name = "tpSpecial";
            this.tpSpecial.Size = new System.Drawing.Size(784, 482);
            this.tpSpecial.Text = "4-特殊修改";
            // 
            // dgPrice
            // 
            this.dgPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPrice.Location = new System.Drawing.Point(236, 8);
            this.dgPrice.MainView = this.gvPrice;
            this.dgPrice.Name = "dgPrice";
            this.dgPrice.Size = new System.Drawing.Size(548, 471);
            this.dgPrice.TabIndex = 8;
            this.dgPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrice});
            // 
            // gvPrice
            // 
            this.gvPrice.GridControl = this.dgPrice;
            this.gvPrice.IndicatorWidth = 10;
            this.gvPrice.Name = "gvPrice";
            this.gvPrice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPrice.OptionsCustomization.AllowFilter = false;
            this.gvPrice.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPrice.OptionsView.ShowGroupPanel = false;
            // 
            // dgCustomer
            // 
            this.dgCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgCustomer.Location = new System.Drawing.Point(3, 8);
            this.dgCustomer.MainView = this.gvCustomer;
            this.dgCustomer.Name = "dgCustomer";
            this.dgCustomer.Size = new System.Drawing.Size(227, 471);
            this.dgCustomer.TabIndex = 8;
            this.dgCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomer});
            // 
            // gvCustomer
            // 
            this.gvCustomer.GridControl = this.dgCustomer;
            this.gvCustomer.IndicatorWidth = 10;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsBehavior.Editable = false;
            this.gvCustomer.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvCustomer.OptionsCustomization.AllowFilter = false;
            this.gvCustomer.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomer_FocusedRowChanged);
            // 
            // FormPriceGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tabControlRegent1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormPriceGuide";
            this.Text = "价格调整向导";
            this.Load += new System.EventHandler(this.FormPriceGuide_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).EndInit();
            this.tabControlRegent1.ResumeLayout(false);
            this.tpCustomer.ResumeLayout(false);
            this.tpCustomer.PerformLayout();
            this.tpGoods.ResumeLayout(false);
            this.tpGoods.PerformLayout();
            this.tpType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbType)).EndInit();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seQHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMDPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMDDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMDPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePHPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMDDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePHDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCondition)).EndInit();
            this.gbCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDecimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice2)).EndInit();
            this.tpSpecial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ImageList imageList1;
        private Regent.Windows.ButtonRegent btnOK;
        private Regent.Windows.ButtonRegent btnCancel;
        private Regent.Windows.TabControlRegent tabControlRegent1;
        private DevExpress.XtraTab.XtraTabPage tpCustomer;
        private DevExpress.XtraTab.XtraTabPage tpGoods;
        private DevExpress.XtraTab.XtraTabPage tpType;
        private DevExpress.XtraTab.XtraTabPage tpSpecial;
        private Regent.Windows.LabelRegent lblCustomer;
        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.GroupBoxRegent gbCondition;
        private Regent.Windows.LabelRegent lblTakeEffectDate;
        private Regent.Windows.DateEditRegent deTakeEffectDate;
        private Regent.Windows.LabelRegent lblLapseDate;
        private Regent.Windows.DateEditRegent deLapseDate;
        private Regent.Windows.SpinEditRegent seDecimal;
        private Regent.Windows.LabelRegent lblDecimal;
        private Regent.Windows.GroupBoxRegent gbType;
        private Regent.Windows.SpinEditRegent sePHDiscount;
        private Regent.Windows.RadioButtonRegent rdoByDiscount;
        private Regent.Windows.SpinEditRegent seQHDiscount;
        private Regent.Windows.SpinEditRegent seBHDiscount;
        private Regent.Windows.SpinEditRegent seMDDiscount;
        private Regent.Windows.CheckBoxRegent chkQHDiscount;
        private Regent.Windows.SpinEditRegent seQHPrice;
        private Regent.Windows.CheckBoxRegent chkMDPrice;
        private Regent.Windows.CheckBoxRegent chkMDDiscount;
        private Regent.Windows.CheckBoxRegent chkPHPrice;
        private Regent.Windows.CheckBoxRegent chkPHDiscount;
        private Regent.Windows.CheckBoxRegent chkBHPrice;
        private Regent.Windows.CheckBoxRegent chkBHDiscount;
        private Regent.Windows.CheckBoxRegent chkQHPrice;
        private Regent.Windows.RadioButtonRegent rdoByPrice;
        private Regent.Windows.SpinEditRegent seBHPrice;
        private Regent.Windows.SpinEditRegent seMDPrice;
        private Regent.Windows.SpinEditRegent sePHPrice;
        private Regent.Windows.DataGridViewRegent dgDiscount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiscount;
        private Regent.Windows.DataGridViewRegent dgPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrice;
        private Regent.Windows.DataGridViewRegent dgCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private Regent.Windows.DataGridViewRegent dgPrice2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrice2;
        private Torvoza.Eip.Controls.ButtonEditSelect bteCustomer;
        private Torvoza.Eip.Controls.ButtonEditSelect bteGoods;

    }
}
