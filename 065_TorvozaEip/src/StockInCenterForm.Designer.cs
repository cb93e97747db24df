using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    // The form's layout, written from the fields and handlers of its other pieces: the toolbar (complete a box or
    // the bill, revert, delete, void, merge and adjust boxes, read a file, print and design the box lists, tag
    // print, export the difference) and the output scheme's button; two tabs, the notices to receive (filter, the
    // paged list) and the packing (the notice's head, the goods entry, the boxes beside their size detail, the
    // difference and the labels); the box grid's context menu ticks all or none for printing.
    public partial class StockInCenterForm
    {
        private System.ComponentModel.IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private Bar barScheme;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageList imageList1;
        private BarButtonItem bbiCompleteBox;
        private BarButtonItem bbiCompleteBill;
        private BarButtonItem bbiCompleteBillRevert;
        private BarButtonItem bbiDeleteBox;
        private BarButtonItem bbiFlagBox;
        private BarButtonItem bbiMergeBox;
        private BarButtonItem bbiBoxAdjust;
        private BarButtonItem bbiScanFromFile;
        private BarSubItem bsiPrint;
        private BarButtonItem bbiPrintBox;
        private BarButtonItem bbiPrintBoxDetail;
        private BarButtonItem bbiPrintBoxDetailVertical;
        private BarButtonItem bbiPrintBill;
        private BarButtonItem bbiPrintBillVertical;
        private BarButtonItem bbiDpCardPrint;
        private BarSubItem bsiDesign;
        private BarButtonItem bbiPrintBoxDesign;
        private BarButtonItem bbiPrintBoxDetailDesign;
        private BarButtonItem bbiPrintBoxDetailVerticalDesign;
        private BarButtonItem bbiPrintBillDesign;
        private BarButtonItem bbiPrintBillVerticalDesign;
        private BarButtonItem bbiExportDiff;
        private BarButtonItem barButtonSelectAll;
        private BarButtonItem barButtonUnSelectAll;
        private PopupMenu popupMenu1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPageSizeDetail;
        private XtraTabPage xtraTabPageDiff;
        private XtraTabPage xtraTabPageLableViewer;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private SplitContainerControl splitContainerControl1;
        private DevGridControl dgBillData;
        private GridView gvBillData;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        private DevGridControl dgSizeDetail;
        private GridView gvSizeDetail;
        private DevGridControl dgDiff;
        private GridView gvDiff;
        private PageBar pageBar1;
        private FormOutputItemSelect frmOutputItemSelect1;
        private LabelViewer labelViewer1;
        private GoodsIntegrateInputer goodsIntegrateInputer1;
        private ButtonEdit bteBill;
        private ButtonEdit bteOrderID;
        private SelectControl sltInItem;
        private SelectControl sltOutItem;
        private SelectControl sltCustomer;
        private DateEdit deDate;
        private DateEdit deBeginDate;
        private DateEdit deEndDate;
        private DateEdit dePostBegin;
        private DateEdit dePostEnd;
        private TextEdit txtRemark;
        private TextEdit txtReceiptUserNo;
        private TextEdit txtBoxGoodsCount;
        private TextEdit txtManual_ID;
        private TextEdit txtInItem;
        private TextEdit txtOutItem;
        private TextEdit txtInItemAbv;
        private TextEdit txtOutItemAbv;
        private TextEdit txtBillNo;
        private TextEdit txtManual_IDs;
        private ComboBoxEdit cbxPickingUserNo;
        private ComboBoxEdit cbxScanUserNo;
        private ComboBoxEdit cboBillType;
        private ComboBoxEdit cboOutItemType;
        private ComboBoxEdit cboStatus;
        private SimpleButton btnSearch;
        private SimpleButton btnExport;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barScheme = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.imageList1 = new ImageList(this.components);
            this.bbiCompleteBox = Button("完成箱", this.bbiCompleteBox_ItemClick);
            this.bbiCompleteBill = Button("整单完成", this.bbiCompleteBill_ItemClick);
            this.bbiCompleteBillRevert = Button("解除整单完成", this.bbiCompleteBillRevert_ItemClick);
            this.bbiDeleteBox = Button("删除", this.bbiDeleteBox_ItemClick);
            this.bbiFlagBox = Button("作废箱", this.bbiFlagBox_ItemClick);
            this.bbiMergeBox = Button("合并箱", this.bbiMergeBox_ItemClick);
            this.bbiBoxAdjust = Button("箱号整理", this.bbiBoxAdjust_ItemClick);
            this.bbiScanFromFile = Button("读取文件", this.bbiScanFromFile_ItemClick);
            this.bbiPrintBox = Button("打印箱条码", this.bbiPrintBox_ItemClick);
            this.bbiPrintBoxDetail = Button("打印装箱信息", this.bbiPrintBoxDetail_ItemClick);
            this.bbiPrintBoxDetailVertical = Button("打印装箱信息(竖版)", this.bbiPrintBoxDetailVertical_ItemClick);
            this.bbiPrintBill = Button("打印箱单", this.bbiPrintBill_ItemClick);
            this.bbiPrintBillVertical = Button("打印箱单(竖版)", this.bbiPrintBillVertical_ItemClick);
            this.bbiDpCardPrint = Button("吊牌打印", this.bbiDpCardPrint_ItemClick);
            this.bbiPrintBoxDesign = Button("箱条码设计", this.bbiPrintBoxDesign_ItemClick);
            this.bbiPrintBoxDetailDesign = Button("装箱信息设计", this.bbiPrintBoxDetailDesign_ItemClick);
            this.bbiPrintBoxDetailVerticalDesign = Button("装箱信息设计(竖版)", this.bbiPrintBoxDetailVerticalDesign_ItemClick);
            this.bbiPrintBillDesign = Button("箱单设计", this.bbiPrintBillDesign_ItemClick);
            this.bbiPrintBillVerticalDesign = Button("箱单设计(竖版)", this.bbiPrintBillVerticalDesign_ItemClick);
            this.bbiExportDiff = Button("导出差异", this.bbiExportDiff_ItemClick);
            this.barButtonSelectAll = Button("全选", this.barButtonSelectAll_ItemClick);
            this.barButtonUnSelectAll = Button("全不选", this.barButtonUnSelectAll_ItemClick);
            this.bsiPrint = new BarSubItem { Caption = "打印" };
            this.bsiDesign = new BarSubItem { Caption = "设计" };
            this.popupMenu1 = new PopupMenu(this.components);
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabControl2 = new XtraTabControl();
            this.xtraTabPageSizeDetail = new XtraTabPage();
            this.xtraTabPageDiff = new XtraTabPage();
            this.xtraTabPageLableViewer = new XtraTabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.splitContainerControl1 = new SplitContainerControl();
            this.dgBillData = new DevGridControl();
            this.gvBillData = new GridView();
            this.dgMain = new DevGridControl();
            this.gvMain = new DevGridView();
            this.dgSizeDetail = new DevGridControl();
            this.gvSizeDetail = new GridView();
            this.dgDiff = new DevGridControl();
            this.gvDiff = new GridView();
            this.pageBar1 = new PageBar();
            this.frmOutputItemSelect1 = new FormOutputItemSelect();
            this.goodsIntegrateInputer1 = new GoodsIntegrateInputer();
            this.labelViewer1 = new LabelViewer();
            this.bteBill = new ButtonEdit();
            this.bteOrderID = new ButtonEdit();
            this.sltInItem = new SelectControl();
            this.sltOutItem = new SelectControl();
            this.sltCustomer = new SelectControl();
            this.deDate = new DateEdit();
            this.deBeginDate = new DateEdit();
            this.deEndDate = new DateEdit();
            this.dePostBegin = new DateEdit();
            this.dePostEnd = new DateEdit();
            this.txtRemark = new TextEdit();
            this.txtReceiptUserNo = new TextEdit();
            this.txtBoxGoodsCount = new TextEdit();
            this.txtManual_ID = new TextEdit();
            this.txtInItem = new TextEdit();
            this.txtOutItem = new TextEdit();
            this.txtInItemAbv = new TextEdit();
            this.txtOutItemAbv = new TextEdit();
            this.txtBillNo = new TextEdit();
            this.txtManual_IDs = new TextEdit();
            this.cbxPickingUserNo = new ComboBoxEdit();
            this.cbxScanUserNo = new ComboBoxEdit();
            this.cboBillType = new ComboBoxEdit();
            this.cboOutItemType = new ComboBoxEdit();
            this.cboStatus = new ComboBoxEdit();
            this.btnSearch = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.SuspendLayout();
            // 工具栏, 输出方案栏
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Bars.Add(this.barScheme);
            this.bar1.BarName = "Tools";
            this.bar1.Text = "Tools";
            this.barScheme.BarName = "Scheme";
            this.barScheme.Text = "Scheme";
            foreach (BarItem item in new BarItem[] { this.bbiPrintBox, this.bbiPrintBoxDetail, this.bbiPrintBoxDetailVertical, this.bbiPrintBill, this.bbiPrintBillVertical, this.bbiDpCardPrint })
                this.bsiPrint.ItemLinks.Add(item);
            foreach (BarItem item in new BarItem[] { this.bbiPrintBoxDesign, this.bbiPrintBoxDetailDesign, this.bbiPrintBoxDetailVerticalDesign, this.bbiPrintBillDesign, this.bbiPrintBillVerticalDesign })
                this.bsiDesign.ItemLinks.Add(item);
            foreach (BarItem item in new BarItem[] { this.bbiCompleteBox, this.bbiCompleteBill, this.bbiCompleteBillRevert, this.bbiDeleteBox, this.bbiFlagBox, this.bbiMergeBox, this.bbiBoxAdjust, this.bbiScanFromFile, this.bsiPrint, this.bsiDesign, this.bbiExportDiff })
            {
                this.barManager1.Items.Add(item);
                this.bar1.ItemLinks.Add(item);
            }
            this.barManager1.Items.Add(this.barButtonSelectAll);
            this.barManager1.Items.Add(this.barButtonUnSelectAll);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.ItemLinks.Add(this.barButtonSelectAll);
            this.popupMenu1.ItemLinks.Add(this.barButtonUnSelectAll);
            // 通知单: 查询条件, 分页的通知单列表
            this.cboBillType.Properties.Items.AddRange(new object[] { "", "11-采购单", "12-厂家到货通知", "13-仓库调出", "14-退货通知", "15-店铺退货" });
            this.cboStatus.Properties.Items.AddRange(new object[] { "", "未处理", "处理中", "已处理", "已处理未完成" });
            this.cboOutItemType.Properties.Items.AddRange(new object[] { "", "1-供应商", "2-仓库", "3-店铺" });
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            AddRow(this.tableLayoutPanel4, Caption("单号"), this.txtBillNo, Caption("类型"), this.cboBillType, Caption("状态"), this.cboStatus, Caption("手工单号"), this.txtManual_IDs,
                Caption("收货方"), this.txtInItem, this.txtInItemAbv, Caption("来货方"), this.txtOutItem, this.txtOutItemAbv, this.cboOutItemType);
            AddRow(this.tableLayoutPanel5, Caption("单据日期"), this.deBeginDate, Caption("至"), this.deEndDate, Caption("审核日期"), this.dePostBegin, Caption("至"), this.dePostEnd, this.btnSearch, this.btnExport);
            Grid(this.dgBillData, this.gvBillData, "dgBillData");
            this.gvBillData.OptionsBehavior.Editable = false;
            this.gvBillData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBillData_FocusedRowChanged);
            this.gvBillData.DoubleClick += new System.EventHandler(this.gvBillData_DoubleClick);
            this.gvBillData.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvBillData_BeforeLeaveRow);
            this.gvBillData.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ReportGridView_PopupMenuShowing);
            this.pageBar1.Dock = DockStyle.Bottom;
            this.pageBar1.GetData += new PageBar.OnGetDataEventHander(this.pageBar1_GetData);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "通知单";
            this.xtraTabPage1.Controls.Add(this.dgBillData);
            this.xtraTabPage1.Controls.Add(this.pageBar1);
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel5);
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel4);
            // 装箱: 通知单头, 录入, 箱 | 尺码明细, 差异, 标签
            this.bteBill.Name = "bteBill";
            this.bteBill.Properties.ReadOnly = true;
            this.bteBill.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBill_ButtonClick);
            this.sltInItem.Name = "sltInItem";
            this.sltInItem.Validating += new System.ComponentModel.CancelEventHandler(this.sltInItem_Validating);
            this.sltOutItem.Name = "sltOutItem";
            this.sltCustomer.Name = "sltCustomer";
            foreach (SelectControl select in new[] { this.sltInItem, this.sltOutItem, this.sltCustomer })
            {
                ((System.ComponentModel.ISupportInitialize)(select.Properties)).BeginInit();
                select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
                ((System.ComponentModel.ISupportInitialize)(select.Properties)).EndInit();
            }
            this.bteOrderID.Name = "bteOrderID";
            this.deDate.Name = "deDate";
            AddRow(this.tableLayoutPanel1, Caption("通知单"), this.bteBill, Caption("来货方"), this.sltOutItem, Caption("收货方"), this.sltInItem, Caption("店铺"), this.sltCustomer,
                Caption("订单号"), this.bteOrderID, Caption("日期"), this.deDate);
            this.txtBoxGoodsCount.Name = "txtBoxGoodsCount";
            this.txtBoxGoodsCount.Properties.ReadOnly = true;
            this.goodsIntegrateInputer1.Name = "goodsIntegrateInputer1";
            this.goodsIntegrateInputer1.Width = 560;
            this.goodsIntegrateInputer1.barcodeScan1.ScanBefore += new System.EventHandler<CommonCustomerEventArgs>(this.barcodeScan1_ScanBefore);
            this.goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new System.EventHandler<System.EventArgs>(this.barcodeScan1_ScanCompleted);
            this.goodsIntegrateInputer1.barcodeScan1.ScanCompletedByFastGoodsNo += new System.EventHandler<System.EventArgs>(this.barcodeScan1_ScanCompletedByFastGoodsNo);
            this.goodsIntegrateInputer1.boxScan1.ScanBefore += new System.EventHandler<CommonCustomerEventArgs>(this.boxScan1_ScanBefore);
            this.goodsIntegrateInputer1.boxScan1.ScanCompletedByBox += new System.EventHandler<System.EventArgs>(this.boxScan1_ScanCompletedByBox);
            AddRow(this.tableLayoutPanel2, this.goodsIntegrateInputer1, Caption("本次数量"), this.txtBoxGoodsCount);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.cbxPickingUserNo.Name = "cbxPickingUserNo";
            this.cbxScanUserNo.Name = "cbxScanUserNo";
            AddRow(this.tableLayoutPanel3, Caption("手工箱号"), this.txtManual_ID, Caption("收货人"), this.txtReceiptUserNo, Caption("拣货人"), this.cbxPickingUserNo,
                Caption("扫描人"), this.cbxScanUserNo, Caption("备注"), this.txtRemark);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.Height = 100;
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel1, this.tableLayoutPanel3.ColumnCount);
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel2, this.tableLayoutPanel3.ColumnCount);
            Grid(this.dgMain, this.gvMain, "dgMain");
            this.gvMain.OptionsSelection.MultiSelect = true;
            this.dgMain.DataSourceChanged += new System.EventHandler(this.dgMain_DataSourceChanged);
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            this.gvMain.MouseUp += new MouseEventHandler(this.gvMain_MouseUp);
            this.gvMain.BeforeDeleteRow += new DevGridView.OnBeforeDeleteRowEventHander(this.gvMain_BeforeDeleteRow);
            Grid(this.dgSizeDetail, this.gvSizeDetail, "dgSizeDetail");
            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.dgSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSizeDetail_DataSourceChanged);
            this.gvSizeDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSizeDetail_FocusedRowChanged);
            this.gvSizeDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvSizeDetail_CustomColumnDisplayText);
            this.gvSizeDetail.RowCellStyle += new RowCellStyleEventHandler(this.gvSizeDetail_RowCellStyle);
            Grid(this.dgDiff, this.gvDiff, "dgDiff");
            this.gvDiff.OptionsBehavior.Editable = false;
            this.gvDiff.OptionsView.ShowFooter = true;
            this.dgDiff.DataSourceChanged += new System.EventHandler(this.dgDiff_DataSourceChanged);
            this.xtraTabPageSizeDetail.Text = "尺码明细";
            this.xtraTabPageSizeDetail.Controls.Add(this.dgSizeDetail);
            this.xtraTabPageDiff.Text = "差异";
            this.xtraTabPageDiff.Controls.Add(this.dgDiff);
            this.xtraTabPageLableViewer.Name = "xtraTabPageLableViewer";
            this.xtraTabPageLableViewer.Text = "标签";
            this.labelViewer1.Dock = DockStyle.Fill;
            this.xtraTabPageLableViewer.Controls.Add(this.labelViewer1);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.TabPages.Add(this.xtraTabPageSizeDetail);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPageDiff);
            this.xtraTabControl2.TabPages.Add(this.xtraTabPageLableViewer);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.dgMain);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.MouseUp += new MouseEventHandler(this.layoutControl1_MouseUp);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "装箱";
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage2);
            // 窗体
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new Size(1000, 640);
            this.KeyPreview = true;
            this.Name = "StockInCenterForm";
            this.Text = "入库工作台";
            this.Load += new System.EventHandler(this.StockInCenterForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.StockInCenterForm_FormClosing);
            this.ResumeLayout(false);
        }

        private static BarButtonItem Button(string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption };
            item.ItemClick += click;
            return item;
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true };
        }

        // A one-row table of captions and editors.
        private static void AddRow(TableLayoutPanel table, params System.Windows.Forms.Control[] controls)
        {
            table.Dock = DockStyle.Top;
            table.RowCount = 1;
            table.ColumnCount = controls.Length;
            for (int i = 0; i < controls.Length; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                table.Controls.Add(controls[i], i, 0);
            }
        }

        private static void Grid(DevGridControl grid, GridView view, string name)
        {
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.Name = "gv" + name.Substring(2);
        }
    }
}
