namespace Torvoza.Eip
{
    partial class SizeDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizeDetailForm));
            this.gcGoodsColor = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAutoFullQty = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsableStock = new DevExpress.XtraGrid.GridControl();
            this.gvUsableStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkColorFill = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsableStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsableStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkColorFill.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            // 
            // gcGoodsColor
            // 
            this.gcGoodsColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGoodsColor.Location = new System.Drawing.Point(0, 0);
            this.gcGoodsColor.MainView = this.gvGoodsColor;
            this.gcGoodsColor.Name = "gcGoodsColor";
            this.gcGoodsColor.Size = new System.Drawing.Size(749, 168);
            this.gcGoodsColor.TabIndex = 0;
            this.gcGoodsColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsColor});
            // 
            // gvGoodsColor
            // 
            this.gvGoodsColor.GridControl = this.gcGoodsColor;
            this.gvGoodsColor.Name = "gvGoodsColor";
            this.gvGoodsColor.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsColor.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvGoodsColor_CustomDrawCell);
            this.gvGoodsColor.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvGoodsColor_InitNewRow);
            this.gvGoodsColor.ShownEditor += new System.EventHandler(this.gvGoodsColor_ShownEditor);
            this.gvGoodsColor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsColor_FocusedRowChanged);
            this.gvGoodsColor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGoodsColor_CellValueChanged);
            this.gvGoodsColor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvGoodsColor_CustomColumnDisplayText);
            this.gvGoodsColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsColor_KeyDown);
            this.gvGoodsColor.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvGoodsColor_ValidatingEditor);
            this.gvGoodsColor.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvGoodsColor_InvalidValueException);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ImageIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(569, 353);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tag = "";
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.Location = new System.Drawing.Point(658, 353);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Location = new System.Drawing.Point(12, 362);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "     被标记为\"";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(86, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "×";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(104, 362);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "\"的为停用尺码";
            // 
            // btnAutoFullQty
            // 
            this.btnAutoFullQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAutoFullQty.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnAutoFullQty.Appearance.Options.UseForeColor = true;
            this.btnAutoFullQty.ImageIndex = 0;
            this.btnAutoFullQty.Location = new System.Drawing.Point(196, 353);
            this.btnAutoFullQty.Name = "btnAutoFullQty";
            this.btnAutoFullQty.Size = new System.Drawing.Size(147, 30);
            this.btnAutoFullQty.TabIndex = 8;
            this.btnAutoFullQty.Tag = "";
            this.btnAutoFullQty.Text = "自动填充剩余尺码(&A)";
            this.btnAutoFullQty.Click += new System.EventHandler(this.btnAutoFullQty_Click);
            // 
            // gcUsableStock
            // 
            this.gcUsableStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsableStock.Location = new System.Drawing.Point(5, 25);
            this.gcUsableStock.MainView = this.gvUsableStock;
            this.gcUsableStock.Name = "gcUsableStock";
            this.gcUsableStock.Size = new System.Drawing.Size(739, 141);
            this.gcUsableStock.TabIndex = 13;
            this.gcUsableStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsableStock});
            // 
            // gvUsableStock
            // 
            this.gvUsableStock.GridControl = this.gcUsableStock;
            this.gvUsableStock.Name = "gvUsableStock";
            this.gvUsableStock.OptionsView.ShowGroupPanel = false;
            this.gvUsableStock.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvUsableStock_RowStyle);
            this.gvUsableStock.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvGoodsColor_CustomColumnDisplayText);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupControl2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gcGoodsColor);
            this.splitContainer1.Size = new System.Drawing.Size(749, 343);
            this.splitContainer1.SplitterDistance = 171;
            this.splitContainer1.TabIndex = 14;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcUsableStock);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl2.Size = new System.Drawing.Size(749, 171);
            this.groupControl2.TabIndex = 18;
            this.groupControl2.Text = "库存数据";
            // 
            // checkColorFill
            // 
            this.checkColorFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkColorFill.Location = new System.Drawing.Point(373, 359);
            this.checkColorFill.Name = "checkColorFill";
            this.checkColorFill.Properties.Caption = "按颜色填充";
            this.checkColorFill.Size = new System.Drawing.Size(88, 19);
            this.checkColorFill.TabIndex = 15;
            // 
            // SizeDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(749, 391);
            this.ControlBox = false;
            this.Controls.Add(this.checkColorFill);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnAutoFullQty);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.KeyPreview = true;
            this.Name = "SizeDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "尺码明细";
            this.Load += new System.EventHandler(this.SizeDetailForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGoodsColor_KeyDown);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.btnAutoFullQty, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.checkColorFill, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsableStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsableStock)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkColorFill.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGoodsColor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsColor;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAutoFullQty;
        private DevExpress.XtraGrid.GridControl gcUsableStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsableStock;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkColorFill;
    }
}
