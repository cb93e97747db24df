namespace Torvoza.Brineren.OrdersProcess
{
    partial class frmJITXChangeWarhouse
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtRetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOldWareHouse = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEorderID = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVendorID = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOldKsWarehouse = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCooperationNo = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new System.Windows.Forms.Label();
            this.selNewWarehouse = new Torvoza.Controls.SelectControl();
            this.lblNewKsWarehouse = new System.Windows.Forms.Label();
            this.txtNewKsWarehouse = new DevExpress.XtraEditors.TextEdit();
            this.cboReason = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldWareHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEorderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldKsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selNewWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewKsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRetailOrderID
            // 
            this.txtRetailOrderID.Location = new System.Drawing.Point(82, 12);
            this.txtRetailOrderID.Name = "txtRetailOrderID";
            this.txtRetailOrderID.Properties.ReadOnly = true;
            this.txtRetailOrderID.Size = new System.Drawing.Size(159, 20);
            this.txtRetailOrderID.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 33;
            this.label3.Text = "零售订单号";
            // 
            // txtOldWareHouse
            // 
            this.txtOldWareHouse.Location = new System.Drawing.Point(82, 53);
            this.txtOldWareHouse.Name = "txtOldWareHouse";
            this.txtOldWareHouse.Properties.ReadOnly = true;
            this.txtOldWareHouse.Size = new System.Drawing.Size(159, 20);
            this.txtOldWareHouse.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "原发货仓";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(559, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "改仓原因";
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(714, 211);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 38;
            this.btnCreate.Text = "提交申请(&A)";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(267, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 14);
            this.label11.TabIndex = 46;
            this.label11.Text = "线上订单号";
            // 
            // txtEorderID
            // 
            this.txtEorderID.Location = new System.Drawing.Point(340, 12);
            this.txtEorderID.Name = "txtEorderID";
            this.txtEorderID.Properties.ReadOnly = true;
            this.txtEorderID.Size = new System.Drawing.Size(179, 20);
            this.txtEorderID.TabIndex = 45;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(559, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "供应商ID";
            // 
            // txtVendorID
            // 
            this.txtVendorID.Location = new System.Drawing.Point(620, 12);
            this.txtVendorID.Name = "txtVendorID";
            this.txtVendorID.Properties.ReadOnly = true;
            this.txtVendorID.Size = new System.Drawing.Size(169, 20);
            this.txtVendorID.TabIndex = 47;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(267, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 14);
            this.label13.TabIndex = 50;
            this.label13.Text = "原发货单位";
            // 
            // txtOldKsWarehouse
            // 
            this.txtOldKsWarehouse.Location = new System.Drawing.Point(340, 53);
            this.txtOldKsWarehouse.Name = "txtOldKsWarehouse";
            this.txtOldKsWarehouse.Properties.ReadOnly = true;
            this.txtOldKsWarehouse.Size = new System.Drawing.Size(178, 20);
            this.txtOldKsWarehouse.TabIndex = 49;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(535, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 14);
            this.label14.TabIndex = 52;
            this.label14.Text = "常态合作编码";
            // 
            // txtCooperationNo
            // 
            this.txtCooperationNo.Location = new System.Drawing.Point(620, 53);
            this.txtCooperationNo.Name = "txtCooperationNo";
            this.txtCooperationNo.Properties.ReadOnly = true;
            this.txtCooperationNo.Size = new System.Drawing.Size(169, 20);
            this.txtCooperationNo.TabIndex = 51;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(82, 139);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(707, 58);
            this.txtRemark.TabIndex = 54;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 141);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "备注";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 14);
            this.label15.TabIndex = 55;
            this.label15.Text = "新发货仓";
            // 
            // selNewWarehouse
            // 
            this.selNewWarehouse.CurrentRow = null;
            this.selNewWarehouse.DataSource = null;
            this.selNewWarehouse.Display = "";
            this.selNewWarehouse.DisplayMember = "";
            this.selNewWarehouse.EditValue = "";
            this.selNewWarehouse.Location = new System.Drawing.Point(82, 97);
            this.selNewWarehouse.Name = "selNewWarehouse";
            this.selNewWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, true)});
            this.selNewWarehouse.Properties.ReadOnly = true;
            this.selNewWarehouse.Separator = "/";
            this.selNewWarehouse.Size = new System.Drawing.Size(159, 20);
            this.selNewWarehouse.TabIndex = 0;
            this.selNewWarehouse.Value = "";
            this.selNewWarehouse.ValueMember = "";
            this.selNewWarehouse.EditValueChanged += new System.EventHandler(this.selNewWarehouse_EditValueChanged);
            // 
            // lblNewKsWarehouse
            // 
            this.lblNewKsWarehouse.AutoSize = true;
            this.lblNewKsWarehouse.Location = new System.Drawing.Point(268, 100);
            this.lblNewKsWarehouse.Name = "lblNewKsWarehouse";
            this.lblNewKsWarehouse.Size = new System.Drawing.Size(67, 14);
            this.lblNewKsWarehouse.TabIndex = 57;
            this.lblNewKsWarehouse.Text = "新发货单位";
            // 
            // txtNewKsWarehouse
            // 
            this.txtNewKsWarehouse.Location = new System.Drawing.Point(341, 97);
            this.txtNewKsWarehouse.Name = "txtNewKsWarehouse";
            this.txtNewKsWarehouse.Properties.ReadOnly = true;
            this.txtNewKsWarehouse.Size = new System.Drawing.Size(178, 20);
            this.txtNewKsWarehouse.TabIndex = 56;
            // 
            // cboReason
            // 
            this.cboReason.Location = new System.Drawing.Point(620, 96);
            this.cboReason.Name = "cboReason";
            this.cboReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReason.Properties.Items.AddRange(new object[] {
            "",
            "1001: 原仓缺货改仓",
            "1002: 系统错判改仓",
            "1003: 新增仓库改仓"});
            this.cboReason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReason.Size = new System.Drawing.Size(169, 20);
            this.cboReason.TabIndex = 58;
            // 
            // frmJITXChangeWarhouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 247);
            this.Controls.Add(this.cboReason);
            this.Controls.Add(this.lblNewKsWarehouse);
            this.Controls.Add(this.txtNewKsWarehouse);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCooperationNo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtOldKsWarehouse);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtVendorID);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEorderID);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRetailOrderID);
            this.Controls.Add(this.txtOldWareHouse);
            this.Controls.Add(this.selNewWarehouse);
            this.MaximizeBox = false;
            this.Name = "frmJITXChangeWarhouse";
            this.Text = "JITX订单改仓";
            this.Load += new System.EventHandler(this.frmJITXChangeWarhouse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEorderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldKsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCooperationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selNewWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewKsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtOldWareHouse;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtEorderID;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtVendorID;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtOldKsWarehouse;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtCooperationNo;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label15;
        private Torvoza.Controls.SelectControl selNewWarehouse;
        private System.Windows.Forms.Label lblNewKsWarehouse;
        private DevExpress.XtraEditors.TextEdit txtNewKsWarehouse;
        private DevExpress.XtraEditors.ComboBoxEdit cboReason;
    }
}
