namespace Torvoza.Eip
{
    partial class FormWarehouseStock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerFilter = new System.Windows.Forms.Timer(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.goodsScanNoBarcode1 = new GoodsScanNoBarcode();
            this.dgDataList = new Torvoza.Controls.DevGridControl();
            this.gvDataList = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkLikeGoodsNo = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkUsable = new DevExpress.XtraEditors.CheckEdit();
            this.bmsWarehouseNo = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkQueryGoodsStockByBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiGoods = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciWarehouseNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGoodsScanNoBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGoods = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQueryGoodsStockByBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiGoods = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLikeGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryGoodsStockByBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWarehouseNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsScanNoBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueryGoodsStockByBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerFilter
            // 
            this.timerFilter.Enabled = true;
            this.timerFilter.Interval = 500;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.layoutControl1.Controls.Add(this.goodsScanNoBarcode1);
            this.layoutControl1.Controls.Add(this.dgDataList);
            this.layoutControl1.Controls.Add(this.chkLikeGoodsNo);
            this.layoutControl1.Controls.Add(this.txtBarcode);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.bmsGoods);
            this.layoutControl1.Controls.Add(this.chkUsable);
            this.layoutControl1.Controls.Add(this.bmsWarehouseNo);
            this.layoutControl1.Controls.Add(this.chkQueryGoodsStockByBarcode);
            this.layoutControl1.Controls.Add(this.chkMultiGoods);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(860, 380);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // goodsScanNoBarcode1
            // 
            this.goodsScanNoBarcode1.FindFromServerOfLocalNoHave = false;
            this.goodsScanNoBarcode1.Location = new System.Drawing.Point(2, 56);
            this.goodsScanNoBarcode1.Name = "goodsScanNoBarcode1";
            this.goodsScanNoBarcode1.Size = new System.Drawing.Size(857, 32);
            this.goodsScanNoBarcode1.TabIndex = 48;
            // 
            // dgDataList
            // 
            this.dgDataList.Location = new System.Drawing.Point(7, 94);
            this.dgDataList.MainView = this.gvDataList;
            this.dgDataList.Name = "dgDataList";
            this.dgDataList.Size = new System.Drawing.Size(847, 280);
            this.dgDataList.TabIndex = 9;
            this.dgDataList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataList,
            this.gridView2});
            // 
            // gvDataList
            // 
            this.gvDataList.AllowAddRow = true;
            this.gvDataList.AllowDeleteRow = true;
            this.gvDataList.AllowSetEditColumnColor = true;
            this.gvDataList.GridControl = this.dgDataList;
            this.gvDataList.Name = "gvDataList";
            this.gvDataList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvDataList.OptionsCustomization.AllowSort = false;
            this.gvDataList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDataList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDataList.OptionsSelection.InvertSelection = true;
            this.gvDataList.OptionsView.ColumnAutoWidth = false;
            this.gvDataList.OptionsView.ShowFooter = true;
            this.gvDataList.OptionsView.ShowGroupPanel = false;
            this.gvDataList.ShowDeleteMessage = true;
            this.gvDataList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDataList_CustomColumnDisplayText);
            this.gvDataList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDataList_RowStyle);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgDataList;
            this.gridView2.Name = "gridView2";
            // 
            // chkLikeGoodsNo
            // 
            this.chkLikeGoodsNo.Enabled = false;
            this.chkLikeGoodsNo.Location = new System.Drawing.Point(318, 4);
            this.chkLikeGoodsNo.Name = "chkLikeGoodsNo";
            this.chkLikeGoodsNo.Properties.Caption = "精确查询F3";
            this.chkLikeGoodsNo.Size = new System.Drawing.Size(388, 19);
            this.chkLikeGoodsNo.StyleController = this.layoutControl1;
            this.chkLikeGoodsNo.TabIndex = 47;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(268, 32);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(162, 21);
            this.txtBarcode.StyleController = this.layoutControl1;
            this.txtBarcode.TabIndex = 46;
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // btnExport
            // 
            this.btnExport.AutoSizeInLayoutControl = true;
            this.btnExport.Location = new System.Drawing.Point(717, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 23);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 44;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(48, 32);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(168, 21);
            this.bmsGoods.StyleController = this.layoutControl1;
            this.bmsGoods.TabIndex = 43;
            this.bmsGoods.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bmsGoods_KeyPress);
            // 
            // chkUsable
            // 
            this.chkUsable.Location = new System.Drawing.Point(227, 4);
            this.chkUsable.Name = "chkUsable";
            this.chkUsable.Properties.Caption = "可用库存";
            this.chkUsable.Size = new System.Drawing.Size(80, 19);
            this.chkUsable.StyleController = this.layoutControl1;
            this.chkUsable.TabIndex = 42;
            // 
            // bmsWarehouseNo
            // 
            this.bmsWarehouseNo.Caption = "多选控件";
            this.bmsWarehouseNo.EnterMoveNextControl = true;
            this.bmsWarehouseNo.Location = new System.Drawing.Point(48, 4);
            this.bmsWarehouseNo.Name = "bmsWarehouseNo";
            this.bmsWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouseNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouseNo.Size = new System.Drawing.Size(168, 21);
            this.bmsWarehouseNo.StyleController = this.layoutControl1;
            this.bmsWarehouseNo.TabIndex = 41;
            // 
            // chkQueryGoodsStockByBarcode
            // 
            this.chkQueryGoodsStockByBarcode.Location = new System.Drawing.Point(523, 32);
            this.chkQueryGoodsStockByBarcode.Name = "chkQueryGoodsStockByBarcode";
            this.chkQueryGoodsStockByBarcode.Properties.Caption = "通过条形码查询货号库存";
            this.chkQueryGoodsStockByBarcode.Size = new System.Drawing.Size(155, 19);
            this.chkQueryGoodsStockByBarcode.StyleController = this.layoutControl1;
            this.chkQueryGoodsStockByBarcode.TabIndex = 7;
            // 
            // chkMultiGoods
            // 
            this.chkMultiGoods.EditValue = true;
            this.chkMultiGoods.Location = new System.Drawing.Point(441, 32);
            this.chkMultiGoods.Name = "chkMultiGoods";
            this.chkMultiGoods.Properties.Caption = "多选货号";
            this.chkMultiGoods.Size = new System.Drawing.Size(71, 19);
            this.chkMultiGoods.StyleController = this.layoutControl1;
            this.chkMultiGoods.TabIndex = 6;
            this.chkMultiGoods.CheckedChanged += new System.EventHandler(this.chkMultiGoods_CheckedChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.AutoSizeInLayoutControl = true;
            this.btnQuery.Location = new System.Drawing.Point(790, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 23);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.lciWarehouseNo,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.lciGoodsScanNoBarcode,
            this.layoutControlItem1,
            this.lciGoods,
            this.lciBarcode,
            this.layoutControlItem9,
            this.lciQueryGoodsStockByBarcode,
            this.lciMultiGoods,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(860, 380);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnQuery;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(783, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(75, 28);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciWarehouseNo
            // 
            this.lciWarehouseNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciWarehouseNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciWarehouseNo.Control = this.bmsWarehouseNo;
            this.lciWarehouseNo.CustomizationFormText = "仓库";
            this.lciWarehouseNo.Location = new System.Drawing.Point(0, 0);
            this.lciWarehouseNo.Name = "lciWarehouseNo";
            this.lciWarehouseNo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciWarehouseNo.Size = new System.Drawing.Size(220, 28);
            this.lciWarehouseNo.Text = "仓库";
            this.lciWarehouseNo.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciWarehouseNo.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnExport;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(710, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(73, 28);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgDataList;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(858, 291);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciGoodsScanNoBarcode
            // 
            this.lciGoodsScanNoBarcode.Control = this.goodsScanNoBarcode1;
            this.lciGoodsScanNoBarcode.CustomizationFormText = "layoutControlItem4";
            this.lciGoodsScanNoBarcode.Location = new System.Drawing.Point(0, 54);
            this.lciGoodsScanNoBarcode.MaxSize = new System.Drawing.Size(0, 33);
            this.lciGoodsScanNoBarcode.MinSize = new System.Drawing.Size(101, 33);
            this.lciGoodsScanNoBarcode.Name = "lciGoodsScanNoBarcode";
            this.lciGoodsScanNoBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciGoodsScanNoBarcode.Size = new System.Drawing.Size(858, 33);
            this.lciGoodsScanNoBarcode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGoodsScanNoBarcode.Text = "lciGoodsScanNoBarcode";
            this.lciGoodsScanNoBarcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciGoodsScanNoBarcode.TextSize = new System.Drawing.Size(0, 0);
            this.lciGoodsScanNoBarcode.TextToControlDistance = 0;
            this.lciGoodsScanNoBarcode.TextVisible = false;
            this.lciGoodsScanNoBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.chkUsable;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(91, 28);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciGoods
            // 
            this.lciGoods.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciGoods.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciGoods.Control = this.bmsGoods;
            this.lciGoods.CustomizationFormText = "货号";
            this.lciGoods.Location = new System.Drawing.Point(0, 28);
            this.lciGoods.Name = "lciGoods";
            this.lciGoods.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciGoods.Size = new System.Drawing.Size(220, 26);
            this.lciGoods.Text = "货号";
            this.lciGoods.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciGoods.TextSize = new System.Drawing.Size(36, 14);
            // 
            // lciBarcode
            // 
            this.lciBarcode.Control = this.txtBarcode;
            this.lciBarcode.CustomizationFormText = "条形码";
            this.lciBarcode.Location = new System.Drawing.Point(220, 28);
            this.lciBarcode.Name = "lciBarcode";
            this.lciBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciBarcode.Size = new System.Drawing.Size(214, 26);
            this.lciBarcode.Text = "条形码";
            this.lciBarcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciBarcode.TextSize = new System.Drawing.Size(36, 14);
            this.lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chkLikeGoodsNo;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(311, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(399, 28);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciQueryGoodsStockByBarcode
            // 
            this.lciQueryGoodsStockByBarcode.Control = this.chkQueryGoodsStockByBarcode;
            this.lciQueryGoodsStockByBarcode.CustomizationFormText = "layoutControlItem6";
            this.lciQueryGoodsStockByBarcode.Location = new System.Drawing.Point(516, 28);
            this.lciQueryGoodsStockByBarcode.Name = "lciQueryGoodsStockByBarcode";
            this.lciQueryGoodsStockByBarcode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciQueryGoodsStockByBarcode.Size = new System.Drawing.Size(166, 26);
            this.lciQueryGoodsStockByBarcode.Text = "lciQueryGoodsStockByBarcode";
            this.lciQueryGoodsStockByBarcode.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciQueryGoodsStockByBarcode.TextSize = new System.Drawing.Size(0, 0);
            this.lciQueryGoodsStockByBarcode.TextToControlDistance = 0;
            this.lciQueryGoodsStockByBarcode.TextVisible = false;
            this.lciQueryGoodsStockByBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiGoods
            // 
            this.lciMultiGoods.Control = this.chkMultiGoods;
            this.lciMultiGoods.CustomizationFormText = "layoutControlItem5";
            this.lciMultiGoods.Location = new System.Drawing.Point(434, 28);
            this.lciMultiGoods.Name = "lciMultiGoods";
            this.lciMultiGoods.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lciMultiGoods.Size = new System.Drawing.Size(82, 26);
            this.lciMultiGoods.Text = "lciMultiGoods";
            this.lciMultiGoods.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciMultiGoods.TextSize = new System.Drawing.Size(0, 0);
            this.lciMultiGoods.TextToControlDistance = 0;
            this.lciMultiGoods.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(682, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(176, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FormWarehouseStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 380);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FormWarehouseStock";
            this.Text = "仓库库存";
            this.Load += new System.EventHandler(this.FormWarehouseStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWarehouseStock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLikeGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryGoodsStockByBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWarehouseNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsScanNoBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueryGoodsStockByBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timerFilter;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouseNo;
        private DevExpress.XtraEditors.CheckEdit chkQueryGoodsStockByBarcode;
        private DevExpress.XtraEditors.CheckEdit chkMultiGoods;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiGoods;
        private DevExpress.XtraLayout.LayoutControlItem lciQueryGoodsStockByBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciWarehouseNo;
        private DevExpress.XtraEditors.CheckEdit chkUsable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraLayout.LayoutControlItem lciGoods;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem lciBarcode;
        private DevExpress.XtraEditors.CheckEdit chkLikeGoodsNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Torvoza.Controls.DevGridControl dgDataList;
        private Torvoza.Controls.DevGridView gvDataList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GoodsScanNoBarcode goodsScanNoBarcode1;
        private DevExpress.XtraLayout.LayoutControlItem lciGoodsScanNoBarcode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
