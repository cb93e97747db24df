namespace Dorvitec.Vip
{
    partial class FormRetailReturnSelect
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
            this.txtCheckID = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.rbReturn = new System.Windows.Forms.RadioButton();
            this.rbExchange = new System.Windows.Forms.RadioButton();
            this.dgDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtCheckID.Location = new System.Drawing.Point(12, 12);
            this.txtCheckID.Name = "txtCheckID";
            this.txtCheckID.Size = new System.Drawing.Size(200, 20);
            this.btnFind.Location = new System.Drawing.Point(218, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.rbReturn.Checked = true;
            this.rbReturn.Location = new System.Drawing.Point(310, 12);
            this.rbReturn.Name = "rbReturn";
            this.rbReturn.Size = new System.Drawing.Size(60, 20);
            this.rbReturn.Text = "退货";
            this.rbExchange.Location = new System.Drawing.Point(376, 12);
            this.rbExchange.Name = "rbExchange";
            this.rbExchange.Size = new System.Drawing.Size(60, 20);
            this.rbExchange.Text = "换货";
            this.dgDetail.Location = new System.Drawing.Point(12, 44);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(616, 260);
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.Editable = false;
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
            this.Controls.Add(this.txtCheckID);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.rbReturn);
            this.Controls.Add(this.rbExchange);
            this.Controls.Add(this.dgDetail);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormRetailReturnSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "按单退换货";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtCheckID;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private System.Windows.Forms.RadioButton rbReturn;
        private System.Windows.Forms.RadioButton rbExchange;
        private DevExpress.XtraGrid.GridControl dgDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
