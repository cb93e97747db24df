namespace Torvoza.Eip
{
    partial class SelectGoods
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
            this.bteBrand = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent1 = new DevExpress.XtraEditors.LabelControl();
            this.labelRegent2 = new DevExpress.XtraEditors.LabelControl();
            this.bteCategory = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent3 = new DevExpress.XtraEditors.LabelControl();
            this.bteRange = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent4 = new DevExpress.XtraEditors.LabelControl();
            this.btePattern = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent5 = new DevExpress.XtraEditors.LabelControl();
            this.bteItem = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent6 = new DevExpress.XtraEditors.LabelControl();
            this.bteAuthorisation = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent7 = new DevExpress.XtraEditors.LabelControl();
            this.bteMaterial = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent8 = new DevExpress.XtraEditors.LabelControl();
            this.bteSeason = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelRegent9 = new DevExpress.XtraEditors.LabelControl();
            this.bteSex = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent10 = new DevExpress.XtraEditors.LabelControl();
            this.bteUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent11 = new DevExpress.XtraEditors.LabelControl();
            this.bteSupplier = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent12 = new DevExpress.XtraEditors.LabelControl();
            this.labelRegent13 = new DevExpress.XtraEditors.LabelControl();
            this.bteYear = new DevExpress.XtraEditors.ButtonEdit();
            this.bteNewOld = new DevExpress.XtraEditors.ButtonEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bteBrand
            // 
            this.bteBrand.EnterMoveNextControl = true;
            this.bteBrand.Location = new System.Drawing.Point(78, 12);
            this.bteBrand.Name = "bteBrand";
            this.bteBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteBrand.Properties.ReadOnly = true;
            this.bteBrand.Size = new System.Drawing.Size(341, 21);
            this.bteBrand.TabIndex = 0;
            this.bteBrand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBrand_ButtonClick);
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(37, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(35, 14);
            this.labelRegent1.TabIndex = 1;
            this.labelRegent1.Text = "品牌:";
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Location = new System.Drawing.Point(37, 42);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(35, 14);
            this.labelRegent2.TabIndex = 1;
            this.labelRegent2.Text = "类别:";
            // 
            // bteCategory
            // 
            this.bteCategory.EnterMoveNextControl = true;
            this.bteCategory.Location = new System.Drawing.Point(78, 39);
            this.bteCategory.Name = "bteCategory";
            this.bteCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteCategory.Properties.ReadOnly = true;
            this.bteCategory.Size = new System.Drawing.Size(341, 21);
            this.bteCategory.TabIndex = 1;
            this.bteCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteCategory_ButtonClick);
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Location = new System.Drawing.Point(37, 69);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(35, 14);
            this.labelRegent3.TabIndex = 1;
            this.labelRegent3.Tag = "";
            this.labelRegent3.Text = "系列:";
            // 
            // bteRange
            // 
            this.bteRange.EnterMoveNextControl = true;
            this.bteRange.Location = new System.Drawing.Point(78, 66);
            this.bteRange.Name = "bteRange";
            this.bteRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteRange.Properties.ReadOnly = true;
            this.bteRange.Size = new System.Drawing.Size(341, 21);
            this.bteRange.TabIndex = 2;
            this.bteRange.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteRange_ButtonClick);
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Location = new System.Drawing.Point(37, 96);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(35, 14);
            this.labelRegent4.TabIndex = 1;
            this.labelRegent4.Text = "款型:";
            // 
            // btePattern
            // 
            this.btePattern.EnterMoveNextControl = true;
            this.btePattern.Location = new System.Drawing.Point(78, 93);
            this.btePattern.Name = "btePattern";
            this.btePattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.btePattern.Properties.ReadOnly = true;
            this.btePattern.Size = new System.Drawing.Size(341, 21);
            this.btePattern.TabIndex = 3;
            this.btePattern.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btePattern_ButtonClick);
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.Location = new System.Drawing.Point(37, 123);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(35, 14);
            this.labelRegent5.TabIndex = 1;
            this.labelRegent5.Text = "项目:";
            // 
            // bteItem
            // 
            this.bteItem.EnterMoveNextControl = true;
            this.bteItem.Location = new System.Drawing.Point(78, 120);
            this.bteItem.Name = "bteItem";
            this.bteItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteItem.Properties.ReadOnly = true;
            this.bteItem.Size = new System.Drawing.Size(341, 21);
            this.bteItem.TabIndex = 4;
            this.bteItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteItem_ButtonClick);
            // 
            // labelRegent6
            // 
            this.labelRegent6.AutoSize = true;
            this.labelRegent6.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent6.Location = new System.Drawing.Point(37, 150);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.Size = new System.Drawing.Size(35, 14);
            this.labelRegent6.TabIndex = 1;
            this.labelRegent6.Text = "授权:";
            // 
            // bteAuthorisation
            // 
            this.bteAuthorisation.EnterMoveNextControl = true;
            this.bteAuthorisation.Location = new System.Drawing.Point(78, 147);
            this.bteAuthorisation.Name = "bteAuthorisation";
            this.bteAuthorisation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteAuthorisation.Properties.ReadOnly = true;
            this.bteAuthorisation.Size = new System.Drawing.Size(341, 21);
            this.bteAuthorisation.TabIndex = 5;
            this.bteAuthorisation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteAuthorisation_ButtonClick);
            // 
            // labelRegent7
            // 
            this.labelRegent7.AutoSize = true;
            this.labelRegent7.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent7.Location = new System.Drawing.Point(37, 177);
            this.labelRegent7.Name = "labelRegent7";
            this.labelRegent7.Size = new System.Drawing.Size(35, 14);
            this.labelRegent7.TabIndex = 1;
            this.labelRegent7.Text = "面料:";
            // 
            // bteMaterial
            // 
            this.bteMaterial.EnterMoveNextControl = true;
            this.bteMaterial.Location = new System.Drawing.Point(78, 174);
            this.bteMaterial.Name = "bteMaterial";
            this.bteMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteMaterial.Properties.ReadOnly = true;
            this.bteMaterial.Size = new System.Drawing.Size(341, 21);
            this.bteMaterial.TabIndex = 6;
            this.bteMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMaterial_ButtonClick);
            // 
            // labelRegent8
            // 
            this.labelRegent8.AutoSize = true;
            this.labelRegent8.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent8.Location = new System.Drawing.Point(37, 204);
            this.labelRegent8.Name = "labelRegent8";
            this.labelRegent8.Size = new System.Drawing.Size(35, 14);
            this.labelRegent8.TabIndex = 1;
            this.labelRegent8.Text = "季节:";
            // 
            // bteSeason
            // 
            this.bteSeason.EnterMoveNextControl = true;
            this.bteSeason.Location = new System.Drawing.Point(78, 201);
            this.bteSeason.Name = "bteSeason";
            this.bteSeason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteSeason.Properties.ReadOnly = true;
            this.bteSeason.Size = new System.Drawing.Size(341, 21);
            this.bteSeason.TabIndex = 7;
            this.bteSeason.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSeason_ButtonClick);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(37, 231);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(35, 14);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "年份:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(302, 417);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 30);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelRegent9
            // 
            this.labelRegent9.AutoSize = true;
            this.labelRegent9.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent9.Location = new System.Drawing.Point(37, 258);
            this.labelRegent9.Name = "labelRegent9";
            this.labelRegent9.Size = new System.Drawing.Size(35, 14);
            this.labelRegent9.TabIndex = 1;
            this.labelRegent9.Text = "性别:";
            // 
            // bteSex
            // 
            this.bteSex.EnterMoveNextControl = true;
            this.bteSex.Location = new System.Drawing.Point(78, 255);
            this.bteSex.Name = "bteSex";
            this.bteSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteSex.Properties.ReadOnly = true;
            this.bteSex.Size = new System.Drawing.Size(341, 21);
            this.bteSex.TabIndex = 9;
            this.bteSex.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSex_ButtonClick);
            // 
            // labelRegent10
            // 
            this.labelRegent10.AutoSize = true;
            this.labelRegent10.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent10.Location = new System.Drawing.Point(37, 285);
            this.labelRegent10.Name = "labelRegent10";
            this.labelRegent10.Size = new System.Drawing.Size(35, 14);
            this.labelRegent10.TabIndex = 1;
            this.labelRegent10.Text = "单位:";
            // 
            // bteUnit
            // 
            this.bteUnit.EnterMoveNextControl = true;
            this.bteUnit.Location = new System.Drawing.Point(78, 282);
            this.bteUnit.Name = "bteUnit";
            this.bteUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteUnit.Properties.ReadOnly = true;
            this.bteUnit.Size = new System.Drawing.Size(341, 21);
            this.bteUnit.TabIndex = 10;
            this.bteUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteUnit_ButtonClick);
            // 
            // labelRegent11
            // 
            this.labelRegent11.AutoSize = true;
            this.labelRegent11.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent11.Location = new System.Drawing.Point(25, 312);
            this.labelRegent11.Name = "labelRegent11";
            this.labelRegent11.Size = new System.Drawing.Size(47, 14);
            this.labelRegent11.TabIndex = 1;
            this.labelRegent11.Text = "供应商:";
            // 
            // bteSupplier
            // 
            this.bteSupplier.EnterMoveNextControl = true;
            this.bteSupplier.Location = new System.Drawing.Point(78, 309);
            this.bteSupplier.Name = "bteSupplier";
            this.bteSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteSupplier.Properties.ReadOnly = true;
            this.bteSupplier.Size = new System.Drawing.Size(341, 21);
            this.bteSupplier.TabIndex = 11;
            this.bteSupplier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSupplier_ButtonClick);
            // 
            // labelRegent12
            // 
            this.labelRegent12.AutoSize = true;
            this.labelRegent12.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent12.Location = new System.Drawing.Point(13, 339);
            this.labelRegent12.Name = "labelRegent12";
            this.labelRegent12.Size = new System.Drawing.Size(59, 14);
            this.labelRegent12.TabIndex = 3;
            this.labelRegent12.Text = "上市日期:";
            // 
            // labelRegent13
            // 
            this.labelRegent13.AutoSize = true;
            this.labelRegent13.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent13.Location = new System.Drawing.Point(37, 366);
            this.labelRegent13.Name = "labelRegent13";
            this.labelRegent13.Size = new System.Drawing.Size(35, 14);
            this.labelRegent13.TabIndex = 12;
            this.labelRegent13.Text = "货号:";
            // 
            // bteYear
            // 
            this.bteYear.EnterMoveNextControl = true;
            this.bteYear.Location = new System.Drawing.Point(78, 228);
            this.bteYear.Name = "bteYear";
            this.bteYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteYear.Properties.ReadOnly = true;
            this.bteYear.Size = new System.Drawing.Size(341, 21);
            this.bteYear.TabIndex = 8;
            this.bteYear.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteYear_ButtonClick);
            // 
            // bteNewOld
            // 
            this.bteNewOld.EnterMoveNextControl = true;
            this.bteNewOld.Location = new System.Drawing.Point(78, 336);
            this.bteNewOld.Name = "bteNewOld";
            this.bteNewOld.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteNewOld.Properties.ReadOnly = true;
            this.bteNewOld.Size = new System.Drawing.Size(341, 21);
            this.bteNewOld.TabIndex = 12;
            this.bteNewOld.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNewOld_ButtonClick);
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(78, 363);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(341, 21);
            this.bmsGoods.TabIndex = 28;
            // 
            // SelectGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 459);
            this.Controls.Add(this.bmsGoods);
            this.Controls.Add(this.labelRegent13);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.labelRegent12);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.bteNewOld);
            this.Controls.Add(this.bteSupplier);
            this.Controls.Add(this.bteSeason);
            this.Controls.Add(this.btePattern);
            this.Controls.Add(this.labelRegent11);
            this.Controls.Add(this.labelRegent8);
            this.Controls.Add(this.labelRegent4);
            this.Controls.Add(this.bteUnit);
            this.Controls.Add(this.bteMaterial);
            this.Controls.Add(this.bteRange);
            this.Controls.Add(this.labelRegent10);
            this.Controls.Add(this.labelRegent7);
            this.Controls.Add(this.labelRegent3);
            this.Controls.Add(this.bteYear);
            this.Controls.Add(this.bteSex);
            this.Controls.Add(this.bteAuthorisation);
            this.Controls.Add(this.labelRegent9);
            this.Controls.Add(this.bteCategory);
            this.Controls.Add(this.labelRegent6);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.bteItem);
            this.Controls.Add(this.labelRegent5);
            this.Controls.Add(this.bteBrand);
            this.Controls.Add(this.labelRegent1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "SelectGoods";
            this.Text = "选择货品条件";
            this.Load += new System.EventHandler(this.SelectGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.ButtonEdit bteBrand;
        private DevExpress.XtraEditors.LabelControl labelRegent1;
        private DevExpress.XtraEditors.LabelControl labelRegent2;
        private DevExpress.XtraEditors.ButtonEdit bteCategory;
        private DevExpress.XtraEditors.LabelControl labelRegent3;
        private DevExpress.XtraEditors.ButtonEdit bteRange;
        private DevExpress.XtraEditors.LabelControl labelRegent4;
        private DevExpress.XtraEditors.ButtonEdit btePattern;
        private DevExpress.XtraEditors.LabelControl labelRegent5;
        private DevExpress.XtraEditors.ButtonEdit bteItem;
        private DevExpress.XtraEditors.LabelControl labelRegent6;
        private DevExpress.XtraEditors.ButtonEdit bteAuthorisation;
        private DevExpress.XtraEditors.LabelControl labelRegent7;
        private DevExpress.XtraEditors.ButtonEdit bteMaterial;
        private DevExpress.XtraEditors.LabelControl labelRegent8;
        private DevExpress.XtraEditors.ButtonEdit bteSeason;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelRegent9;
        private DevExpress.XtraEditors.ButtonEdit bteSex;
        private DevExpress.XtraEditors.LabelControl labelRegent10;
        private DevExpress.XtraEditors.ButtonEdit bteUnit;
        private DevExpress.XtraEditors.LabelControl labelRegent11;
        private DevExpress.XtraEditors.ButtonEdit bteSupplier;
        private DevExpress.XtraEditors.LabelControl labelRegent12;
        private DevExpress.XtraEditors.LabelControl labelRegent13;
        private DevExpress.XtraEditors.ButtonEdit bteYear;
        private DevExpress.XtraEditors.ButtonEdit bteNewOld;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
    }
}
