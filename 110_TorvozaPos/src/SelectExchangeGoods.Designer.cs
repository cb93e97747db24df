namespace Torvoza.Pos
{
    partial class SelectExchangeGoods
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
            this.lblIntegral = new DevExpress.XtraEditors.LabelControl();
            this.dgExchange = new DevExpress.XtraGrid.GridControl();
            this.gvExchange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblIntegral.Location = new System.Drawing.Point(12, 12);
            this.lblIntegral.Name = "lblIntegral";
            this.dgExchange.Location = new System.Drawing.Point(12, 36);
            this.dgExchange.MainView = this.gvExchange;
            this.dgExchange.Name = "dgExchange";
            this.dgExchange.Size = new System.Drawing.Size(516, 240);
            this.gvExchange.GridControl = this.dgExchange;
            this.gvExchange.Name = "gvExchange";
            this.btnOK.Location = new System.Drawing.Point(372, 286);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(453, 286);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(540, 323);
            this.Controls.Add(this.lblIntegral);
            this.Controls.Add(this.dgExchange);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "SelectExchangeGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分换购";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblIntegral;
        private DevExpress.XtraGrid.GridControl dgExchange;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExchange;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
