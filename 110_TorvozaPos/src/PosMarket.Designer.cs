namespace Torvoza.Pos
{
    partial class PosMarket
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketCheckID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketVip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketSPromoID = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "商场小票号";
            // 
            // txtMarketCheckID
            // 
            this.txtMarketCheckID.Location = new System.Drawing.Point(110, 20);
            this.txtMarketCheckID.Name = "txtMarketCheckID";
            this.txtMarketCheckID.Size = new System.Drawing.Size(200, 21);
            this.txtMarketCheckID.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "商场会员";
            // 
            // txtMarketVip
            // 
            this.txtMarketVip.Location = new System.Drawing.Point(110, 52);
            this.txtMarketVip.Name = "txtMarketVip";
            this.txtMarketVip.Size = new System.Drawing.Size(200, 21);
            this.txtMarketVip.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "商场促销";
            // 
            // txtMarketSPromoID
            // 
            this.txtMarketSPromoID.Location = new System.Drawing.Point(110, 84);
            this.txtMarketSPromoID.Name = "txtMarketSPromoID";
            this.txtMarketSPromoID.Size = new System.Drawing.Size(200, 21);
            this.txtMarketSPromoID.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PosMarket
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 166);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtMarketCheckID);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtMarketVip);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtMarketSPromoID);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosMarket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "营销活动";
            this.Load += new System.EventHandler(this.PosMarket_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMarketCheckID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtMarketVip;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMarketSPromoID;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
