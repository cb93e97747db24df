namespace Torvoza.Pos
{
    partial class PrintBillByCheckOrder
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
            this.dgCheckOrder = new DevExpress.XtraGrid.GridControl();
            this.gvCheckOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dgCheckOrder.Location = new System.Drawing.Point(12, 12);
            this.dgCheckOrder.MainView = this.gvCheckOrder;
            this.dgCheckOrder.Name = "dgCheckOrder";
            this.dgCheckOrder.Size = new System.Drawing.Size(616, 290);
            this.gvCheckOrder.GridControl = this.dgCheckOrder;
            this.gvCheckOrder.Name = "gvCheckOrder";
            this.gvCheckOrder.OptionsBehavior.Editable = false;
            this.btnPrint.Location = new System.Drawing.Point(472, 314);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(553, 314);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 351);
            this.Controls.Add(this.dgCheckOrder);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "PrintBillByCheckOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重打定金单";
            this.Load += new System.EventHandler(this.PrintBillByCheckOrder_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgCheckOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckOrder;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
