namespace Torvoza.Eip
{
    partial class FormCullErrorInfo
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bteClose = new DevExpress.XtraEditors.SimpleButton();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRegent1
            // 
            this.buttonRegent1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonRegent1.Appearance.Options.UseForeColor = true;
            this.buttonRegent1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRegent1.Location = new System.Drawing.Point(26, 339);
            this.buttonRegent1.Name = "buttonRegent1";
            this.buttonRegent1.Size = new System.Drawing.Size(47, 0);
            this.buttonRegent1.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(598, 367);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "继续导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bteClose
            // 
            this.bteClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bteClose.Location = new System.Drawing.Point(713, 367);
            this.bteClose.Name = "bteClose";
            this.bteClose.Size = new System.Drawing.Size(80, 25);
            this.bteClose.TabIndex = 4;
            this.bteClose.Text = "关闭(&C)";
            this.bteClose.Click += new System.EventHandler(this.bteClose_Click);
            // 
            // dgMain
            // 
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.Location = new System.Drawing.Point(2, 1);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(793, 355);
            this.dgMain.TabIndex = 15;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            this.dgMain.DataSourceChanged += new System.EventHandler(this.dgMain_DataSourceChanged);
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            // 
            // FormCullErrorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.buttonRegent1;
            this.ClientSize = new System.Drawing.Size(798, 402);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.bteClose);
            this.Controls.Add(this.buttonRegent1);
            this.Name = "FormCullErrorInfo";
            this.Text = "错误信息";
            this.Load += new System.EventHandler(this.FormGridViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton buttonRegent1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton bteClose;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;

    }
}
