namespace Torvoza.Kingshop.ExpressPrint
{
    partial class frmModifyExpressPayMethod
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lupPaymentTypeID = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkIsOnlyDeliveryPostFee = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lupPaymentTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsOnlyDeliveryPostFee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(61, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "付款方式";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(59, 81);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 26);
            this.btnSure.TabIndex = 26;
            this.btnSure.Text = "确定";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(158, 81);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lupPaymentTypeID
            // 
            this.lupPaymentTypeID.EnterMoveNextControl = true;
            this.lupPaymentTypeID.Location = new System.Drawing.Point(115, 18);
            this.lupPaymentTypeID.Name = "lupPaymentTypeID";
            this.lupPaymentTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupPaymentTypeID.Properties.NullText = "";
            this.lupPaymentTypeID.Properties.ShowHeader = false;
            this.lupPaymentTypeID.Size = new System.Drawing.Size(141, 20);
            this.lupPaymentTypeID.TabIndex = 28;
            // 
            // ChkIsOnlyDeliveryPostFee
            // 
            this.ChkIsOnlyDeliveryPostFee.Location = new System.Drawing.Point(115, 47);
            this.ChkIsOnlyDeliveryPostFee.Name = "ChkIsOnlyDeliveryPostFee";
            this.ChkIsOnlyDeliveryPostFee.Properties.Caption = "是否仅快递费到付";
            this.ChkIsOnlyDeliveryPostFee.Size = new System.Drawing.Size(115, 19);
            this.ChkIsOnlyDeliveryPostFee.TabIndex = 55;
            this.ChkIsOnlyDeliveryPostFee.CheckedChanged += new System.EventHandler(this.ChkIsOnlyDeliveryPostFee_CheckedChanged);
            // 
            // frmModifyExpressPayMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.ChkIsOnlyDeliveryPostFee);
            this.Controls.Add(this.lupPaymentTypeID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyExpressPayMethod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改付款方式";
            this.Load += new System.EventHandler(this.frmModifyExpressPayMethod_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmModifyExpressPayMethod_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lupPaymentTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsOnlyDeliveryPostFee.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSure;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LookUpEdit lupPaymentTypeID;
        public DevExpress.XtraEditors.CheckEdit ChkIsOnlyDeliveryPostFee;
    }
}
