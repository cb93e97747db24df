namespace Torvoza.Pos
{
    partial class QuickPosPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.flpGoods = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTotal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotal)).BeginInit();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpGoods
            // 
            this.flpGoods.AutoScroll = true;
            this.flpGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGoods.Name = "flpGoods";
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.labelControl1);
            this.pnlTotal.Controls.Add(this.lblQuantity);
            this.pnlTotal.Controls.Add(this.labelControl2);
            this.pnlTotal.Controls.Add(this.lblAmount);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(480, 40);
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "数量：";
            this.lblQuantity.Location = new System.Drawing.Point(58, 12);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Text = "0";
            this.labelControl2.Location = new System.Drawing.Point(200, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "金额：";
            this.lblAmount.Location = new System.Drawing.Point(248, 12);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "0.00";
            // 
            // QuickPosPanel
            // 
            this.Controls.Add(this.flpGoods);
            this.Controls.Add(this.pnlTotal);
            this.Name = "QuickPosPanel";
            this.Size = new System.Drawing.Size(480, 320);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotal)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpGoods;
        private DevExpress.XtraEditors.PanelControl pnlTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblAmount;
    }
}
