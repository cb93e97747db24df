using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    // The form's layout, written from the fields and handlers of its other pieces: three tabs, the
    // conditions (the bill's head above the warehouse, type, sales dates, channels, goods and rule),
    // the sorting (options, details vertical or by channel across, other information, the goods
    // picture) and the channels' credit; the buttons that page through the tabs, save and sort below
    // them; the sorting button's menu sorts, sorts by channel or by all one size.
    public partial class SmartPuSortingForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            DevExpress.XtraBars.BarButtonItem barItemSorting = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem barItemSortingByCustomer = new DevExpress.XtraBars.BarButtonItem();
            DevExpress.XtraBars.BarButtonItem barItemSortingByAllOneSize = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new GroupControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label8 = new Label();
            this.txtManual_ID = new TextEdit();
            this.label9 = new Label();
            this.deSorting_Date = new DateEdit();
            this.label10 = new Label();
            this.bteTemp = new ButtonEdit();
            this.label11 = new Label();
            this.txtRemark = new MemoEdit();
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.sltWarehouse = new Torvoza.Controls.SelectControl();
            this.label2 = new Label();
            this.cboType = new ComboBoxEdit();
            this.label3 = new Label();
            this.deSalesFrom = new DateEdit();
            this.label4 = new Label();
            this.deSalesTo = new DateEdit();
            this.label5 = new Label();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.label6 = new Label();
            this.bmsGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.label7 = new Label();
            this.cboRule = new ComboBoxEdit();
            this.chkIssuedCustomer = new CheckEdit();
            this.chkstockempty = new CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new PanelControl();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.chkCustomerHorz = new CheckEdit();
            this.label12 = new Label();
            this.seRate = new SpinEdit();
            this.btnSerchDetail = new SimpleButton();
            this.btnClearQty = new SimpleButton();
            this.bcsOtherInfoItem = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label13 = new Label();
            this.buttonEditOutputItemSelect1 = new Torvoza.Controls.ButtonEditOutputItemSelect();
            this.splitContainerControl1 = new SplitContainerControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.splitContainerControl4 = new SplitContainerControl();
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgDetailHorz = new Torvoza.Controls.DevGridControl();
            this.gvDetailHorz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl5 = new SplitContainerControl();
            this.dgOtherInfo = new Torvoza.Controls.DevGridControl();
            this.gvOtherInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgOtherInfoHorz = new Torvoza.Controls.DevGridControl();
            this.gvOtherInfoHorz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new PanelControl();
            this.pictureEdit1 = new PictureEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new GroupControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.btnSearchCredit = new SimpleButton();
            this.splitContainerControl3 = new SplitContainerControl();
            this.dgCustomerCredit = new Torvoza.Controls.DevGridControl();
            this.gvCustomerCredit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgCreditDetail = new Torvoza.Controls.DevGridControl();
            this.gvCreditDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new PanelControl();
            this.btnPrevious = new SimpleButton();
            this.btnNext = new SimpleButton();
            this.btnTempSave = new SimpleButton();
            this.btnSaveSorting = new SimpleButton();
            this.btnSorting = new SimpleButton();
            this.expandButtons1 = new ExpandButtons();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 配货按钮的菜单: 配货, 按渠道配货, 全部单码配货
            barItemSorting.Caption = "配货";
            barItemSorting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemSorting_ItemClick);
            barItemSortingByCustomer.Caption = "按渠道配货";
            barItemSortingByCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemSortingByCustomer_ItemClick);
            barItemSortingByAllOneSize.Caption = "全部单码配货";
            barItemSortingByAllOneSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemSortingByAllOneSize_ItemClick);
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Items.Add(barItemSorting);
            this.barManager1.Items.Add(barItemSortingByCustomer);
            this.barManager1.Items.Add(barItemSortingByAllOneSize);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.ItemLinks.Add(barItemSorting);
            this.popupMenu1.ItemLinks.Add(barItemSortingByCustomer);
            this.popupMenu1.ItemLinks.Add(barItemSortingByAllOneSize);
            // 条件: 单据头, 铺货条件
            this.label8.Text = "单号";
            this.txtManual_ID.Name = "txtManual_ID";
            this.label9.Text = "铺货日期";
            this.deSorting_Date.Name = "deSorting_Date";
            this.label10.Text = "临时单";
            this.bteTemp.Name = "bteTemp";
            this.bteTemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTemp_ButtonClick);
            this.label11.Text = "备注";
            this.txtRemark.Name = "txtRemark";
            this.AddRow(this.tableLayoutPanel2, this.label8, this.txtManual_ID, this.label9, this.deSorting_Date, this.label10, this.bteTemp, this.label11, this.txtRemark);
            this.groupControl2.Text = "铺货单";
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Height = 60;
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.label1.Text = "仓库";
            this.sltWarehouse.Name = "sltWarehouse";
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).BeginInit();
            this.sltWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).EndInit();
            this.label2.Text = "铺货类型";
            this.cboType.Name = "cboType";
            this.cboType.Properties.Items.AddRange(new object[] { "期货", "现货" });
            this.label3.Text = "销售日期";
            this.deSalesFrom.Name = "deSalesFrom";
            this.label4.Text = "至";
            this.deSalesTo.Name = "deSalesTo";
            this.label5.Text = "渠道";
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.label6.Text = "货品";
            this.bmsGoods.Name = "bmsGoods";
            this.label7.Text = "铺货规则";
            this.cboRule.Name = "cboRule";
            this.cboRule.Properties.Items.AddRange(new object[] { "按货号", "按品类" });
            this.chkIssuedCustomer.Name = "chkIssuedCustomer";
            this.chkIssuedCustomer.Text = "已铺货渠道";
            this.chkstockempty.Name = "chkstockempty";
            this.chkstockempty.Text = "只取有库存货品";
            this.AddRow(this.tableLayoutPanel1, this.label1, this.sltWarehouse, this.label2, this.cboType, this.label3, this.deSalesFrom, this.label4, this.deSalesTo,
                this.label5, this.customerTreeButtonEdit1, this.label6, this.bmsGoods, this.label7, this.cboRule, this.chkIssuedCustomer, this.chkstockempty);
            this.groupControl1.Text = "铺货条件";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "条件";
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            // 铺货: 选项, 明细 (竖排/渠道横排), 其他信息, 货品图片
            this.chkCustomerHorz.Name = "chkCustomerHorz";
            this.chkCustomerHorz.Text = "渠道横排";
            this.chkCustomerHorz.CheckedChanged += new System.EventHandler(this.chkCustomerHorz_CheckedChanged);
            this.label12.Text = "比率";
            this.seRate.Name = "seRate";
            this.btnSerchDetail.Name = "btnSerchDetail";
            this.btnSerchDetail.Text = "查询";
            this.btnSerchDetail.Click += new System.EventHandler(this.btnSerchDetail_Click);
            this.btnClearQty.Name = "btnClearQty";
            this.btnClearQty.Text = "清空数量";
            this.btnClearQty.Click += new System.EventHandler(this.btnClearQty_Click);
            this.bcsOtherInfoItem.Name = "bcsOtherInfoItem";
            this.bcsOtherInfoItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bcsOtherInfoItem_ButtonClick);
            this.label13.Text = "输出项目";
            this.buttonEditOutputItemSelect1.Name = "buttonEditOutputItemSelect1";
            this.AddRow(this.tableLayoutPanel4, this.chkCustomerHorz, this.label12, this.seRate, this.btnSerchDetail, this.btnClearQty, this.bcsOtherInfoItem, this.label13, this.buttonEditOutputItemSelect1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 36;
            this.panelControl1.Controls.Add(this.tableLayoutPanel4);
            this.Grid(this.dgDetail, this.gvDetail, "dgDetail");
            this.dgDetail.DataSourceChanged += new System.EventHandler(this.dgDetail_DataSourceChanged);
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvDetail_FocusedColumnChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gvDetail.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gvDetail_CellMerge);
            this.gvDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDetail_CustomColumnDisplayText);
            this.Grid(this.dgDetailHorz, this.gvDetailHorz, "dgDetailHorz");
            this.dgDetailHorz.DataSourceChanged += new System.EventHandler(this.dgDetailHorz_DataSourceChanged);
            this.gvDetailHorz.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetailHorz_FocusedRowChanged);
            this.gvDetailHorz.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvDetailHorz_FocusedColumnChanged);
            this.gvDetailHorz.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetailHorz_CellValueChanged);
            this.gvDetailHorz.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetailHorz_ValidatingEditor);
            this.gvDetailHorz.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gvDetailHorz_CellMerge);
            this.gvDetailHorz.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDetailHorz_CustomColumnDisplayText);
            this.gvDetailHorz.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDetailHorz_RowCellStyle);
            this.Split(this.splitContainerControl4, true, this.dgDetail, this.dgDetailHorz);
            this.splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel1;
            this.Grid(this.dgOtherInfo, this.gvOtherInfo, "dgOtherInfo");
            this.dgOtherInfo.DataSourceChanged += new System.EventHandler(this.dgOtherInfo_DataSourceChanged);
            this.gvOtherInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOtherInfo_FocusedRowChanged);
            this.gvOtherInfo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOtherInfo_CustomColumnDisplayText);
            this.Grid(this.dgOtherInfoHorz, this.gvOtherInfoHorz, "dgOtherInfoHorz");
            this.dgOtherInfoHorz.DataSourceChanged += new System.EventHandler(this.dgOtherInfoHorz_DataSourceChanged);
            this.Split(this.splitContainerControl5, true, this.dgOtherInfo, this.dgOtherInfoHorz);
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            this.Split(this.splitContainerControl2, false, this.splitContainerControl4, this.splitContainerControl5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Dock = DockStyle.Fill;
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.pictureEdit1);
            this.Split(this.splitContainerControl1, true, this.splitContainerControl2, this.panelControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "铺货";
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            // 信用: 渠道信用, 信用明细
            this.btnSearchCredit.Name = "btnSearchCredit";
            this.btnSearchCredit.Text = "查询信用";
            this.btnSearchCredit.Click += new System.EventHandler(this.btnSearchCredit_Click);
            this.AddRow(this.tableLayoutPanel3, this.btnSearchCredit);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Height = 40;
            this.groupControl3.Controls.Add(this.tableLayoutPanel3);
            this.Grid(this.dgCustomerCredit, this.gvCustomerCredit, "dgCustomerCredit");
            this.dgCustomerCredit.DataSourceChanged += new System.EventHandler(this.dgCustomerCredit_DataSourceChanged);
            this.Grid(this.dgCreditDetail, this.gvCreditDetail, "dgCreditDetail");
            this.dgCreditDetail.DataSourceChanged += new System.EventHandler(this.dgCreditDetail_DataSourceChanged);
            this.Split(this.splitContainerControl3, false, this.dgCustomerCredit, this.dgCreditDetail);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "信用";
            this.xtraTabPage3.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 按钮: 上一步, 下一步, 临时保存, 保存, 配货, 取消
            this.btnPrevious.Text = "上一步";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnTempSave.Text = "临时保存";
            this.btnTempSave.Click += new System.EventHandler(this.btnTempSave_Click);
            this.btnSaveSorting.Text = "保存";
            this.btnSaveSorting.Click += new System.EventHandler(this.btnSaveSorting_Click);
            this.btnSorting.Text = "配货";
            this.btnSorting.Visible = false;
            this.btnSorting.Click += new System.EventHandler(this.btnSorting_Click);
            this.expandButtons1.SortingClick += new ExpandButtons.ItemClickHander(this.expandButtons1_SortingClick);
            this.expandButtons1.CustomerClick += new ExpandButtons.CustomerItemClickHander(this.expandButtons1_CustomerClick);
            this.expandButtons1.AllOneSizeClick += new ExpandButtons.AllOneItemClickHander(this.expandButtons1_AllOneSizeClick);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            Control[] buttons = { this.btnCancel, this.expandButtons1, this.btnSorting, this.btnSaveSorting, this.btnTempSave, this.btnNext, this.btnPrevious };
            foreach (Control button in buttons)
            {
                button.Dock = DockStyle.Right;
                button.Width = 90;
                this.panelControl2.Controls.Add(button);
            }
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Height = 36;
            // 窗体
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new Size(1000, 640);
            this.KeyPreview = true;
            this.Name = "SmartPuSortingForm";
            this.Text = "智能铺货";
            this.Load += new System.EventHandler(this.SmartSortingForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.SmartSortingForm_FormClosing);
            this.ResumeLayout(false);
        }

        // A one-row table of captions and editors, docked to fill its panel.
        private void AddRow(TableLayoutPanel table, params Control[] controls)
        {
            table.Dock = DockStyle.Fill;
            table.RowCount = 1;
            table.ColumnCount = controls.Length;
            for (int i = 0; i < controls.Length; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                if (controls[i] is Label label) label.AutoSize = true;
                table.Controls.Add(controls[i], i, 0);
            }
        }

        private void Grid(Torvoza.Controls.DevGridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string name)
        {
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
        }

        private void Split(SplitContainerControl split, bool horizontal, Control panel1, Control panel2)
        {
            split.Dock = DockStyle.Fill;
            split.Horizontal = horizontal;
            panel1.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
        }
    }
}
