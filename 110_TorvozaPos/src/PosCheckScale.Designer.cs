namespace Torvoza.Pos
{
    partial class PosCheckScale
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
            this.dgScale = new DevExpress.XtraGrid.GridControl();
            this.gvScale = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgScale
            // 
            this.dgScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScale.MainView = this.gvScale;
            this.dgScale.Name = "dgScale";
            this.dgScale.TabIndex = 0;
            this.dgScale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvScale });
            // 
            // gvScale
            // 
            this.gvScale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colEmployee, this.colName, this.colScale });
            this.gvScale.GridControl = this.dgScale;
            this.gvScale.Name = "gvScale";
            this.gvScale.OptionsView.ShowGroupPanel = false;
            this.colEmployee.Caption = "营业员编号";
            this.colEmployee.FieldName = "Employee";
            this.colEmployee.OptionsColumn.AllowEdit = false;
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 0;
            this.colName.Caption = "营业员名称";
            this.colName.FieldName = "Name";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colScale.Caption = "销售比例";
            this.colScale.FieldName = "Scale";
            this.colScale.OptionsColumn.AllowEdit = true;
            this.colScale.Visible = true;
            this.colScale.VisibleIndex = 2;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(400, 50);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(300, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PosCheckScale
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Controls.Add(this.dgScale);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosCheckScale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "营业员销售比例";
            this.Load += new System.EventHandler(this.PosCheckScale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgScale;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScale;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colScale;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
