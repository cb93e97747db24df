namespace Torvoza.Pos
{
    partial class PosInShopCount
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
            this.dteInDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.speCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkSummary = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            // 
            // dteInDate
            // 
            this.dteInDate.Location = new System.Drawing.Point(110, 20);
            this.dteInDate.Name = "dteInDate";
            this.dteInDate.Size = new System.Drawing.Size(200, 21);
            this.dteInDate.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "当日客流";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(110, 52);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(200, 21);
            this.lblCount.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "客流数";
            // 
            // speCount
            // 
            this.speCount.Location = new System.Drawing.Point(110, 84);
            this.speCount.Name = "speCount";
            this.speCount.Size = new System.Drawing.Size(200, 21);
            this.speCount.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "按合计保存";
            // 
            // chkSummary
            // 
            this.chkSummary.Location = new System.Drawing.Point(110, 116);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Size = new System.Drawing.Size(200, 21);
            this.chkSummary.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 156);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(210, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PosInShopCount
            // 
            this.ClientSize = new System.Drawing.Size(340, 198);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dteInDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.speCount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.chkSummary);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosInShopCount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客流统计";
            this.dteInDate.EditValueChanged += new System.EventHandler(this.dteInDate_EditValueChanged);
            this.Load += new System.EventHandler(this.PosInShopCount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteInDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit speCount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkSummary;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
