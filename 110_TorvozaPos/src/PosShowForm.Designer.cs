namespace Torvoza.Pos
{
    partial class PosShowForm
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
            this.dgShow = new DevExpress.XtraGrid.GridControl();
            this.gvShow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPriceUP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTotal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotal)).BeginInit();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgShow
            // 
            this.dgShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgShow.MainView = this.gvShow;
            this.dgShow.Name = "dgShow";
            this.dgShow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvShow });
            // 
            // gvShow
            // 
            this.gvShow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsName, this.colColorName, this.colGoodsSize, this.colQuantity, this.colRetailPriceUP, this.colAmount});
            this.gvShow.GridControl = this.dgShow;
            this.gvShow.Name = "gvShow";
            this.gvShow.OptionsBehavior.Editable = false;
            this.gvShow.OptionsView.ShowGroupPanel = false;
            this.colGoodsName.Caption = "品名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 0;
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Visible = true;
            this.colColorName.VisibleIndex = 1;
            this.colGoodsSize.Caption = "尺码";
            this.colGoodsSize.FieldName = "GoodsSize";
            this.colGoodsSize.Visible = true;
            this.colGoodsSize.VisibleIndex = 2;
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colRetailPriceUP.Caption = "单价";
            this.colRetailPriceUP.FieldName = "RetailPriceUP";
            this.colRetailPriceUP.Visible = true;
            this.colRetailPriceUP.VisibleIndex = 4;
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.labelControl1);
            this.pnlTotal.Controls.Add(this.lblQuantity);
            this.pnlTotal.Controls.Add(this.labelControl2);
            this.pnlTotal.Controls.Add(this.lblAmount);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(640, 50);
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "数量：";
            this.lblQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblQuantity.Location = new System.Drawing.Point(60, 12);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Text = "0";
            this.labelControl2.Location = new System.Drawing.Point(300, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "金额：";
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblAmount.Location = new System.Drawing.Point(348, 12);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "0.00";
            // 
            // PosShowForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dgShow);
            this.Controls.Add(this.pnlTotal);
            this.Name = "PosShowForm";
            this.ShowInTaskbar = false;
            this.Text = "欢迎光临";
            ((System.ComponentModel.ISupportInitialize)(this.dgShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotal)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgShow;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShow;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColorName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsSize;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPriceUP;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.PanelControl pnlTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblAmount;
    }
}
