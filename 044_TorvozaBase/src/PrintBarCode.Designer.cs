namespace Torvoza.Base
{
    partial class PrintBarCode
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.pemGoods = new Regent.Report.Component.PopupEditM2();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gdInput = new DevExpress.XtraGrid.GridControl();
            this.gvInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gdDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnBuildLabel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInput)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnBuildLabel);
            this.panelControl1.Controls.Add(this.btnSetting);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnCalc);
            this.panelControl1.Controls.Add(this.pemGoods);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(934, 62);
            this.panelControl1.TabIndex = 0;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(521, 21);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(77, 26);
            this.btnSetting.TabIndex = 20;
            this.btnSetting.Text = "设置(&S)..";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(688, 21);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(77, 26);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "打印(&P)..";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(424, 21);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 26);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "刷新明细(&R)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(868, 21);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(77, 26);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(605, 21);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 26);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出(&E)..";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(327, 21);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(91, 26);
            this.btnCalc.TabIndex = 15;
            this.btnCalc.Text = "统计输入(&I)";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = default(Regent.Report.Define.ReportHelper.DataValueType);
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(88, 21);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(224, 24);
            this.pemGoods.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择货号:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(934, 466);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gdInput);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(926, 439);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1.数量输入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gdInput
            // 
            this.gdInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdInput.Location = new System.Drawing.Point(3, 3);
            this.gdInput.MainView = this.gvInput;
            this.gdInput.Name = "gdInput";
            this.gdInput.Size = new System.Drawing.Size(920, 433);
            this.gdInput.TabIndex = 0;
            this.gdInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInput});
            this.gdInput.DataSourceChanged += new System.EventHandler(this.gdInput_DataSourceChanged);
            // 
            // gvInput
            // 
            this.gvInput.GridControl = this.gdInput;
            this.gvInput.Name = "gvInput";
            this.gvInput.OptionsView.ShowGroupPanel = false;
            this.gvInput.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvInput_ShowingEditor);
            this.gvInput.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvInput_FocusedRowChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gdDetail);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(926, 439);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2.输出明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gdDetail
            // 
            this.gdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdDetail.Location = new System.Drawing.Point(3, 3);
            this.gdDetail.MainView = this.gvDetail;
            this.gdDetail.Name = "gdDetail";
            this.gdDetail.Size = new System.Drawing.Size(920, 433);
            this.gdDetail.TabIndex = 0;
            this.gdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.GridControl = this.gdDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDetail_CustomColumnDisplayText);
            // 
            // btnBuildLabel
            // 
            this.btnBuildLabel.Location = new System.Drawing.Point(771, 21);
            this.btnBuildLabel.Name = "btnBuildLabel";
            this.btnBuildLabel.Size = new System.Drawing.Size(91, 26);
            this.btnBuildLabel.TabIndex = 21;
            this.btnBuildLabel.Text = "生成标签(&B)";
            this.btnBuildLabel.Click += new System.EventHandler(this.btnBuildLabel_Click);
            // 
            // PrintBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 528);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "PrintBarCode";
            this.Text = "批量打印";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInput)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Regent.Report.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gdInput;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInput;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl gdDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.SimpleButton btnBuildLabel;
    }
}
