#pragma warning disable 1591

namespace Torvoza.Pos
{
    partial class FormFind
    {
        /// <summary>
        /// 设计器所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgModule = new Regent.Windows.DataGridViewRegent();
            this.gvModule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.paneUnPost = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBillType = new Regent.Windows.LabelRegent();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.lblBillDate = new Regent.Windows.LabelRegent();
            this.lblTo3 = new Regent.Windows.LabelRegent();
            this.deInputDateFrom = new Regent.Windows.DateEditRegent();
            this.lblWriteDate = new Regent.Windows.LabelRegent();
            this.ccbBillType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.pemSupplier = new Regent.Report.Component.PopupEditM2();
            this.pemWarehouse = new Regent.Report.Component.PopupEditM2();
            this.dePostDateTo = new Regent.Windows.DateEditRegent();
            this.lblTo1 = new Regent.Windows.LabelRegent();
            this.lblTo2 = new Regent.Windows.LabelRegent();
            this.dePostDateFrom = new Regent.Windows.DateEditRegent();
            this.pemCustomer = new Regent.Report.Component.PopupEditM2();
            this.deBillDateTo = new Regent.Windows.DateEditRegent();
            this.lblWarehouse = new Regent.Windows.LabelRegent();
            this.deBillDateFrom = new Regent.Windows.DateEditRegent();
            this.lblSupplier = new Regent.Windows.LabelRegent();
            this.lblPostedDate = new Regent.Windows.LabelRegent();
            this.deInputDateTo = new Regent.Windows.DateEditRegent();
            this.panelGridview = new DevExpress.XtraEditors.PanelControl();
            this.dgUnPost = new Regent.Windows.DataGridViewRegent();
            this.gvUnPost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaneRecallBar = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dtReCallBarBegin = new Regent.Windows.DateEditRegent();
            this.lblReCallBarBegin = new Regent.Windows.LabelRegent();
            this.lblReCallBarEnd = new Regent.Windows.LabelRegent();
            this.dtReCallBarEnd = new Regent.Windows.DateEditRegent();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnBatchDeal = new DevExpress.XtraEditors.SimpleButton();
            this.btnInquire = new Regent.Windows.ButtonRegent();
            this.btnClose = new Regent.Windows.ButtonRegent();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRecallBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUpPost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGridView = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBottom = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneUnPost)).BeginInit();
            this.paneUnPost.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGridview)).BeginInit();
            this.panelGridview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaneRecallBar)).BeginInit();
            this.PaneRecallBar.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecallBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // dgModule
            // 
            this.dgModule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgModule.Location = new System.Drawing.Point(2, 4);
            this.dgModule.MainView = this.gvModule;
            this.dgModule.Name = "dgModule";
            this.dgModule.Size = new System.Drawing.Size(286, 582);
            this.dgModule.TabIndex = 3;
            this.dgModule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModule});
            this.dgModule.Visible = false;
            // 
            // gvModule
            // 
            this.gvModule.GridControl = this.dgModule;
            this.gvModule.Name = "gvModule";
            this.gvModule.OptionsBehavior.Editable = false;
            this.gvModule.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvModule.OptionsCustomization.AllowFilter = false;
            this.gvModule.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvModule.OptionsNavigation.UseTabKey = false;
            this.gvModule.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvModule.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvModule.OptionsView.ShowGroupPanel = false;
            this.gvModule.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvModule_FocusedRowChanged);
            // 
            // paneUnPost
            // 
            this.paneUnPost.Controls.Add(this.tableLayoutPanel1);
            this.paneUnPost.Location = new System.Drawing.Point(12, 75);
            this.paneUnPost.Name = "paneUnPost";
            this.paneUnPost.Size = new System.Drawing.Size(846, 199);
            this.paneUnPost.TabIndex = 75;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblBillType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radPost, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBillDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTo3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.deInputDateFrom, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblWriteDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ccbBillType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pemSupplier, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.pemWarehouse, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dePostDateTo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTo1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTo2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dePostDateFrom, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pemCustomer, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.deBillDateTo, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWarehouse, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.deBillDateFrom, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSupplier, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPostedDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.deInputDateTo, 3, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(462, 181);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillType.Location = new System.Drawing.Point(3, 0);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(55, 30);
            this.lblBillType.TabIndex = 26;
            this.lblBillType.Text = "单据类型";
            this.lblBillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radPost
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radPost, 3);
            this.radPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPost.EditValue = "NotPosted";
            this.radPost.Location = new System.Drawing.Point(64, 153);
            this.radPost.Name = "radPost";
            this.radPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPost.Properties.Appearance.Options.UseBackColor = true;
            this.radPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPost.Properties.Columns = 3;
            this.radPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Posted", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotPosted", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radPost.Size = new System.Drawing.Size(395, 25);
            this.radPost.TabIndex = 40;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCustomer.Location = new System.Drawing.Point(3, 30);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(55, 30);
            this.lblCustomer.TabIndex = 26;
            this.lblCustomer.Text = "渠道";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillDate.Location = new System.Drawing.Point(3, 60);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(55, 30);
            this.lblBillDate.TabIndex = 26;
            this.lblBillDate.Text = "单据日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTo3
            // 
            this.lblTo3.AutoSize = true;
            this.lblTo3.BackColor = System.Drawing.Color.Transparent;
            this.lblTo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo3.Location = new System.Drawing.Point(240, 121);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(43, 29);
            this.lblTo3.TabIndex = 35;
            this.lblTo3.Text = "到";
            this.lblTo3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deInputDateFrom
            // 
            this.deInputDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deInputDateFrom.EditValue = null;
            this.deInputDateFrom.EnterMoveNextControl = true;
            this.deInputDateFrom.Location = new System.Drawing.Point(64, 124);
            this.deInputDateFrom.Name = "deInputDateFrom";
            this.deInputDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deInputDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deInputDateFrom.Properties.ShowToday = false;
            this.deInputDateFrom.Size = new System.Drawing.Size(170, 20);
            this.deInputDateFrom.TabIndex = 8;
            // 
            // lblWriteDate
            // 
            this.lblWriteDate.AutoSize = true;
            this.lblWriteDate.BackColor = System.Drawing.Color.Transparent;
            this.lblWriteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWriteDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWriteDate.Location = new System.Drawing.Point(3, 121);
            this.lblWriteDate.Name = "lblWriteDate";
            this.lblWriteDate.Size = new System.Drawing.Size(55, 29);
            this.lblWriteDate.TabIndex = 28;
            this.lblWriteDate.Text = "录入日期";
            this.lblWriteDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ccbBillType
            // 
            this.ccbBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccbBillType.EditValue = "渠道收货, 渠道退货, 渠道调入, 渠道调出, 渠道盘点, 渠道采购收货, 渠道采购退货";
            this.ccbBillType.EnterMoveNextControl = true;
            this.ccbBillType.Location = new System.Drawing.Point(64, 3);
            this.ccbBillType.Name = "ccbBillType";
            this.ccbBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbBillType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道收货", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道退货", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道调入", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道调出", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道盘点", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道采购收货", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("渠道采购退货", System.Windows.Forms.CheckState.Checked)});
            this.ccbBillType.Properties.SelectAllItemCaption = "全部";
            this.ccbBillType.Size = new System.Drawing.Size(170, 20);
            this.ccbBillType.TabIndex = 0;
            // 
            // pemSupplier
            // 
            this.pemSupplier.Caption = "";
            this.pemSupplier.DataTable1 = null;
            this.pemSupplier.DataTable2 = null;
            this.pemSupplier.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.Name;
            this.pemSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pemSupplier.EditText = "";
            this.pemSupplier.ExtWhere = "";
            this.pemSupplier.IsExcludeShutout = true;
            this.pemSupplier.IsUseEditRight = true;
            this.pemSupplier.IsUseRight = true;
            this.pemSupplier.KeyName = "";
            this.pemSupplier.Location = new System.Drawing.Point(289, 33);
            this.pemSupplier.Module = "Supply";
            this.pemSupplier.Name = "pemSupplier";
            this.pemSupplier.ReadOnly = false;
            this.pemSupplier.ShowFilterPanel = true;
            this.pemSupplier.Size = new System.Drawing.Size(170, 24);
            this.pemSupplier.TabIndex = 3;
            // 
            // pemWarehouse
            // 
            this.pemWarehouse.Caption = "";
            this.pemWarehouse.DataTable1 = null;
            this.pemWarehouse.DataTable2 = null;
            this.pemWarehouse.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.Name;
            this.pemWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pemWarehouse.EditText = "";
            this.pemWarehouse.ExtWhere = "";
            this.pemWarehouse.IsExcludeShutout = true;
            this.pemWarehouse.IsUseEditRight = true;
            this.pemWarehouse.IsUseRight = true;
            this.pemWarehouse.KeyName = "";
            this.pemWarehouse.Location = new System.Drawing.Point(289, 3);
            this.pemWarehouse.Module = "Warehouse";
            this.pemWarehouse.Name = "pemWarehouse";
            this.pemWarehouse.ReadOnly = false;
            this.pemWarehouse.ShowFilterPanel = true;
            this.pemWarehouse.Size = new System.Drawing.Size(170, 24);
            this.pemWarehouse.TabIndex = 1;
            // 
            // dePostDateTo
            // 
            this.dePostDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dePostDateTo.EditValue = null;
            this.dePostDateTo.EnterMoveNextControl = true;
            this.dePostDateTo.Location = new System.Drawing.Point(289, 93);
            this.dePostDateTo.Name = "dePostDateTo";
            this.dePostDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePostDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePostDateTo.Properties.ShowToday = false;
            this.dePostDateTo.Size = new System.Drawing.Size(170, 20);
            this.dePostDateTo.TabIndex = 7;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(240, 60);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(43, 30);
            this.lblTo1.TabIndex = 29;
            this.lblTo1.Text = "到";
            this.lblTo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTo2
            // 
            this.lblTo2.AutoSize = true;
            this.lblTo2.BackColor = System.Drawing.Color.Transparent;
            this.lblTo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo2.Location = new System.Drawing.Point(240, 90);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(43, 31);
            this.lblTo2.TabIndex = 32;
            this.lblTo2.Text = "到";
            this.lblTo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dePostDateFrom
            // 
            this.dePostDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dePostDateFrom.EditValue = null;
            this.dePostDateFrom.EnterMoveNextControl = true;
            this.dePostDateFrom.Location = new System.Drawing.Point(64, 93);
            this.dePostDateFrom.Name = "dePostDateFrom";
            this.dePostDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePostDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePostDateFrom.Properties.ShowToday = false;
            this.dePostDateFrom.Size = new System.Drawing.Size(170, 20);
            this.dePostDateFrom.TabIndex = 6;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.Name;
            this.pemCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = true;
            this.pemCustomer.IsUseEditRight = true;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(64, 33);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = false;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(170, 24);
            this.pemCustomer.TabIndex = 2;
            // 
            // deBillDateTo
            // 
            this.deBillDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBillDateTo.EditValue = null;
            this.deBillDateTo.EnterMoveNextControl = true;
            this.deBillDateTo.Location = new System.Drawing.Point(289, 63);
            this.deBillDateTo.Name = "deBillDateTo";
            this.deBillDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBillDateTo.Properties.ShowToday = false;
            this.deBillDateTo.Size = new System.Drawing.Size(170, 20);
            this.deBillDateTo.TabIndex = 5;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.BackColor = System.Drawing.Color.Transparent;
            this.lblWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblWarehouse.Location = new System.Drawing.Point(240, 0);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(43, 30);
            this.lblWarehouse.TabIndex = 26;
            this.lblWarehouse.Text = "仓库";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deBillDateFrom
            // 
            this.deBillDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBillDateFrom.EditValue = null;
            this.deBillDateFrom.EnterMoveNextControl = true;
            this.deBillDateFrom.Location = new System.Drawing.Point(64, 63);
            this.deBillDateFrom.Name = "deBillDateFrom";
            this.deBillDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBillDateFrom.Properties.ShowToday = false;
            this.deBillDateFrom.Size = new System.Drawing.Size(170, 20);
            this.deBillDateFrom.TabIndex = 4;
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSupplier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSupplier.Location = new System.Drawing.Point(240, 30);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(43, 30);
            this.lblSupplier.TabIndex = 26;
            this.lblSupplier.Text = "供应商";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPostedDate
            // 
            this.lblPostedDate.AutoSize = true;
            this.lblPostedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPostedDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPostedDate.Location = new System.Drawing.Point(3, 90);
            this.lblPostedDate.Name = "lblPostedDate";
            this.lblPostedDate.Size = new System.Drawing.Size(55, 31);
            this.lblPostedDate.TabIndex = 27;
            this.lblPostedDate.Text = "审核日期";
            this.lblPostedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deInputDateTo
            // 
            this.deInputDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deInputDateTo.EditValue = null;
            this.deInputDateTo.EnterMoveNextControl = true;
            this.deInputDateTo.Location = new System.Drawing.Point(289, 124);
            this.deInputDateTo.Name = "deInputDateTo";
            this.deInputDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deInputDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deInputDateTo.Properties.ShowToday = false;
            this.deInputDateTo.Size = new System.Drawing.Size(170, 20);
            this.deInputDateTo.TabIndex = 9;
            // 
            // panelGridview
            // 
            this.panelGridview.Controls.Add(this.dgUnPost);
            this.panelGridview.Location = new System.Drawing.Point(12, 278);
            this.panelGridview.Name = "panelGridview";
            this.panelGridview.Size = new System.Drawing.Size(846, 229);
            this.panelGridview.TabIndex = 78;
            // 
            // dgUnPost
            // 
            this.dgUnPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnPost.Location = new System.Drawing.Point(2, 2);
            this.dgUnPost.MainView = this.gvUnPost;
            this.dgUnPost.Name = "dgUnPost";
            this.dgUnPost.Size = new System.Drawing.Size(842, 225);
            this.dgUnPost.TabIndex = 5;
            this.dgUnPost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnPost});
            // 
            // gvUnPost
            // 
            this.gvUnPost.GridControl = this.dgUnPost;
            this.gvUnPost.Name = "gvUnPost";
            this.gvUnPost.OptionsBehavior.Editable = false;
            this.gvUnPost.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvUnPost.OptionsCustomization.AllowFilter = false;
            this.gvUnPost.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvUnPost.OptionsNavigation.UseTabKey = false;
            this.gvUnPost.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvUnPost.OptionsView.ShowGroupPanel = false;
            // 
            // PaneRecallBar
            // 
            this.PaneRecallBar.Controls.Add(this.tableLayoutPanel2);
            this.PaneRecallBar.Location = new System.Drawing.Point(12, 12);
            this.PaneRecallBar.Name = "PaneRecallBar";
            this.PaneRecallBar.Size = new System.Drawing.Size(846, 59);
            this.PaneRecallBar.TabIndex = 76;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.dtReCallBarBegin, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblReCallBarBegin, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblReCallBarEnd, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtReCallBarEnd, 3, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 13);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(470, 26);
            this.tableLayoutPanel2.TabIndex = 37;
            // 
            // dtReCallBarBegin
            // 
            this.dtReCallBarBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtReCallBarBegin.EditValue = null;
            this.dtReCallBarBegin.EnterMoveNextControl = true;
            this.dtReCallBarBegin.Location = new System.Drawing.Point(64, 3);
            this.dtReCallBarBegin.Name = "dtReCallBarBegin";
            this.dtReCallBarBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtReCallBarBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReCallBarBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtReCallBarBegin.Properties.ShowToday = false;
            this.dtReCallBarBegin.Size = new System.Drawing.Size(168, 20);
            this.dtReCallBarBegin.TabIndex = 33;
            // 
            // lblReCallBarBegin
            // 
            this.lblReCallBarBegin.AutoSize = true;
            this.lblReCallBarBegin.BackColor = System.Drawing.Color.Transparent;
            this.lblReCallBarBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReCallBarBegin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReCallBarBegin.Location = new System.Drawing.Point(3, 0);
            this.lblReCallBarBegin.Name = "lblReCallBarBegin";
            this.lblReCallBarBegin.Size = new System.Drawing.Size(55, 26);
            this.lblReCallBarBegin.TabIndex = 35;
            this.lblReCallBarBegin.Text = "开始日期";
            this.lblReCallBarBegin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReCallBarEnd
            // 
            this.lblReCallBarEnd.AutoSize = true;
            this.lblReCallBarEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblReCallBarEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReCallBarEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReCallBarEnd.Location = new System.Drawing.Point(238, 0);
            this.lblReCallBarEnd.Name = "lblReCallBarEnd";
            this.lblReCallBarEnd.Size = new System.Drawing.Size(55, 26);
            this.lblReCallBarEnd.TabIndex = 36;
            this.lblReCallBarEnd.Text = "截止日期";
            this.lblReCallBarEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtReCallBarEnd
            // 
            this.dtReCallBarEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtReCallBarEnd.EditValue = null;
            this.dtReCallBarEnd.EnterMoveNextControl = true;
            this.dtReCallBarEnd.Location = new System.Drawing.Point(299, 3);
            this.dtReCallBarEnd.Name = "dtReCallBarEnd";
            this.dtReCallBarEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtReCallBarEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReCallBarEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtReCallBarEnd.Properties.ShowToday = false;
            this.dtReCallBarEnd.Size = new System.Drawing.Size(168, 20);
            this.dtReCallBarEnd.TabIndex = 34;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.panelBottom);
            this.layoutControl1.Controls.Add(this.PaneRecallBar);
            this.layoutControl1.Controls.Add(this.panelGridview);
            this.layoutControl1.Controls.Add(this.paneUnPost);
            this.layoutControl1.Location = new System.Drawing.Point(2, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(870, 579);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnBatchDeal);
            this.panelBottom.Controls.Add(this.btnInquire);
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Location = new System.Drawing.Point(12, 511);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(846, 56);
            this.panelBottom.TabIndex = 78;
            // 
            // btnBatchDeal
            // 
            this.btnBatchDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatchDeal.Location = new System.Drawing.Point(631, 15);
            this.btnBatchDeal.Name = "btnBatchDeal";
            this.btnBatchDeal.Size = new System.Drawing.Size(95, 36);
            this.btnBatchDeal.TabIndex = 11;
            this.btnBatchDeal.Text = "批量处理";
            this.btnBatchDeal.Visible = false;
            this.btnBatchDeal.Click += new System.EventHandler(this.btnBatchDeal_Click);
            // 
            // btnInquire
            // 
            this.btnInquire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInquire.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnInquire.Appearance.Options.UseForeColor = true;
            this.btnInquire.ButtonName = "";
            this.btnInquire.Location = new System.Drawing.Point(748, 15);
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size(98, 36);
            this.btnInquire.TabIndex = 10;
            this.btnInquire.Text = "查询(&S)";
            this.btnInquire.Click += new System.EventHandler(this.btnInquire_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonName = "";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(746, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "退出(&X)";
            this.btnClose.Visible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRecallBar,
            this.lciUpPost,
            this.lciGridView,
            this.lciBottom});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(870, 579);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciRecallBar
            // 
            this.lciRecallBar.Control = this.PaneRecallBar;
            this.lciRecallBar.CustomizationFormText = "layoutControlItem1";
            this.lciRecallBar.Location = new System.Drawing.Point(0, 0);
            this.lciRecallBar.MaxSize = new System.Drawing.Size(0, 63);
            this.lciRecallBar.MinSize = new System.Drawing.Size(111, 63);
            this.lciRecallBar.Name = "lciRecallBar";
            this.lciRecallBar.Size = new System.Drawing.Size(850, 63);
            this.lciRecallBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRecallBar.Text = "lciRecallBar";
            this.lciRecallBar.TextSize = new System.Drawing.Size(0, 0);
            this.lciRecallBar.TextVisible = false;
            // 
            // lciUpPost
            // 
            this.lciUpPost.Control = this.paneUnPost;
            this.lciUpPost.CustomizationFormText = "layoutControlItem2";
            this.lciUpPost.Location = new System.Drawing.Point(0, 63);
            this.lciUpPost.MaxSize = new System.Drawing.Size(0, 203);
            this.lciUpPost.MinSize = new System.Drawing.Size(111, 203);
            this.lciUpPost.Name = "lciUpPost";
            this.lciUpPost.Size = new System.Drawing.Size(850, 203);
            this.lciUpPost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUpPost.Text = "lciUpPost";
            this.lciUpPost.TextSize = new System.Drawing.Size(0, 0);
            this.lciUpPost.TextVisible = false;
            // 
            // lciGridView
            // 
            this.lciGridView.Control = this.panelGridview;
            this.lciGridView.CustomizationFormText = "layoutControlItem3";
            this.lciGridView.Location = new System.Drawing.Point(0, 266);
            this.lciGridView.Name = "lciGridView";
            this.lciGridView.Size = new System.Drawing.Size(850, 233);
            this.lciGridView.Text = "lciGridView";
            this.lciGridView.TextSize = new System.Drawing.Size(0, 0);
            this.lciGridView.TextVisible = false;
            // 
            // lciBottom
            // 
            this.lciBottom.Control = this.panelBottom;
            this.lciBottom.CustomizationFormText = "layoutControlItem4";
            this.lciBottom.Location = new System.Drawing.Point(0, 499);
            this.lciBottom.MaxSize = new System.Drawing.Size(0, 60);
            this.lciBottom.MinSize = new System.Drawing.Size(111, 60);
            this.lciBottom.Name = "lciBottom";
            this.lciBottom.Size = new System.Drawing.Size(850, 60);
            this.lciBottom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBottom.Text = "lciBottom";
            this.lciBottom.TextSize = new System.Drawing.Size(0, 0);
            this.lciBottom.TextVisible = false;
            // 
            // FormFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(876, 590);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dgModule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormFind";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFind_FormClosing);
            this.Load += new System.EventHandler(this.FormFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneUnPost)).EndInit();
            this.paneUnPost.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePostDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInputDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGridview)).EndInit();
            this.panelGridview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUnPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaneRecallBar)).EndInit();
            this.PaneRecallBar.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReCallBarEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecallBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottom)).EndInit();
            this.ResumeLayout(false);

        }

    }
}

#pragma warning restore 1591
