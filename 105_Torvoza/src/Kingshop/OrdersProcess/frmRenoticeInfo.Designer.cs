namespace Torvoza.Kingshop.OrdersProcess
{
    partial class frmRenoticeInfo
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.selectCustomer = new Torvoza.Controls.SelectControl();
            this.selectWarehouse = new Torvoza.Controls.SelectControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciWarehouse_No = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReturnWay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReturnWarehouseRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtReturnWarehouseRemark = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWarehouse_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReturnWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReturnWarehouseRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnWarehouseRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 121);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(413, 44);
            this.panelControl1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(331, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioGroup1);
            this.layoutControl1.Controls.Add(this.selectCustomer);
            this.layoutControl1.Controls.Add(this.selectWarehouse);
            this.layoutControl1.Controls.Add(this.txtReturnWarehouseRemark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(413, 121);
            this.layoutControl1.TabIndex = 3;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(63, 12);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "退仓库"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "退店铺")});
            this.radioGroup1.Size = new System.Drawing.Size(338, 25);
            this.radioGroup1.StyleController = this.layoutControl1;
            this.radioGroup1.TabIndex = 2;
            // 
            // selectCustomer
            // 
            this.selectCustomer.CurrentRow = null;
            this.selectCustomer.DataSource = null;
            this.selectCustomer.Display = "";
            this.selectCustomer.DisplayMember = "";
            this.selectCustomer.EditValue = "";
            this.selectCustomer.Location = new System.Drawing.Point(63, 65);
            this.selectCustomer.Name = "selectCustomer";
            this.selectCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, false)});
            this.selectCustomer.Separator = "/";
            this.selectCustomer.Size = new System.Drawing.Size(338, 20);
            this.selectCustomer.StyleController = this.layoutControl1;
            this.selectCustomer.TabIndex = 5;
            this.selectCustomer.Value = "";
            this.selectCustomer.ValueMember = "";
            // 
            // selectWarehouse
            // 
            this.selectWarehouse.CurrentRow = null;
            this.selectWarehouse.DataSource = null;
            this.selectWarehouse.Display = "";
            this.selectWarehouse.DisplayMember = "";
            this.selectWarehouse.EditValue = "";
            this.selectWarehouse.Location = new System.Drawing.Point(63, 41);
            this.selectWarehouse.Name = "selectWarehouse";
            this.selectWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, false)});
            this.selectWarehouse.Separator = "/";
            this.selectWarehouse.Size = new System.Drawing.Size(338, 20);
            this.selectWarehouse.StyleController = this.layoutControl1;
            this.selectWarehouse.TabIndex = 4;
            this.selectWarehouse.Value = "";
            this.selectWarehouse.ValueMember = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciWarehouse_No,
            this.lciCustomer,
            this.lciReturnWay,
            this.lciReturnWarehouseRemark});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(413, 121);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciWarehouse_No
            // 
            this.lciWarehouse_No.Control = this.selectWarehouse;
            this.lciWarehouse_No.CustomizationFormText = "退货仓库";
            this.lciWarehouse_No.Location = new System.Drawing.Point(0, 29);
            this.lciWarehouse_No.Name = "lciWarehouse_No";
            this.lciWarehouse_No.Size = new System.Drawing.Size(393, 24);
            this.lciWarehouse_No.Text = "退货仓库";
            this.lciWarehouse_No.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciCustomer
            // 
            this.lciCustomer.Control = this.selectCustomer;
            this.lciCustomer.CustomizationFormText = "退货渠道";
            this.lciCustomer.Location = new System.Drawing.Point(0, 53);
            this.lciCustomer.Name = "lciCustomer";
            this.lciCustomer.Size = new System.Drawing.Size(393, 24);
            this.lciCustomer.Text = "退货渠道";
            this.lciCustomer.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciReturnWay
            // 
            this.lciReturnWay.Control = this.radioGroup1;
            this.lciReturnWay.CustomizationFormText = "退货方式";
            this.lciReturnWay.Location = new System.Drawing.Point(0, 0);
            this.lciReturnWay.Name = "lciReturnWay";
            this.lciReturnWay.Size = new System.Drawing.Size(393, 29);
            this.lciReturnWay.Text = "退货方式";
            this.lciReturnWay.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciReturnWarehouseRemark
            // 
            this.lciReturnWarehouseRemark.Control = this.txtReturnWarehouseRemark;
            this.lciReturnWarehouseRemark.CustomizationFormText = "退仓备注";
            this.lciReturnWarehouseRemark.Location = new System.Drawing.Point(0, 77);
            this.lciReturnWarehouseRemark.Name = "lciReturnWarehouseRemark";
            this.lciReturnWarehouseRemark.Size = new System.Drawing.Size(393, 24);
            this.lciReturnWarehouseRemark.Text = "退仓备注";
            this.lciReturnWarehouseRemark.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtReturnWarehouseRemark
            // 
            this.txtReturnWarehouseRemark.EditValue = "";
            this.txtReturnWarehouseRemark.Location = new System.Drawing.Point(63, 89);
            this.txtReturnWarehouseRemark.Name = "txtReturnWarehouseRemark";
            this.txtReturnWarehouseRemark.Size = new System.Drawing.Size(338, 20);
            this.txtReturnWarehouseRemark.StyleController = this.layoutControl1;
            this.txtReturnWarehouseRemark.TabIndex = 5;
            // 
            // frmRenoticeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 165);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmRenoticeInfo";
            this.Text = "退货仓库渠道";
            this.Load += new System.EventHandler(this.frmRenoticeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWarehouse_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReturnWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReturnWarehouseRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnWarehouseRemark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Torvoza.Controls.SelectControl selectCustomer;
        private Torvoza.Controls.SelectControl selectWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem lciWarehouse_No;
        private DevExpress.XtraLayout.LayoutControlItem lciCustomer;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciReturnWay;
        private DevExpress.XtraEditors.TextEdit txtReturnWarehouseRemark;
        private DevExpress.XtraLayout.LayoutControlItem lciReturnWarehouseRemark;
    }
}
