using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Eip.Controls;

namespace Torvoza.Eip
{
    // The form's layout, written from the fields and handlers of its other pieces: the list tab holds
    // the filter with its find button above the execution results and the page bar below them; the
    // sorting tab holds the transfer panel (its grid, OK and cancel) above the sorting grid; the third
    // tab holds the generated bills; the goods picture floats in a dock panel; the sorting grid's
    // context menu sets the goods in or out, exports or cancels.
    public partial class SmartAllocationPostForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelControl2 = new PanelControl();
            this.SmartAllocationPostFilter1 = new SmartAllocationPostFilter();
            this.btnFind = new SimpleButton();
            this.pageBar1 = new PageBar();
            this.splitContainerControl1 = new SplitContainerControl();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label12 = new Label();
            this.labelControl2 = new LabelControl();
            this.bdgMove = new BandGridControl();
            this.panel2 = new Panel();
            this.btnMoveOK = new SimpleButton();
            this.btnMoveCancel = new SimpleButton();
            this.bdgSorting = new BandGridControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraUserControl1 = new XtraUserControl();
            this.dgBillList = new DevGridControl();
            this.gvBillList = new GridView();
            this.dockManager = new DockManager(this.components);
            this.dockPicture = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.goodsPicture1 = new GoodsPicture();
            this.popupMenu2 = new PopupMenu();
            this.btnSetIn = new BarButtonItem();
            this.btnSetOut = new BarButtonItem();
            this.btnExport = new BarButtonItem();
            this.barCannel = new BarButtonItem();
            this.SuspendLayout();
            // 执行结果: 查询条件及查询按钮, 分页
            this.SmartAllocationPostFilter1.Name = "SmartAllocationPostFilter1";
            this.SmartAllocationPostFilter1.Dock = DockStyle.Fill;
            this.SmartAllocationPostFilter1.Load += new System.EventHandler(this.SmartAllocationPostFilter1_Load);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "查询";
            this.btnFind.Dock = DockStyle.Right;
            this.btnFind.Width = 80;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 40;
            this.panelControl2.Controls.Add(this.SmartAllocationPostFilter1);
            this.panelControl2.Controls.Add(this.btnFind);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.Dock = DockStyle.Fill;
            this.panelControl1.Controls.Add(this.pageBar1);
            // 配货明细: 调货面板在上, 配货表格在下
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "调货数量";
            this.bdgMove.Name = "bdgMove";
            this.bdgMove.Dock = DockStyle.Fill;
            this.btnMoveOK.Name = "btnMoveOK";
            this.btnMoveOK.Text = "确定";
            this.btnMoveOK.Location = new Point(4, 4);
            this.btnMoveCancel.Name = "btnMoveCancel";
            this.btnMoveCancel.Text = "取消";
            this.btnMoveCancel.Location = new Point(84, 4);
            this.panel2.Name = "panel2";
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Height = 32;
            this.panel2.Controls.Add(this.btnMoveOK);
            this.panel2.Controls.Add(this.btnMoveCancel);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.bdgMove, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel2, 0, 3);
            this.bdgSorting.Name = "bdgSorting";
            this.bdgSorting.Dock = DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel4);
            this.splitContainerControl1.Panel2.Controls.Add(this.bdgSorting);
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            this.xtraTabPage2.Text = "配货明细";
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            // 单据明细
            this.gvBillList.Name = "gvBillList";
            this.gvBillList.GridControl = this.dgBillList;
            this.dgBillList.Name = "dgBillList";
            this.dgBillList.Dock = DockStyle.Fill;
            this.dgBillList.MainView = this.gvBillList;
            this.xtraUserControl1.Name = "xtraUserControl1";
            this.xtraUserControl1.Dock = DockStyle.Fill;
            this.xtraUserControl1.Controls.Add(this.dgBillList);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "单据明细";
            this.xtraTabPage3.Controls.Add(this.xtraUserControl1);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            // 货品图片
            this.goodsPicture1.Name = "goodsPicture1";
            this.goodsPicture1.Dock = DockStyle.Fill;
            this.dockPanel1_Container.Controls.Add(this.goodsPicture1);
            this.dockPanel1_Container.Dock = DockStyle.Fill;
            this.dockPicture.Name = "dockPicture";
            this.dockPicture.Text = "货品图片";
            this.dockPicture.Controls.Add(this.dockPanel1_Container);
            this.dockPicture.FloatSize = new Size(300, 300);
            this.dockPicture.Visibility = DockVisibility.Hidden;
            this.dockPicture.KeyDown += new KeyEventHandler(this.DockPicture_KeyDown);
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DockPanel[] { this.dockPicture });
            // 配货表格的右键菜单
            this.btnSetIn.Caption = "设为调入方";
            this.btnSetOut.Caption = "设为调出方";
            this.btnExport.Caption = "导出";
            this.barCannel.Caption = "取消调货";
            this.popupMenu2.ItemLinks.Add(this.btnSetIn);
            this.popupMenu2.ItemLinks.Add(this.btnSetOut);
            this.popupMenu2.ItemLinks.Add(this.btnExport);
            this.popupMenu2.ItemLinks.Add(this.barCannel);
            // 窗体
            this.Name = "SmartAllocationPostForm";
            this.Text = "智能配补调结果审核";
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.SmartAllocationPostForm_Load);
            this.KeyDown += new KeyEventHandler(this.SmartAllocationPostForm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
