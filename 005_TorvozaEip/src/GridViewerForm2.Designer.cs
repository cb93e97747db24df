namespace Torvoza.Eip
{
    partial class GridViewerForm2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bteClose = new DevExpress.XtraEditors.SimpleButton();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labTxt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRegent1
            // 
            this.buttonRegent1.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.buttonRegent1.Appearance.Options.UseForeColor = true;
            this.buttonRegent1.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonRegent1.Location = new System.Drawing.Point(26, 339);
            this.buttonRegent1.Name = "buttonRegent1";
            this.buttonRegent1.Size = new System.Drawing.Size(47, 0);
            this.buttonRegent1.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(737, 470);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出Excel(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bteClose
            // 
            this.bteClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bteClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bteClose.Location = new System.Drawing.Point(899, 470);
            this.bteClose.Name = "bteClose";
            this.bteClose.Size = new System.Drawing.Size(60, 25);
            this.bteClose.TabIndex = 4;
            this.bteClose.Text = "否";
            this.bteClose.Click += new System.EventHandler(this.bteClose_Click);
            // 
            // dgMain
            // 
            this.dgMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgMain.Location = new System.Drawing.Point(2, 1);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(959, 458);
            this.dgMain.TabIndex = 15;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(826, 470);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(68, 25);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "是";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labTxt
            // 
            this.labTxt.AutoSize = true;
            this.labTxt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labTxt.Location = new System.Drawing.Point(12, 475);
            this.labTxt.Name = "labTxt";
            this.labTxt.Size = new System.Drawing.Size(31, 14);
            this.labTxt.TabIndex = 17;
            this.labTxt.Text = "文本";
            // 
            // GridViewerForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.buttonRegent1;
            this.ClientSize = new System.Drawing.Size(964, 505);
            this.Controls.Add(this.labTxt);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.bteClose);
            this.Controls.Add(this.buttonRegent1);
            this.Name = "GridViewerForm2";
            this.Text = "列表信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridViewerForm_FormClosing);
            this.Load += new System.EventHandler(this.FormGridViewer_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridViewerForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton buttonRegent1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton bteClose;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label labTxt;
    }
}
