namespace Torvoza.Pos
{
    partial class PosClear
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
            this.btnDeleteRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.Location = new System.Drawing.Point(20, 20);
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.btnDeleteRecord.Size = new System.Drawing.Size(110, 40);
            this.btnDeleteRecord.TabIndex = 0;
            this.btnDeleteRecord.Text = "删除单行记录";
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // btnClearBill
            // 
            this.btnClearBill.Location = new System.Drawing.Point(140, 20);
            this.btnClearBill.Name = "btnClearBill";
            this.btnClearBill.Size = new System.Drawing.Size(110, 40);
            this.btnClearBill.TabIndex = 1;
            this.btnClearBill.Text = "取消整单";
            this.btnClearBill.Click += new System.EventHandler(this.btnClearBill_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(260, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PosClear
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 80);
            this.Controls.Add(this.btnDeleteRecord);
            this.Controls.Add(this.btnClearBill);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosClear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "放弃单据";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnDeleteRecord;
        private DevExpress.XtraEditors.SimpleButton btnClearBill;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
