namespace Torvoza.Kingshop.SyncStockSetting
{
    partial class frmDownOnlineGoods
    {
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Torvoza.Controls.SelectControl txtCustomer_Id;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtWebGoodsName;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit deUpdateDateEnd;
        private DevExpress.XtraEditors.DateEdit deUpdateDateStart;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOnlineStore;
        private System.Windows.Forms.Label label2;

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
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustomer_Id = new Torvoza.Controls.SelectControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWebGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.deUpdateDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.deUpdateDateStart = new DevExpress.XtraEditors.DateEdit();
            this.chkOnlineStore = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineStore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(173, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(263, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtCustomer_Id
            // 
            this.txtCustomer_Id.CurrentRow = null;
            this.txtCustomer_Id.DataSource = null;
            this.txtCustomer_Id.Display = "";
            this.txtCustomer_Id.DisplayMember = "";
            this.txtCustomer_Id.EditValue = "";
            this.txtCustomer_Id.EnterMoveNextControl = true;
            this.txtCustomer_Id.Location = new System.Drawing.Point(104, 19);
            this.txtCustomer_Id.Name = "txtCustomer_Id";
            this.txtCustomer_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.txtCustomer_Id.Separator = "/";
            this.txtCustomer_Id.Size = new System.Drawing.Size(186, 20);
            this.txtCustomer_Id.TabIndex = 1;
            this.txtCustomer_Id.Value = "";
            this.txtCustomer_Id.ValueMember = "";
            this.txtCustomer_Id.EditValueChanged += new System.EventHandler(this.txtCustomer_Id_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 75;
            this.label4.Text = "更新时间";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 14);
            this.label8.TabIndex = 80;
            this.label8.Text = "线上货品名称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWebGoodsName
            // 
            this.txtWebGoodsName.EditValue = "";
            this.txtWebGoodsName.EnterMoveNextControl = true;
            this.txtWebGoodsName.Location = new System.Drawing.Point(104, 87);
            this.txtWebGoodsName.Name = "txtWebGoodsName";
            this.txtWebGoodsName.Size = new System.Drawing.Size(186, 20);
            this.txtWebGoodsName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 81;
            this.label1.Text = "电商渠道";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deUpdateDateEnd
            // 
            this.deUpdateDateEnd.EditValue = null;
            this.deUpdateDateEnd.EnterMoveNextControl = true;
            this.deUpdateDateEnd.Location = new System.Drawing.Point(200, 53);
            this.deUpdateDateEnd.Name = "deUpdateDateEnd";
            this.deUpdateDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUpdateDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUpdateDateEnd.Size = new System.Drawing.Size(90, 20);
            this.deUpdateDateEnd.TabIndex = 3;
            // 
            // deUpdateDateStart
            // 
            this.deUpdateDateStart.EditValue = null;
            this.deUpdateDateStart.EnterMoveNextControl = true;
            this.deUpdateDateStart.Location = new System.Drawing.Point(104, 53);
            this.deUpdateDateStart.Name = "deUpdateDateStart";
            this.deUpdateDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deUpdateDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deUpdateDateStart.Size = new System.Drawing.Size(90, 20);
            this.deUpdateDateStart.TabIndex = 2;
            // 
            // chkOnlineStore
            // 
            this.chkOnlineStore.Caption = "";
            this.chkOnlineStore.Location = new System.Drawing.Point(104, 121);
            this.chkOnlineStore.Name = "chkOnlineStore";
            this.chkOnlineStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOnlineStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkOnlineStore.Size = new System.Drawing.Size(186, 20);
            this.chkOnlineStore.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 83;
            this.label2.Text = "线上门店";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDownOnlineGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 193);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkOnlineStore);
            this.Controls.Add(this.deUpdateDateEnd);
            this.Controls.Add(this.deUpdateDateStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtWebGoodsName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCustomer_Id);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDownOnlineGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "下载线上货品";
            this.Load += new System.EventHandler(this.frmDownOnlineGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deUpdateDateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineStore.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
