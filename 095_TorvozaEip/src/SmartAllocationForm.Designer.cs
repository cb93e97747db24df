namespace Torvoza.Eip
{
    partial class SmartAllocationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartAllocationForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.smartAllocationFilter1 = new Torvoza.Eip.SmartAllocation.SmartAllocationFilter();
            this.reportControl1 = new Torvoza.Report.Core.ReportControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPriority = new DevExpress.XtraEditors.TextEdit();
            this.cbeSaleType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtCaption = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSmartAllocationID = new DevExpress.XtraEditors.TextEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSaleDayBegin = new DevExpress.XtraEditors.TextEdit();
            this.SaleDateToolTip = new DevExpress.Utils.ToolTipController();
            this.txtSaleDayEnd = new DevExpress.XtraEditors.TextEdit();
            this.cboSaleDayBeginType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSaleDayEndType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.deLapseDate = new DevExpress.XtraEditors.DateEdit();
            this.deTakeEffectDate = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rdb_DateType_SpecifyDate = new DevExpress.XtraEditors.CheckEdit();
            this.rdb_DateType_FixedCycle = new DevExpress.XtraEditors.CheckEdit();
            this.panelRegent1 = new Regent.Windows.PanelRegent();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.bteWeek = new DevExpress.XtraEditors.ButtonEdit();
            this.bteMonth = new DevExpress.XtraEditors.ButtonEdit();
            this.rdb_Daily = new DevExpress.XtraEditors.CheckEdit();
            this.rdb_EveryWeek = new DevExpress.XtraEditors.CheckEdit();
            this.rdb_Monthly = new DevExpress.XtraEditors.CheckEdit();
            this.tcDetail = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmartAllocationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleDayBeginType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleDayEndType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_DateType_SpecifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_DateType_FixedCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).BeginInit();
            this.panelRegent1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_Daily.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_EveryWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_Monthly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tcDetail);
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage2.Size = new System.Drawing.Size(1261, 484);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1267, 513);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.reportControl1);
            this.xtraTabPage1.Controls.Add(this.smartAllocationFilter1);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Size = new System.Drawing.Size(1261, 484);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 452);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1261, 32);
            this.panel1.TabIndex = 24;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(0, 0);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // smartAllocationFilter1
            // 
            this.smartAllocationFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.smartAllocationFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.smartAllocationFilter1.FilterData = null;
            this.smartAllocationFilter1.Location = new System.Drawing.Point(0, 374);
            this.smartAllocationFilter1.ModuleID = null;
            this.smartAllocationFilter1.Name = "smartAllocationFilter1";
            this.smartAllocationFilter1.Size = new System.Drawing.Size(1261, 78);
            this.smartAllocationFilter1.TabIndex = 25;
            this.smartAllocationFilter1.UserID = null;
            // 
            // reportControl1
            // 
            this.reportControl1.ColorIDFieldName = null;
            this.reportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl1.EvenRowColor = System.Drawing.Color.Empty;
            this.reportControl1.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Default;
            this.reportControl1.HideRemoveColumn = true;
            this.reportControl1.Location = new System.Drawing.Point(0, 0);
            this.reportControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportControl1.Name = "reportControl1";
            this.reportControl1.OddRowColor = System.Drawing.Color.Empty;
            this.reportControl1.ShowColumnChooser = true;
            this.reportControl1.Size = new System.Drawing.Size(1261, 374);
            this.reportControl1.TabIndex = 26;
            this.reportControl1.UnavailableRemoveColumnList = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.cboOrderType, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPriority, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbeSaleType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCaption, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSmartAllocationID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtType, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_Remark, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1261, 55);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // cboOrderType
            // 
            this.cboOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOrderType.EnterMoveNextControl = true;
            this.cboOrderType.Location = new System.Drawing.Point(694, 28);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Properties.Items.AddRange(new object[] {
            "期货",
            "补货",
            "铺货",
            "买断"});
            this.cboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOrderType.Size = new System.Drawing.Size(248, 20);
            this.cboOrderType.TabIndex = 65;
            // 
            // txtPriority
            // 
            this.txtPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriority.EnterMoveNextControl = true;
            this.txtPriority.Location = new System.Drawing.Point(379, 28);
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Properties.Mask.EditMask = @"\d*";
            this.txtPriority.Properties.Mask.IgnoreMaskBlank = false;
            this.txtPriority.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPriority.Properties.Mask.ShowPlaceHolders = false;
            this.txtPriority.Properties.NullValuePrompt = "数字越小优先级越高";
            this.txtPriority.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPriority.Size = new System.Drawing.Size(248, 20);
            this.txtPriority.TabIndex = 7;
            // 
            // cbeSaleType
            // 
            this.cbeSaleType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeSaleType.EditValue = "";
            this.cbeSaleType.Location = new System.Drawing.Point(64, 28);
            this.cbeSaleType.Name = "cbeSaleType";
            this.cbeSaleType.Properties.AllowMultiSelect = true;
            this.cbeSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSaleType.Size = new System.Drawing.Size(248, 20);
            this.cbeSaleType.TabIndex = 11;
            // 
            // txtCaption
            // 
            this.txtCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCaption.EnterMoveNextControl = true;
            this.txtCaption.Location = new System.Drawing.Point(379, 3);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(248, 20);
            this.txtCaption.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(330, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 25);
            this.label8.TabIndex = 62;
            this.label8.Text = "优先级";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(3, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 25);
            this.label5.TabIndex = 60;
            this.label5.Text = "销售类型";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(948, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 59;
            this.label4.Text = "销售日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaleDateToolTip.SetToolTip(this.label4, " ");
            // 
            // txtSmartAllocationID
            // 
            this.txtSmartAllocationID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSmartAllocationID.EnterMoveNextControl = true;
            this.txtSmartAllocationID.Location = new System.Drawing.Point(64, 3);
            this.txtSmartAllocationID.Name = "txtSmartAllocationID";
            this.txtSmartAllocationID.Properties.ReadOnly = true;
            this.txtSmartAllocationID.Size = new System.Drawing.Size(248, 20);
            this.txtSmartAllocationID.TabIndex = 0;
            // 
            // txtType
            // 
            this.txtType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtType.EnterMoveNextControl = true;
            this.txtType.Location = new System.Drawing.Point(694, 3);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(248, 20);
            this.txtType.TabIndex = 2;
            this.txtType.TextChanged += new System.EventHandler(this.txtType_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 52;
            this.label1.Text = "方案编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(318, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 52;
            this.label2.Text = "方案名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(633, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 25);
            this.label3.TabIndex = 52;
            this.label3.Text = "调货类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSaleDayBegin, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSaleDayEnd, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboSaleDayBeginType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboSaleDayEndType, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1006, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(255, 25);
            this.tableLayoutPanel2.TabIndex = 64;
            this.SaleDateToolTip.SetTitle(this.tableLayoutPanel2, "    ");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(121, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 25);
            this.label9.TabIndex = 64;
            this.label9.Text = "-";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SaleDateToolTip.SetToolTip(this.label9, " ");
            // 
            // txtSaleDayBegin
            // 
            this.txtSaleDayBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleDayBegin.EnterMoveNextControl = true;
            this.txtSaleDayBegin.Location = new System.Drawing.Point(3, 3);
            this.txtSaleDayBegin.Name = "txtSaleDayBegin";
            this.txtSaleDayBegin.Properties.Mask.EditMask = "d";
            this.txtSaleDayBegin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSaleDayBegin.Size = new System.Drawing.Size(53, 20);
            this.txtSaleDayBegin.TabIndex = 7;
            this.txtSaleDayBegin.ToolTip = " ";
            this.txtSaleDayBegin.ToolTipController = this.SaleDateToolTip;
            // 
            // SaleDateToolTip
            // 
            this.SaleDateToolTip.AutoPopDelay = 10000;
            this.SaleDateToolTip.Rounded = true;
            this.SaleDateToolTip.ToolTipLocation = DevExpress.Utils.ToolTipLocation.Fixed;
            this.SaleDateToolTip.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // txtSaleDayEnd
            // 
            this.txtSaleDayEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleDayEnd.EnterMoveNextControl = true;
            this.txtSaleDayEnd.Location = new System.Drawing.Point(138, 3);
            this.txtSaleDayEnd.Name = "txtSaleDayEnd";
            this.txtSaleDayEnd.Properties.Mask.EditMask = "d";
            this.txtSaleDayEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSaleDayEnd.Size = new System.Drawing.Size(53, 20);
            this.txtSaleDayEnd.TabIndex = 7;
            this.txtSaleDayEnd.ToolTip = " ";
            this.txtSaleDayEnd.ToolTipController = this.SaleDateToolTip;
            // 
            // cboSaleDayBeginType
            // 
            this.cboSaleDayBeginType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleDayBeginType.Location = new System.Drawing.Point(62, 3);
            this.cboSaleDayBeginType.Name = "cboSaleDayBeginType";
            this.cboSaleDayBeginType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleDayBeginType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSaleDayBeginType.Size = new System.Drawing.Size(53, 20);
            this.cboSaleDayBeginType.TabIndex = 55;
            this.cboSaleDayBeginType.ToolTip = " ";
            this.cboSaleDayBeginType.ToolTipController = this.SaleDateToolTip;
            this.cboSaleDayBeginType.SelectedIndexChanged += new System.EventHandler(this.cboSaleDayBeginType_SelectedIndexChanged);
            // 
            // cboSaleDayEndType
            // 
            this.cboSaleDayEndType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleDayEndType.Location = new System.Drawing.Point(197, 3);
            this.cboSaleDayEndType.Name = "cboSaleDayEndType";
            this.cboSaleDayEndType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleDayEndType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSaleDayEndType.Size = new System.Drawing.Size(55, 20);
            this.cboSaleDayEndType.TabIndex = 55;
            this.cboSaleDayEndType.ToolTip = " ";
            this.cboSaleDayEndType.ToolTipController = this.SaleDateToolTip;
            this.cboSaleDayEndType.SelectedIndexChanged += new System.EventHandler(this.cboSaleDayEndType_SelectedIndexChanged);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(1009, 28);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(249, 20);
            this.txt_Remark.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(972, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 25);
            this.label7.TabIndex = 63;
            this.label7.Text = "备注";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(633, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TabIndex = 63;
            this.label6.Text = "价格类型";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 55);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1261, 87);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "执行时间";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.deLapseDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.deTakeEffectDate, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panelRegent1, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1257, 63);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // deLapseDate
            // 
            this.deLapseDate.EditValue = null;
            this.deLapseDate.EnterMoveNextControl = true;
            this.deLapseDate.Location = new System.Drawing.Point(304, 3);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(160, 20);
            this.deLapseDate.TabIndex = 62;
            // 
            // deTakeEffectDate
            // 
            this.deTakeEffectDate.EditValue = null;
            this.deTakeEffectDate.EnterMoveNextControl = true;
            this.deTakeEffectDate.Location = new System.Drawing.Point(118, 3);
            this.deTakeEffectDate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.deTakeEffectDate.Name = "deTakeEffectDate";
            this.deTakeEffectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDate.Size = new System.Drawing.Size(160, 20);
            this.deTakeEffectDate.TabIndex = 62;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.rdb_DateType_SpecifyDate, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdb_DateType_FixedCycle, 0, 1);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel3.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(118, 54);
            this.tableLayoutPanel5.TabIndex = 57;
            // 
            // rdb_DateType_SpecifyDate
            // 
            this.rdb_DateType_SpecifyDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdb_DateType_SpecifyDate.AutoSizeInLayoutControl = true;
            this.rdb_DateType_SpecifyDate.Location = new System.Drawing.Point(23, 4);
            this.rdb_DateType_SpecifyDate.Name = "rdb_DateType_SpecifyDate";
            this.rdb_DateType_SpecifyDate.Properties.Caption = "指定日期";
            this.rdb_DateType_SpecifyDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdb_DateType_SpecifyDate.Properties.ValueChecked = ((object)(1));
            this.rdb_DateType_SpecifyDate.Properties.ValueGrayed = ((object)(0));
            this.rdb_DateType_SpecifyDate.Properties.ValueUnchecked = ((object)(0));
            this.rdb_DateType_SpecifyDate.Size = new System.Drawing.Size(72, 19);
            this.rdb_DateType_SpecifyDate.TabIndex = 1;
            this.rdb_DateType_SpecifyDate.TabStop = false;
            // 
            // rdb_DateType_FixedCycle
            // 
            this.rdb_DateType_FixedCycle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdb_DateType_FixedCycle.AutoSizeInLayoutControl = true;
            this.rdb_DateType_FixedCycle.Location = new System.Drawing.Point(23, 31);
            this.rdb_DateType_FixedCycle.Name = "rdb_DateType_FixedCycle";
            this.rdb_DateType_FixedCycle.Properties.Caption = "固定周期";
            this.rdb_DateType_FixedCycle.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdb_DateType_FixedCycle.Properties.ValueChecked = ((object)(1));
            this.rdb_DateType_FixedCycle.Properties.ValueGrayed = ((object)(0));
            this.rdb_DateType_FixedCycle.Properties.ValueUnchecked = ((object)(0));
            this.rdb_DateType_FixedCycle.Size = new System.Drawing.Size(72, 19);
            this.rdb_DateType_FixedCycle.TabIndex = 4;
            this.rdb_DateType_FixedCycle.TabStop = false;
            // 
            // panelRegent1
            // 
            this.panelRegent1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel3.SetColumnSpan(this.panelRegent1, 5);
            this.panelRegent1.Controls.Add(this.tableLayoutPanel4);
            this.panelRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRegent1.Location = new System.Drawing.Point(118, 25);
            this.panelRegent1.Margin = new System.Windows.Forms.Padding(0);
            this.panelRegent1.Name = "panelRegent1";
            this.panelRegent1.Size = new System.Drawing.Size(1139, 29);
            this.panelRegent1.TabIndex = 9;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.bteWeek, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.bteMonth, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdb_Daily, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdb_EveryWeek, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.rdb_Monthly, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1135, 25);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // bteWeek
            // 
            this.bteWeek.Dock = System.Windows.Forms.DockStyle.Left;
            this.bteWeek.Location = new System.Drawing.Point(208, 3);
            this.bteWeek.Name = "bteWeek";
            this.bteWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteWeek.Size = new System.Drawing.Size(136, 20);
            this.bteWeek.TabIndex = 59;
            this.bteWeek.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteWeek_ButtonClick);
            // 
            // bteMonth
            // 
            this.bteMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.bteMonth.Location = new System.Drawing.Point(456, 3);
            this.bteMonth.Name = "bteMonth";
            this.bteMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMonth.Size = new System.Drawing.Size(136, 20);
            this.bteMonth.TabIndex = 66;
            this.bteMonth.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMonth_ButtonClick);
            // 
            // rdb_Daily
            // 
            this.rdb_Daily.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdb_Daily.AutoSizeInLayoutControl = true;
            this.rdb_Daily.Location = new System.Drawing.Point(3, 3);
            this.rdb_Daily.Name = "rdb_Daily";
            this.rdb_Daily.Properties.Caption = "每日";
            this.rdb_Daily.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdb_Daily.Properties.ReadOnly = true;
            this.rdb_Daily.Properties.ValueChecked = ((object)(1));
            this.rdb_Daily.Properties.ValueUnchecked = ((object)(0));
            this.rdb_Daily.Size = new System.Drawing.Size(48, 19);
            this.rdb_Daily.TabIndex = 62;
            this.rdb_Daily.TabStop = false;
            // 
            // rdb_EveryWeek
            // 
            this.rdb_EveryWeek.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdb_EveryWeek.AutoSizeInLayoutControl = true;
            this.rdb_EveryWeek.Location = new System.Drawing.Point(154, 3);
            this.rdb_EveryWeek.Name = "rdb_EveryWeek";
            this.rdb_EveryWeek.Properties.Caption = "每周";
            this.rdb_EveryWeek.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdb_EveryWeek.Properties.ReadOnly = true;
            this.rdb_EveryWeek.Properties.ValueChecked = ((object)(1));
            this.rdb_EveryWeek.Properties.ValueUnchecked = ((object)(0));
            this.rdb_EveryWeek.Size = new System.Drawing.Size(48, 19);
            this.rdb_EveryWeek.TabIndex = 63;
            this.rdb_EveryWeek.TabStop = false;
            // 
            // rdb_Monthly
            // 
            this.rdb_Monthly.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdb_Monthly.AutoSizeInLayoutControl = true;
            this.rdb_Monthly.Location = new System.Drawing.Point(402, 3);
            this.rdb_Monthly.Name = "rdb_Monthly";
            this.rdb_Monthly.Properties.Caption = "每月";
            this.rdb_Monthly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdb_Monthly.Properties.ReadOnly = true;
            this.rdb_Monthly.Properties.ValueChecked = ((object)(1));
            this.rdb_Monthly.Properties.ValueUnchecked = ((object)(0));
            this.rdb_Monthly.Size = new System.Drawing.Size(48, 19);
            this.rdb_Monthly.TabIndex = 65;
            this.rdb_Monthly.TabStop = false;
            // 
            // tcDetail
            // 
            this.tcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDetail.Location = new System.Drawing.Point(0, 142);
            this.tcDetail.Name = "tcDetail";
            this.tcDetail.Size = new System.Drawing.Size(1261, 342);
            this.tcDetail.TabIndex = 7;
            // 
            // SmartAllocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1267, 571);
            this.Name = "SmartAllocationForm";
            this.Text = "SmartAllocationForm";
            this.Load += new System.EventHandler(this.SmartAllocationForm_Load);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmartAllocationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleDayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleDayBeginType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleDayEndType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdb_DateType_SpecifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_DateType_FixedCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).EndInit();
            this.panelRegent1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bteWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_Daily.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_EveryWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdb_Monthly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton btnQuery;
        private Torvoza.Eip.SmartAllocation.SmartAllocationFilter smartAllocationFilter1;
        private Torvoza.Report.Core.ReportControl reportControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSmartAllocationID;
        private DevExpress.XtraEditors.TextEdit txtType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtCaption;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbeSaleType;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txtPriority;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtSaleDayBegin;
        private DevExpress.XtraEditors.ComboBoxEdit cboSaleDayBeginType;
        private DevExpress.XtraEditors.TextEdit txtSaleDayEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboSaleDayEndType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.DateEdit deLapseDate;
        private DevExpress.XtraEditors.ButtonEdit bteWeek;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.ButtonEdit bteMonth;
        private Regent.Windows.PanelRegent panelRegent1;
        public DevExpress.XtraTab.XtraTabControl tcDetail;
        private DevExpress.XtraEditors.DateEdit deTakeEffectDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.CheckEdit rdb_DateType_SpecifyDate;
        private DevExpress.XtraEditors.CheckEdit rdb_DateType_FixedCycle;
        private DevExpress.XtraEditors.CheckEdit rdb_Daily;
        private DevExpress.XtraEditors.CheckEdit rdb_EveryWeek;
        private DevExpress.XtraEditors.CheckEdit rdb_Monthly;
        private DevExpress.Utils.ToolTipController SaleDateToolTip;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit cboOrderType;
    }
}
