namespace Torvoza.Vip
{
    partial class UseCardForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseCardForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnUse = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.chkPrintBill = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtVipCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSum = new Torvoza.Controls.DevGridControl();
            this.gvSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridUseCard = new Torvoza.Controls.DevGridControl();
            this.gvUseCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lueCardType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGoods = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.dtpExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUseCard)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"))) ?? this.imageList1.ImageStream;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnUse);
            this.panelControl1.Controls.Add(this.cmdAdd);
            this.panelControl1.Controls.Add(this.chkPrintBill);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Controls.Add(this.txtVipCard);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 31);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(794, 53);
            this.panelControl1.TabIndex = 4;
            // 
            // btnUse
            // 
            this.btnUse.Appearance.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUse.Appearance.Options.UseFont = true;
            this.btnUse.Image = ((System.Drawing.Image)(resources.GetObject("btnUse.Image")));
            this.btnUse.Location = new System.Drawing.Point(439, 14);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(91, 31);
            this.btnUse.TabIndex = 5;
            this.btnUse.Text = "用次";
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Appearance.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Appearance.Options.UseFont = true;
            this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.Image")));
            this.cmdAdd.Location = new System.Drawing.Point(337, 13);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(96, 31);
            this.cmdAdd.TabIndex = 4;
            this.cmdAdd.Text = "充次";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // chkPrintBill
            // 
            this.chkPrintBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintBill.EditValue = true;
            this.chkPrintBill.Location = new System.Drawing.Point(644, 17);
            this.chkPrintBill.Name = "chkPrintBill";
            this.chkPrintBill.Properties.Caption = "直接打印小票(不预览)";
            this.chkPrintBill.Size = new System.Drawing.Size(145, 19);
            this.chkPrintBill.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuery.Appearance.Options.UseFont = true;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(237, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(94, 31);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtVipCard
            // 
            this.txtVipCard.Location = new System.Drawing.Point(94, 18);
            this.txtVipCard.Name = "txtVipCard";
            this.txtVipCard.Properties.Appearance.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVipCard.Properties.Appearance.Options.UseFont = true;
            this.txtVipCard.Size = new System.Drawing.Size(137, 22);
            this.txtVipCard.TabIndex = 1;
            this.txtVipCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVipCard_KeyDown);
            this.txtVipCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtVipCard_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "会员卡(F1):";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridSum);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridUseCard);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(789, 153);
            this.splitContainerControl1.SplitterPosition = 743;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridSum
            // 
            this.gridSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSum.Location = new System.Drawing.Point(0, 0);
            this.gridSum.MainView = this.gvSum;
            this.gridSum.Name = "gridSum";
            this.gridSum.Size = new System.Drawing.Size(743, 153);
            this.gridSum.TabIndex = 0;
            this.gridSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSum});
            // 
            // gvSum
            // 
            this.gvSum.GridControl = this.gridSum;
            this.gvSum.Name = "gvSum";
            this.gvSum.OptionsView.ShowGroupPanel = false;
            // 
            // gridUseCard
            // 
            this.gridUseCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUseCard.Location = new System.Drawing.Point(0, 0);
            this.gridUseCard.MainView = this.gvUseCard;
            this.gridUseCard.Name = "gridUseCard";
            this.gridUseCard.Size = new System.Drawing.Size(41, 153);
            this.gridUseCard.TabIndex = 1;
            this.gridUseCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUseCard});
            this.gridUseCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridUseCard_MouseDown);
            // 
            // gvUseCard
            // 
            this.gvUseCard.GridControl = this.gridUseCard;
            this.gvUseCard.Name = "gvUseCard";
            this.gvUseCard.OptionsView.ShowGroupPanel = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModify,
            this.mnuPrint});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // mnuModify
            // 
            this.mnuModify.Name = "mnuModify";
            this.mnuModify.Size = new System.Drawing.Size(100, 22);
            this.mnuModify.Text = "修改";
            this.mnuModify.Click += new System.EventHandler(this.mnuModify_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(100, 22);
            this.mnuPrint.Text = "打印";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.lueCardType);
            this.groupControl1.Controls.Add(this.lueGoods);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.chkAll);
            this.groupControl1.Controls.Add(this.txtQty);
            this.groupControl1.Controls.Add(this.dtpExpireDate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtGoodsName);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 177);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(789, 141);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "[充次/用次]";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(280, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "失效日期:";
            // 
            // lueCardType
            // 
            this.lueCardType.Location = new System.Drawing.Point(91, 96);
            this.lueCardType.Name = "lueCardType";
            this.lueCardType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCardType.Properties.NullText = "";
            this.lueCardType.Size = new System.Drawing.Size(171, 20);
            this.lueCardType.TabIndex = 34;
            this.lueCardType.EditValueChanged += new System.EventHandler(this.lueCardType_EditValueChanged);
            // 
            // lueGoods
            // 
            this.lueGoods.Location = new System.Drawing.Point(91, 65);
            this.lueGoods.Name = "lueGoods";
            this.lueGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGoods.Properties.NullText = "";
            this.lueGoods.Size = new System.Drawing.Size(171, 20);
            this.lueGoods.TabIndex = 33;
            this.lueGoods.EditValueChanged += new System.EventHandler(this.lueGoods_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(522, 96);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "次数";
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(629, 94);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "无限次数";
            this.chkAll.Size = new System.Drawing.Size(81, 19);
            this.chkAll.TabIndex = 31;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(556, 93);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(67, 22);
            this.txtQty.TabIndex = 30;
            // 
            // dtpExpireDate
            // 
            this.dtpExpireDate.EditValue = null;
            this.dtpExpireDate.Location = new System.Drawing.Point(343, 95);
            this.dtpExpireDate.Name = "dtpExpireDate";
            this.dtpExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpExpireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpExpireDate.Size = new System.Drawing.Size(161, 20);
            this.dtpExpireDate.TabIndex = 29;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(57, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 14);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "类型:";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(343, 65);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Properties.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(350, 20);
            this.txtGoodsName.TabIndex = 25;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(280, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "商品名称:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 14);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "服务商品号:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(87, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollableControl1.Controls.Add(this.splitContainerControl1);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(-1, 90);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(789, 318);
            this.xtraScrollableControl1.TabIndex = 7;
            // 
            // UseCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 408);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "UseCardForm";
            this.Text = "服务卡管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.UseCardForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UseCardForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUseCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUseCard)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtVipCard;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Torvoza.Controls.DevGridControl gridSum;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSum;
        private Torvoza.Controls.DevGridControl gridUseCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUseCard;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private System.Windows.Forms.TextBox txtQty;
        private DevExpress.XtraEditors.DateEdit dtpExpireDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lueGoods;
        private DevExpress.XtraEditors.LookUpEdit lueCardType;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuModify;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private DevExpress.XtraEditors.CheckEdit chkPrintBill;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton btnUse;
        private DevExpress.XtraEditors.SimpleButton cmdAdd;
    }
}
