using System;

namespace Torvoza.Kingshop.Report
{
	//导致客户流失的销售额高峰报表
    partial class RptSalePeakology
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pemCustomer = new Regent.Report.Component.PopupEditM2();
            this.chkOrderStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dateBegin = new System.Windows.Forms.DateTimePicker();
            this.pemGoods = new Regent.Report.Component.PopupEditM2();
            this.lblGoods_No = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(877, 100);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Controls.Add(this.chkOrderStatus);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods_No);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(871, 72);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.ValueCaption;
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = false;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(66, 8);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(163, 21);
            this.pemCustomer.TabIndex = 84;
			// 
            // chkOrderStatus
            // 
            this.chkOrderStatus.Caption = "";
            this.chkOrderStatus.Location = new System.Drawing.Point(536, 8);
            this.chkOrderStatus.Name = "chkOrderStatus";
            this.chkOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkOrderStatus.Size = new System.Drawing.Size(174, 21);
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
            this.labelControl2.Appearance.Options.UseTextOptions = true;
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
            this.label1.Location = new System.Drawing.Point(279, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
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
            // pemGoods
            // 
            this.pemGoods.Caption = "";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.ValueCaption;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(66, 39);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(163, 21);
            this.pemGoods.TabIndex = 3;
            // 
            // lblGoods_No
            // 
            this.lblGoods_No.Appearance.Options.UseTextOptions = true;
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 100);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 348);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptSalePeakology
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptSalePeakology";
            this.Text = "额度申请建议报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private Regent.Report.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods_No;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private System.Windows.Forms.DateTimePicker dateEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateBegin;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Regent.Report.Component.PopupEditM2 pemCustomer;
    }
}
