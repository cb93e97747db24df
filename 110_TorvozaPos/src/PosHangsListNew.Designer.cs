namespace Torvoza.Pos
{
    partial class PosHangsListNew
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
            this.dgHangsList = new DevExpress.XtraGrid.GridControl();
            this.gvHangsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumbID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnHangIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnHangOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgHangsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHangsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgHangsList
            // 
            this.dgHangsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHangsList.MainView = this.gvHangsList;
            this.dgHangsList.Name = "dgHangsList";
            this.dgHangsList.TabIndex = 0;
            this.dgHangsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvHangsList });
            // 
            // gvHangsList
            // 
            this.gvHangsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumbID, this.colHangTime, this.colVip, this.colQuantity, this.colAmount, this.colRemark });
            this.gvHangsList.GridControl = this.dgHangsList;
            this.gvHangsList.Name = "gvHangsList";
            this.gvHangsList.OptionsBehavior.Editable = false;
            this.gvHangsList.OptionsView.ShowGroupPanel = false;
            this.colNumbID.Caption = "挂单号";
            this.colNumbID.FieldName = "NumbID";
            this.colNumbID.Visible = true;
            this.colNumbID.VisibleIndex = 0;
            this.colHangTime.Caption = "挂单时间";
            this.colHangTime.FieldName = "HangTime";
            this.colHangTime.Visible = true;
            this.colHangTime.VisibleIndex = 1;
            this.colVip.Caption = "会员";
            this.colVip.FieldName = "Vip";
            this.colVip.Visible = true;
            this.colVip.VisibleIndex = 2;
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 5;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnHangIn);
            this.pnlButtons.Controls.Add(this.btnHangOut);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(600, 50);
            // 
            // btnHangIn
            // 
            this.btnHangIn.Location = new System.Drawing.Point(20, 10);
            this.btnHangIn.Name = "btnHangIn";
            this.btnHangIn.Size = new System.Drawing.Size(90, 30);
            this.btnHangIn.TabIndex = 1;
            this.btnHangIn.Text = "挂入";
            this.btnHangIn.Click += new System.EventHandler(this.btnHangIn_Click);
            // 
            // btnHangOut
            // 
            this.btnHangOut.Location = new System.Drawing.Point(120, 10);
            this.btnHangOut.Name = "btnHangOut";
            this.btnHangOut.Size = new System.Drawing.Size(90, 30);
            this.btnHangOut.TabIndex = 2;
            this.btnHangOut.Text = "挂出";
            this.btnHangOut.Click += new System.EventHandler(this.btnHangOut_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(220, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "返回";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PosHangsListNew
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.dgHangsList);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosHangsListNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "挂单";
            ((System.ComponentModel.ISupportInitialize)(this.dgHangsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHangsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgHangsList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHangsList;
        private DevExpress.XtraGrid.Columns.GridColumn colNumbID;
        private DevExpress.XtraGrid.Columns.GridColumn colHangTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVip;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnHangIn;
        private DevExpress.XtraEditors.SimpleButton btnHangOut;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
