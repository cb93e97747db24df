namespace Torvoza.Eip
{
    partial class PromoGoodsCondition24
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoGoodsCondition24));
            this.dgDetail = new Regent.Windows.DataGridViewRegent();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barItemModify = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.rdoGroupType1 = new Regent.Windows.RadioButtonRegent();
            this.rdoGroupType2 = new Regent.Windows.RadioButtonRegent();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(3, 3);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(877, 404);
            this.dgDetail.TabIndex = 12;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.IndicatorWidth = 5;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.Editable = false;
            this.gvDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetail.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvDetail_CustomDrawRowIndicator);
            this.gvDetail.DoubleClick += new System.EventHandler(this.gvDetail_DoubleClick);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemAdd,
            this.barItemModify,
            this.barItemDelete});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 8;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barItemAdd
            // 
            this.barItemAdd.Caption = "新增(&A)";
            this.barItemAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.Glyph")));
            this.barItemAdd.Id = 0;
            this.barItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.LargeGlyph")));
            this.barItemAdd.Name = "barItemAdd";
            this.barItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemAdd_ItemClick);
            // 
            // barItemModify
            // 
            this.barItemModify.Caption = "修改(&M)";
            this.barItemModify.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.Glyph")));
            this.barItemModify.Id = 1;
            this.barItemModify.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.LargeGlyph")));
            this.barItemModify.Name = "barItemModify";
            this.barItemModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemModify_ItemClick);
            // 
            // barItemDelete
            // 
            this.barItemDelete.Caption = "删除(&D)";
            this.barItemDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.Glyph")));
            this.barItemDelete.Id = 2;
            this.barItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.LargeGlyph")));
            this.barItemDelete.Name = "barItemDelete";
            this.barItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(883, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 441);
            this.barDockControlBottom.Size = new System.Drawing.Size(883, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(883, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // rdoGroupType1
            // 
            this.rdoGroupType1.AutoSize = true;
            this.rdoGroupType1.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupType1.Checked = true;
            this.rdoGroupType1.Location = new System.Drawing.Point(246, 4);
            this.rdoGroupType1.Name = "rdoGroupType1";
            this.rdoGroupType1.Size = new System.Drawing.Size(109, 18);
            this.rdoGroupType1.TabIndex = 13;
            this.rdoGroupType1.TabStop = true;
            this.rdoGroupType1.Text = "满足任一组条件";
            this.rdoGroupType1.UseVisualStyleBackColor = false;
            // 
            // rdoGroupType2
            // 
            this.rdoGroupType2.AutoSize = true;
            this.rdoGroupType2.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupType2.Location = new System.Drawing.Point(388, 4);
            this.rdoGroupType2.Name = "rdoGroupType2";
            this.rdoGroupType2.Size = new System.Drawing.Size(145, 18);
            this.rdoGroupType2.TabIndex = 13;
            this.rdoGroupType2.Text = "每组必须满足一个条件";
            this.rdoGroupType2.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgDetail, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(883, 410);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // PromoGoodsCondition24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.rdoGroupType2);
            this.Controls.Add(this.rdoGroupType1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PromoGoodsCondition24";
            this.Size = new System.Drawing.Size(883, 441);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Regent.Windows.DataGridViewRegent dgDetail;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barItemAdd;
        private DevExpress.XtraBars.BarButtonItem barItemModify;
        private DevExpress.XtraBars.BarButtonItem barItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private Regent.Windows.RadioButtonRegent rdoGroupType2;
        private Regent.Windows.RadioButtonRegent rdoGroupType1;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
