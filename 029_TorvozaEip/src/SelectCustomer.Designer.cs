namespace Torvoza.Eip
{
    partial class SelectCustomer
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
            this.bteRegion = new Regent.Windows.ButtonEditRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.bteGroup = new Regent.Windows.ButtonEditRegent();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.bteMathod = new Regent.Windows.ButtonEditRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.bteCity = new Regent.Windows.ButtonEditRegent();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.bteFictitiousPerson = new Regent.Windows.ButtonEditRegent();
            this.labelRegent6 = new Regent.Windows.LabelRegent();
            this.bteSort = new Regent.Windows.ButtonEditRegent();
            this.labelRegent7 = new Regent.Windows.LabelRegent();
            this.bteCompany = new Regent.Windows.ButtonEditRegent();
            this.labelRegent8 = new Regent.Windows.LabelRegent();
            this.bteRepOffice = new Regent.Windows.ButtonEditRegent();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.pemCustomer = new Regent.Report.Component.PopupEditM2();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelRegent9 = new Regent.Windows.LabelRegent();
            this.bteVipGroup = new Regent.Windows.ButtonEditRegent();
            ((System.ComponentModel.ISupportInitialize)(this.bteRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMathod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFictitiousPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRepOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVipGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bteRegion
            // 
            this.bteRegion.EnterMoveNextControl = true;
            this.bteRegion.Location = new System.Drawing.Point(78, 12);
            this.bteRegion.Name = "bteRegion";
            this.bteRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteRegion.Properties.ReadOnly = true;
            this.bteRegion.Size = new System.Drawing.Size(341, 21);
            this.bteRegion.TabIndex = 0;
            this.bteRegion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteRegion_ButtonClick);
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(40, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(35, 14);
            this.labelRegent1.TabIndex = 1;
            this.labelRegent1.Text = "区域:";
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Location = new System.Drawing.Point(52, 42);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(23, 14);
            this.labelRegent2.TabIndex = 1;
            this.labelRegent2.Text = "组:";
            // 
            // bteGroup
            // 
            this.bteGroup.EnterMoveNextControl = true;
            this.bteGroup.Location = new System.Drawing.Point(78, 39);
            this.bteGroup.Name = "bteGroup";
            this.bteGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteGroup.Properties.ReadOnly = true;
            this.bteGroup.Size = new System.Drawing.Size(341, 21);
            this.bteGroup.TabIndex = 1;
            this.bteGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteGroup_ButtonClick);
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Location = new System.Drawing.Point(16, 69);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(59, 14);
            this.labelRegent3.TabIndex = 1;
            this.labelRegent3.Tag = "";
            this.labelRegent3.Text = "经营方式:";
            // 
            // bteMathod
            // 
            this.bteMathod.EnterMoveNextControl = true;
            this.bteMathod.Location = new System.Drawing.Point(78, 66);
            this.bteMathod.Name = "bteMathod";
            this.bteMathod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteMathod.Properties.ReadOnly = true;
            this.bteMathod.Size = new System.Drawing.Size(341, 21);
            this.bteMathod.TabIndex = 2;
            this.bteMathod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMathod_ButtonClick);
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Location = new System.Drawing.Point(40, 96);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(35, 14);
            this.labelRegent4.TabIndex = 1;
            this.labelRegent4.Text = "城市:";
            // 
            // bteCity
            // 
            this.bteCity.EnterMoveNextControl = true;
            this.bteCity.Location = new System.Drawing.Point(78, 93);
            this.bteCity.Name = "bteCity";
            this.bteCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteCity.Properties.ReadOnly = true;
            this.bteCity.Size = new System.Drawing.Size(341, 21);
            this.bteCity.TabIndex = 3;
            this.bteCity.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteCity_ButtonClick);
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.Location = new System.Drawing.Point(40, 123);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(35, 14);
            this.labelRegent5.TabIndex = 1;
            this.labelRegent5.Text = "法人:";
            // 
            // bteFictitiousPerson
            // 
            this.bteFictitiousPerson.EnterMoveNextControl = true;
            this.bteFictitiousPerson.Location = new System.Drawing.Point(78, 120);
            this.bteFictitiousPerson.Name = "bteFictitiousPerson";
            this.bteFictitiousPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteFictitiousPerson.Properties.ReadOnly = true;
            this.bteFictitiousPerson.Size = new System.Drawing.Size(341, 21);
            this.bteFictitiousPerson.TabIndex = 4;
            this.bteFictitiousPerson.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteFictitiousPerson_ButtonClick);
            // 
            // labelRegent6
            // 
            this.labelRegent6.AutoSize = true;
            this.labelRegent6.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent6.Location = new System.Drawing.Point(40, 150);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.Size = new System.Drawing.Size(35, 14);
            this.labelRegent6.TabIndex = 1;
            this.labelRegent6.Text = "类别:";
            // 
            // bteSort
            // 
            this.bteSort.EnterMoveNextControl = true;
            this.bteSort.Location = new System.Drawing.Point(78, 147);
            this.bteSort.Name = "bteSort";
            this.bteSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteSort.Properties.ReadOnly = true;
            this.bteSort.Size = new System.Drawing.Size(341, 21);
            this.bteSort.TabIndex = 5;
            this.bteSort.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSort_ButtonClick);
            // 
            // labelRegent7
            // 
            this.labelRegent7.AutoSize = true;
            this.labelRegent7.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent7.Location = new System.Drawing.Point(40, 177);
            this.labelRegent7.Name = "labelRegent7";
            this.labelRegent7.Size = new System.Drawing.Size(35, 14);
            this.labelRegent7.TabIndex = 1;
            this.labelRegent7.Text = "公司:";
            // 
            // bteCompany
            // 
            this.bteCompany.EnterMoveNextControl = true;
            this.bteCompany.Location = new System.Drawing.Point(78, 174);
            this.bteCompany.Name = "bteCompany";
            this.bteCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteCompany.Properties.ReadOnly = true;
            this.bteCompany.Size = new System.Drawing.Size(341, 21);
            this.bteCompany.TabIndex = 6;
            this.bteCompany.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteCompany_ButtonClick);
            // 
            // labelRegent8
            // 
            this.labelRegent8.AutoSize = true;
            this.labelRegent8.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent8.Location = new System.Drawing.Point(28, 204);
            this.labelRegent8.Name = "labelRegent8";
            this.labelRegent8.Size = new System.Drawing.Size(47, 14);
            this.labelRegent8.TabIndex = 1;
            this.labelRegent8.Text = "办事处:";
            // 
            // bteRepOffice
            // 
            this.bteRepOffice.EnterMoveNextControl = true;
            this.bteRepOffice.Location = new System.Drawing.Point(78, 201);
            this.bteRepOffice.Name = "bteRepOffice";
            this.bteRepOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteRepOffice.Properties.ReadOnly = true;
            this.bteRepOffice.Size = new System.Drawing.Size(341, 21);
            this.bteRepOffice.TabIndex = 7;
            this.bteRepOffice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteRepOffice_ButtonClick);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(40, 253);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(35, 14);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "渠道:";
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = default(Regent.Report.Define.ReportHelper.DataValueType);
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = true;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(78, 252);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(341, 21);
            this.pemCustomer.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(302, 293);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 30);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelRegent9
            // 
            this.labelRegent9.AutoSize = true;
            this.labelRegent9.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent9.Location = new System.Drawing.Point(4, 229);
            this.labelRegent9.Name = "labelRegent9";
            this.labelRegent9.Size = new System.Drawing.Size(71, 14);
            this.labelRegent9.TabIndex = 1;
            this.labelRegent9.Text = "会员使用组:";
            // 
            // bteVipGroup
            // 
            this.bteVipGroup.EnterMoveNextControl = true;
            this.bteVipGroup.Location = new System.Drawing.Point(78, 226);
            this.bteVipGroup.Name = "bteVipGroup";
            this.bteVipGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.bteVipGroup.Properties.ReadOnly = true;
            this.bteVipGroup.Size = new System.Drawing.Size(341, 21);
            this.bteVipGroup.TabIndex = 7;
            this.bteVipGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteVipGroup_ButtonClick);
            // 
            // SelectCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 332);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.pemCustomer);
            this.Controls.Add(this.bteVipGroup);
            this.Controls.Add(this.bteRepOffice);
            this.Controls.Add(this.labelRegent9);
            this.Controls.Add(this.bteCity);
            this.Controls.Add(this.labelRegent8);
            this.Controls.Add(this.labelRegent4);
            this.Controls.Add(this.bteCompany);
            this.Controls.Add(this.bteMathod);
            this.Controls.Add(this.labelRegent7);
            this.Controls.Add(this.labelRegent3);
            this.Controls.Add(this.bteSort);
            this.Controls.Add(this.bteGroup);
            this.Controls.Add(this.labelRegent6);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.bteFictitiousPerson);
            this.Controls.Add(this.labelRegent5);
            this.Controls.Add(this.bteRegion);
            this.Controls.Add(this.labelRegent1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "SelectCustomer";
            this.Text = "选择渠道条件";
            this.Load += new System.EventHandler(this.SelectCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bteRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMathod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFictitiousPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRepOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVipGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Regent.Windows.ButtonEditRegent bteRegion;
        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.ButtonEditRegent bteGroup;
        private Regent.Windows.LabelRegent labelRegent3;
        private Regent.Windows.ButtonEditRegent bteMathod;
        private Regent.Windows.LabelRegent labelRegent4;
        private Regent.Windows.ButtonEditRegent bteCity;
        private Regent.Windows.LabelRegent labelRegent5;
        private Regent.Windows.ButtonEditRegent bteFictitiousPerson;
        private Regent.Windows.LabelRegent labelRegent6;
        private Regent.Windows.ButtonEditRegent bteSort;
        private Regent.Windows.LabelRegent labelRegent7;
        private Regent.Windows.ButtonEditRegent bteCompany;
        private Regent.Windows.LabelRegent labelRegent8;
        private Regent.Windows.ButtonEditRegent bteRepOffice;
        private Regent.Windows.LabelRegent lblCustomer;
        private Regent.Report.Component.PopupEditM2 pemCustomer;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Regent.Windows.LabelRegent labelRegent9;
        private Regent.Windows.ButtonEditRegent bteVipGroup;
    }
}
