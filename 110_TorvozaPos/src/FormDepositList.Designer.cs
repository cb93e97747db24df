namespace Torvoza.Pos
{
    partial class FormDepositList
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
            this.txtVip = new DevExpress.XtraEditors.TextEdit();
            this.dgDeposit = new DevExpress.XtraGrid.GridControl();
            this.gvDeposit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "会员卡号";
            this.txtVip.Location = new System.Drawing.Point(80, 12);
            this.txtVip.Name = "txtVip";
            this.txtVip.Size = new System.Drawing.Size(180, 20);
            this.txtVip.EditValueChanged += new System.EventHandler(this.txtVip_EditValueChanged);
            this.dgDeposit.Location = new System.Drawing.Point(12, 44);
            this.dgDeposit.MainView = this.gvDeposit;
            this.dgDeposit.Name = "dgDeposit";
            this.dgDeposit.Size = new System.Drawing.Size(616, 260);
            this.gvDeposit.GridControl = this.dgDeposit;
            this.gvDeposit.Name = "gvDeposit";
            this.gvDeposit.OptionsBehavior.Editable = false;
            this.btnOK.Location = new System.Drawing.Point(472, 314);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(553, 314);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 351);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtVip);
            this.Controls.Add(this.dgDeposit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormDepositList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定金单";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtVip;
        private DevExpress.XtraGrid.GridControl dgDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeposit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
