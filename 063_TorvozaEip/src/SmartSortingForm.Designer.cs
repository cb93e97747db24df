using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    // The form's layout, written from the fields and handlers of its other pieces: the sorting bill's
    // head (number, date, temporary bill, warehouse, remark) above three tabs, the orders to sort
    // (filter, find, order grid), the sorting (options, details vertical or by customer across,
    // other information, the goods picture) and the customers' credit; the buttons that page through
    // the tabs, save and sort below them; the order grid's context menu ticks all or none.
    public partial class SmartSortingForm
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
            this.barButtonItemFull = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNull = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.panelControl1 = new PanelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.txtManual_ID = new TextEdit();
            this.label2 = new Label();
            this.deSorting_Date = new DateEdit();
            this.label3 = new Label();
            this.bteTemp = new ButtonEdit();
            this.label4 = new Label();
            this.sltWarehouse = new Torvoza.Controls.SelectControl();
            this.label5 = new Label();
            this.txtRemark = new MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label6 = new Label();
            this.cboOrderType = new ComboBoxEdit();
            this.label7 = new Label();
            this.deOrderFrom = new DateEdit();
            this.label8 = new Label();
            this.deOrderTo = new DateEdit();
            this.label12 = new Label();
            this.deCheckDateBegin = new DateEdit();
            this.deCheckDateEnd = new DateEdit();
            this.label9 = new Label();
            this.bteCustomer = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.label10 = new Label();
            this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.chkSelectAll = new CheckEdit();
            this.btnSearchOrder = new SimpleButton();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new PanelControl();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.chkCustomerHorz = new CheckEdit();
            this.chkFilterZero = new CheckEdit();
            this.chkSortingByOrderScale = new CheckEdit();
            this.chkQiMa = new CheckEdit();
            this.label11 = new Label();
            this.seRate = new SpinEdit();
            this.btnSerchDetail = new SimpleButton();
            this.btnSumSortingQty = new SimpleButton();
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
            this.panelControl4 = new PanelControl();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnSearchCredit = new SimpleButton();
            this.splitContainerControl3 = new SplitContainerControl();
            this.groupControl2 = new GroupControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.dgCustomerCredit = new Torvoza.Controls.DevGridControl();
            this.gvCustomerCredit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new GroupControl();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.dgCreditDetail = new Torvoza.Controls.DevGridControl();
            this.gvCreditDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.panelControl2 = new PanelControl();
            this.btnPrevious = new SimpleButton();
            this.btnNext = new SimpleButton();
            this.btnTempSave = new SimpleButton();
            this.btnSaveSorting = new SimpleButton();
            this.btnOccStock = new SimpleButton();
            this.btnSorting = new SimpleButton();
            this.expandButtons1 = new ExpandButtons();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 右键菜单: 全选, 全不选
            this.barButtonItemFull.Caption = "全选";
            this.barButtonItemFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFull_ItemClick);
            this.barButtonItemNull.Caption = "全不选";
            this.barButtonItemNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNull_ItemClick);
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Items.Add(this.barButtonItemFull);
            this.barManager1.Items.Add(this.barButtonItemNull);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.ItemLinks.Add(this.barButtonItemFull);
            this.popupMenu1.ItemLinks.Add(this.barButtonItemNull);
            // 单据头
            this.label1.Text = "单号";
            this.txtManual_ID.Name = "txtManual_ID";
            this.label2.Text = "配货日期";
            this.deSorting_Date.Name = "deSorting_Date";
            this.label3.Text = "临时单";
            this.bteTemp.Name = "bteTemp";
            this.bteTemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTemp_ButtonClick);
            this.label4.Text = "仓库";
            this.sltWarehouse.Name = "sltWarehouse";
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).BeginInit();
            this.sltWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).EndInit();
            this.label5.Text = "备注";
            this.txtRemark.Name = "txtRemark";
            this.AddRow(this.tableLayoutPanel1, this.label1, this.txtManual_ID, this.label2, this.deSorting_Date, this.label3, this.bteTemp, this.label4, this.sltWarehouse, this.label5, this.txtRemark);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 36;
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            // 订单: 查询条件, 订单表格
            this.label6.Text = "订货类型";
            this.cboOrderType.Name = "cboOrderType";
            this.label7.Text = "订单日期";
            this.deOrderFrom.Name = "deOrderFrom";
            this.label8.Text = "至";
            this.deOrderTo.Name = "deOrderTo";
            this.label12.Text = "审核日期";
            this.deCheckDateBegin.Name = "deCheckDateBegin";
            this.deCheckDateEnd.Name = "deCheckDateEnd";
            this.label9.Text = "客户";
            this.bteCustomer.Name = "bteCustomer";
            this.label10.Text = "货品";
            this.bteGoods.Name = "bteGoods";
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Text = "全选";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Text = "查询";
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            this.AddRow(this.tableLayoutPanel2, this.label6, this.cboOrderType, this.label7, this.deOrderFrom, this.label8, this.deOrderTo, this.label12, this.deCheckDateBegin, this.deCheckDateEnd,
                this.label9, this.bteCustomer, this.label10, this.bteGoods, this.chkSelectAll, this.btnSearchOrder);
            this.groupControl1.Text = "查询条件";
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 60;
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.Grid(this.dgMain, this.gvMain, "dgMain");
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.dgMain.DataSourceChanged += new System.EventHandler(this.dgMain_DataSourceChanged);
            this.gvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvMain_RowCellStyle);
            this.gvMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMain_CellValueChanged);
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "订单";
            this.xtraTabPage1.Controls.Add(this.dgMain);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            // 配货: 选项, 明细 (竖排/店铺横排), 其他信息, 货品图片
            this.chkCustomerHorz.Name = "chkCustomerHorz";
            this.chkCustomerHorz.Text = "店铺横排";
            this.chkCustomerHorz.CheckedChanged += new System.EventHandler(this.chkCustomerHorz_CheckedChanged);
            this.chkFilterZero.Name = "chkFilterZero";
            this.chkFilterZero.Text = "过滤零库存";
            this.chkSortingByOrderScale.Name = "chkSortingByOrderScale";
            this.chkSortingByOrderScale.Text = "按订单比例配货";
            this.chkQiMa.Name = "chkQiMa";
            this.chkQiMa.Text = "齐码配货";
            this.label11.Text = "比率";
            this.seRate.Name = "seRate";
            this.btnSerchDetail.Name = "btnSerchDetail";
            this.btnSerchDetail.Text = "查询";
            this.btnSerchDetail.Click += new System.EventHandler(this.btnSerchDetail_Click);
            this.btnSumSortingQty.Name = "btnSumSortingQty";
            this.btnSumSortingQty.Text = "汇总配货数";
            this.btnSumSortingQty.Click += new System.EventHandler(this.btnSumSortingQty_Click);
            this.bcsOtherInfoItem.Name = "bcsOtherInfoItem";
            this.bcsOtherInfoItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bcsOtherInfoItem_ButtonClick);
            this.label13.Text = "输出项目";
            this.buttonEditOutputItemSelect1.Name = "buttonEditOutputItemSelect1";
            this.AddRow(this.tableLayoutPanel6, this.chkCustomerHorz, this.chkFilterZero, this.chkSortingByOrderScale, this.chkQiMa, this.label11, this.seRate, this.btnSerchDetail, this.btnSumSortingQty,
                this.bcsOtherInfoItem, this.label13, this.buttonEditOutputItemSelect1);
            this.panelControl5.Dock = DockStyle.Top;
            this.panelControl5.Height = 36;
            this.panelControl5.Controls.Add(this.tableLayoutPanel6);
            this.Grid(this.dgDetail, this.gvDetail, "dgDetail");
            this.dgDetail.DataSourceChanged += new System.EventHandler(this.dgDetail_DataSourceChanged);
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            this.gvDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvDetail_FocusedColumnChanged);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            this.gvDetail.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gvDetail_CellMerge);
            this.gvDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDetail_CustomColumnDisplayText);
            this.gvDetail.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDetail_RowCellStyle);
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
            this.xtraTabPage2.Text = "配货";
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl5);
            // 信用: 客户信用, 信用明细
            this.btnSearchCredit.Name = "btnSearchCredit";
            this.btnSearchCredit.Text = "查询信用";
            this.btnSearchCredit.Click += new System.EventHandler(this.btnSearchCredit_Click);
            this.AddRow(this.tableLayoutPanel5, this.btnSearchCredit);
            this.panelControl4.Dock = DockStyle.Top;
            this.panelControl4.Height = 36;
            this.panelControl4.Controls.Add(this.tableLayoutPanel5);
            this.Grid(this.dgCustomerCredit, this.gvCustomerCredit, "dgCustomerCredit");
            this.dgCustomerCredit.DataSourceChanged += new System.EventHandler(this.dgCustomerCredit_DataSourceChanged);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Controls.Add(this.dgCustomerCredit);
            this.groupControl2.Text = "客户信用";
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Controls.Add(this.tableLayoutPanel3);
            this.Grid(this.dgCreditDetail, this.gvCreditDetail, "dgCreditDetail");
            this.dgCreditDetail.DataSourceChanged += new System.EventHandler(this.dgCreditDetail_DataSourceChanged);
            this.cardView1.GridControl = this.dgCreditDetail;
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Controls.Add(this.dgCreditDetail);
            this.groupControl3.Text = "信用明细";
            this.groupControl3.Dock = DockStyle.Fill;
            this.groupControl3.Controls.Add(this.tableLayoutPanel4);
            this.Split(this.splitContainerControl3, false, this.groupControl2, this.groupControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "信用";
            this.xtraTabPage3.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage3.Controls.Add(this.panelControl4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 按钮: 上一步, 下一步, 临时保存, 保存, 占用库存, 配货, 取消
            this.btnPrevious.Text = "上一步";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnTempSave.Text = "临时保存";
            this.btnTempSave.Click += new System.EventHandler(this.btnTempSave_Click);
            this.btnSaveSorting.Text = "保存";
            this.btnSaveSorting.Click += new System.EventHandler(this.btnSaveSorting_Click);
            this.btnOccStock.Text = "占用库存";
            this.btnOccStock.Click += new System.EventHandler(this.btnOccStock_Click);
            this.btnSorting.Text = "配货";
            this.btnSorting.Visible = false;
            this.btnSorting.Click += new System.EventHandler(this.btnSorting_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            Control[] buttons = { this.btnCancel, this.expandButtons1, this.btnSorting, this.btnOccStock, this.btnSaveSorting, this.btnTempSave, this.btnNext, this.btnPrevious };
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
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new Size(1000, 640);
            this.KeyPreview = true;
            this.Name = "SmartSortingForm";
            this.Text = "智能配货";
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
