namespace Torvoza.Vip
{
    partial class UserVIPForm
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
            this.txtVip = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileTel = new DevExpress.XtraEditors.TextEdit();
            this.txtVipGrade = new DevExpress.XtraEditors.TextEdit();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            string[] captions = { "卡号", "姓名", "手机", "等级", "状态" };
            DevExpress.XtraEditors.TextEdit[] edits = { this.txtVip, this.txtName, this.txtMobileTel, this.txtVipGrade, this.txtStatus };
            for (int i = 0; i < edits.Length; i++)
            {
                this.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], Location = new System.Drawing.Point(12, 15 + i * 28), AutoSize = true });
                edits[i].Location = new System.Drawing.Point(70, 12 + i * 28);
                edits[i].Size = new System.Drawing.Size(200, 20);
                this.Controls.Add(edits[i]);
            }
            this.txtVip.Name = "txtVip";
            this.txtName.Name = "txtName";
            this.txtMobileTel.Name = "txtMobileTel";
            this.txtVipGrade.Name = "txtVipGrade";
            this.txtStatus.Name = "txtStatus";
            this.btnSave.Location = new System.Drawing.Point(195, 156);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(284, 193);
            this.Controls.Add(this.btnSave);
            this.Name = "UserVIPForm";
            this.Text = "VIP";
            this.Load += new System.EventHandler(this.UserVIPForm_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtVip;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtMobileTel;
        private DevExpress.XtraEditors.TextEdit txtVipGrade;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
