namespace Torvoza.Eip
{
    partial class SplitPurchaseForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitPurchaseForm));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dgOriginalGoods = new Torvoza.Controls.DevGridControl();
            this.gvOriginalGoods = new Torvoza.Controls.DevGridView();
            this.dgSpiltGoods = new Torvoza.Controls.DevGridControl();
            this.gvSpiltGoods = new Torvoza.Controls.DevGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgOriginalGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOriginalGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpiltGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpiltGoods)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Split");
            this.imageList1.Images.SetKeyName(2, "Close");
            // 
            // dgOriginalGoods
            // 
            this.dgOriginalGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOriginalGoods.Location = new System.Drawing.Point(3, 3);
            this.dgOriginalGoods.MainView = this.gvOriginalGoods;
            this.dgOriginalGoods.Name = "dgOriginalGoods";
            this.dgOriginalGoods.Size = new System.Drawing.Size(844, 304);
            this.dgOriginalGoods.TabIndex = 5;
            this.dgOriginalGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOriginalGoods});
            this.dgOriginalGoods.DataSourceChanged += new System.EventHandler(this.dgOriginalGoods_DataSourceChanged);
            // 
            // gvOriginalGoods
            // 
            this.gvOriginalGoods.AllowAddRow = true;
            this.gvOriginalGoods.AllowDeleteRow = true;
            this.gvOriginalGoods.AllowSetEditColumnColor = true;
            this.gvOriginalGoods.DisplayZeros = false;
            this.gvOriginalGoods.GridControl = this.dgOriginalGoods;
            this.gvOriginalGoods.Name = "gvOriginalGoods";
            this.gvOriginalGoods.OptionsCustomization.AllowSort = false;
            this.gvOriginalGoods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvOriginalGoods.OptionsSelection.InvertSelection = true;
            this.gvOriginalGoods.OptionsView.ShowFooter = true;
            this.gvOriginalGoods.OptionsView.ShowGroupPanel = false;
            this.gvOriginalGoods.ShowDeleteMessage = true;
            this.gvOriginalGoods.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // dgSpiltGoods
            // 
            this.dgSpiltGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSpiltGoods.Location = new System.Drawing.Point(3, 313);
            this.dgSpiltGoods.MainView = this.gvSpiltGoods;
            this.dgSpiltGoods.Name = "dgSpiltGoods";
            this.dgSpiltGoods.Size = new System.Drawing.Size(844, 304);
            this.dgSpiltGoods.TabIndex = 1;
            this.dgSpiltGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpiltGoods});
            this.dgSpiltGoods.DataSourceChanged += new System.EventHandler(this.dgSpiltGoods_DataSourceChanged);
            // 
            // gvSpiltGoods
            // 
            this.gvSpiltGoods.AllowAddRow = true;
            this.gvSpiltGoods.AllowDeleteRow = true;
            this.gvSpiltGoods.AllowSetEditColumnColor = true;
            this.gvSpiltGoods.DisplayZeros = false;
            this.gvSpiltGoods.GridControl = this.dgSpiltGoods;
            this.gvSpiltGoods.Name = "gvSpiltGoods";
            this.gvSpiltGoods.OptionsCustomization.AllowSort = false;
            this.gvSpiltGoods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSpiltGoods.OptionsSelection.InvertSelection = true;
            this.gvSpiltGoods.OptionsView.ShowFooter = true;
            this.gvSpiltGoods.OptionsView.ShowGroupPanel = false;
            this.gvSpiltGoods.ShowDeleteMessage = true;
            this.gvSpiltGoods.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSpiltGoods_InitNewRow);
            this.gvSpiltGoods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSpiltGoods_FocusedRowChanged);
            this.gvSpiltGoods.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSpiltGoods_CellValueChanged);
            this.gvSpiltGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSpiltGoods_KeyDown);
            this.gvSpiltGoods.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvSpiltGoods_ValidatingEditor);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgOriginalGoods, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgSpiltGoods, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(850, 650);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSplit);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 620);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 30);
            this.panel1.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(763, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSplit.Location = new System.Drawing.Point(601, 3);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(75, 23);
            this.btnSplit.TabIndex = 3;
            this.btnSplit.Text = "生成(&S)";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(682, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // SplitPurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 650);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SplitPurchaseForm";
            this.Text = "采购单拆分";
            this.Load += new System.EventHandler(this.SplitPurchaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgOriginalGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOriginalGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpiltGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpiltGoods)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Torvoza.Controls.DevGridView gvOriginalGoods;
        private Torvoza.Controls.DevGridControl dgOriginalGoods;

        private Torvoza.Controls.DevGridControl dgSpiltGoods;
        private Torvoza.Controls.DevGridView gvSpiltGoods;

        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
 
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
