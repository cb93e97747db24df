namespace Torvoza.Kingshop.Report
{
    partial class RptRetailSalePeakValue
    {
        /// <summary>
        /// 必需的设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkOrderStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dateBegin = new System.Windows.Forms.DateTimePicker();
            this.lblGoods_No = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.selectGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("9eefc952-edba-44c2-ae9f-76735bc7209b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 106);
            this.dockPanel1.Size = new System.Drawing.Size(877, 106);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.selectGoods);
            this.dockPanel1_Container.Controls.Add(this.customerTreeButtonEdit1);
            this.dockPanel1_Container.Controls.Add(this.chkOrderStatus);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblGoods_No);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 79);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkOrderStatus
            // 
            this.chkOrderStatus.Caption = "";
            this.chkOrderStatus.Location = new System.Drawing.Point(536, 8);
            this.chkOrderStatus.Name = "chkOrderStatus";
            this.chkOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOrderStatus.Size = new System.Drawing.Size(174, 20);
            this.chkOrderStatus.TabIndex = 82;
            // 
            // dateEnd
            // 
            this.dateEnd.Checked = false;
            this.dateEnd.CustomFormat = "yyyy-MM-dd";
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd.Location = new System.Drawing.Point(328, 38);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(108, 22);
            this.dateEnd.TabIndex = 83;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(478, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 83;
            this.labelControl2.Text = "订单状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(267, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 82;
            this.label1.Text = "单据日期";
            // 
            // dateBegin
            // 
            this.dateBegin.Checked = false;
            this.dateBegin.CustomFormat = "yyyy-MM-dd";
            this.dateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBegin.Location = new System.Drawing.Point(328, 10);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.ShowCheckBox = true;
            this.dateBegin.Size = new System.Drawing.Size(108, 22);
            this.dateBegin.TabIndex = 81;
            // 
            // lblGoods_No
            // 
            this.lblGoods_No.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods_No.Location = new System.Drawing.Point(16, 42);
            this.lblGoods_No.Name = "lblGoods_No";
            this.lblGoods_No.Size = new System.Drawing.Size(28, 14);
            this.lblGoods_No.TabIndex = 71;
            this.lblGoods_No.Text = "货号:";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(16, 11);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(28, 14);
            this.lblWarehouse.TabIndex = 68;
            this.lblWarehouse.Text = "渠道:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 106);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 342);
            this.queryPanel1.TabIndex = 8;
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.AllControlStauts = true;
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(66, 8);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.customerTreeButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeButtonEdit1.Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(163, 20);
            this.customerTreeButtonEdit1.TabIndex = 94;
            // 
            // selectGoods
            // 
            this.selectGoods.Caption = "多选控件";
            this.selectGoods.Location = new System.Drawing.Point(66, 39);
            this.selectGoods.Name = "selectGoods";
            this.selectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectGoods.Size = new System.Drawing.Size(163, 20);
            this.selectGoods.TabIndex = 96;
            // 
            // RptRetailSalePeakValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptRetailSalePeakValue";
            this.Text = "销售峰值分析";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblGoods_No;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private System.Windows.Forms.DateTimePicker dateEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateBegin;
        private Controls.ButtonEditCheckedMultiSelect chkOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Eip.CustomerTreeButtonEdit customerTreeButtonEdit1;
        private Controls.ButtonEditMultiSelect selectGoods;
    }
}
