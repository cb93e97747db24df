using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Eip.Controls;

namespace Torvoza.Eip.GoodsDisplayBoard
{
    /// <summary>
    /// The board's four panels, two by two: 库存结构占比 and 进销存比较 (charts), 商品销售情况分析 and
    /// 供需平衡分析 (a goods row each); each has its title, date link, dates, refresh button and
    /// loading picture above its filters; the date link's menu sets the panel's dates.
    /// </summary>
    public partial class frmGoodsDisplayBoard
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tip_Pic = new ToolTip(this.components);
            this.barManager = new BarManager();
            this.barManager.Form = this;
            this.MenuDateType = new PopupMenu(this.barManager);
            this.bbiToday = DateItem("bbiToday", "今天");
            this.bbiYesterday = DateItem("bbiYesterday", "昨天");
            this.bbiThisWeek = DateItem("bbiThisWeek", "本周");
            this.bbiLastWeek = DateItem("bbiLastWeek", "上周");
            this.bbiThisMonth = DateItem("bbiThisMonth", "本月");
            this.bbiLastMonth = DateItem("bbiLastMonth", "上月");
            this.bbiThisYear = DateItem("bbiThisYear", "今年");
            this.bbiLastYear = DateItem("bbiLastYear", "去年");

            // 库存结构占比: an end date only (its begin date is made in code), the attribute, its values and the target.
            this.bteSelectCustomer_ISP = new ButtonEditSelect();
            this.bteSelectWarehouse_ISP = new ButtonEditSelect();
            this.cbxQueryGoodsType_ISP = new ComboBoxEdit();
            this.cbeQueryGoodsValue_ISP = new CheckedComboBoxEdit();
            this.cbxTarget_ISP = new ComboBoxEdit();
            this.chart_StockStruct_ISP = new DevExpress.XtraCharts.ChartControl();
            this.groupControl1 = Panel(out this.lb_InventoryStructureProportion, "库存结构占比", out this.lk_ISP, "lk_ISP", null, out this.deEnd_ISP,
                out this.btn_Refresh_ISP, out this.pic_Run_ISP, out this.tableLayoutPanel6, this.chart_StockStruct_ISP,
                Caption(out this.label7, "渠道"), this.bteSelectCustomer_ISP, Caption(out this.label8, "仓库"), this.bteSelectWarehouse_ISP,
                this.cbxQueryGoodsType_ISP, this.cbeQueryGoodsValue_ISP, Caption(out this.label3, "指标"), this.cbxTarget_ISP);
            this.btn_Refresh_ISP.Click += new System.EventHandler(this.btn_Refresh_ISP_Click);

            // 进销存比较
            this.bteSelectCustomer_SIC = new ButtonEditSelect();
            this.bteSelectWarehouse_SIC = new ButtonEditSelect();
            this.cbxQueryGoodsType_SIC = new ComboBoxEdit();
            this.cbeQueryGoodsValue_SIC = new CheckedComboBoxEdit();
            this.cbxTarget_SIC = new ComboBoxEdit();
            this.chart_SIC = new DevExpress.XtraCharts.ChartControl();
            this.deBegin_SIC = new DateEdit();
            this.groupControl4 = Panel(out this.lb_SalesInventoryComparison, "进销存比较", out this.lk_SIC, "lk_SIC", this.deBegin_SIC, out this.deEnd_SIC,
                out this.btn_Refresh_SIC, out this.pic_Run_SIC, out this.tableLayoutPanel8, this.chart_SIC,
                Caption(out this.label11, "渠道"), this.bteSelectCustomer_SIC, Caption(out this.label4, "仓库"), this.bteSelectWarehouse_SIC,
                this.cbxQueryGoodsType_SIC, this.cbeQueryGoodsValue_SIC, Caption(out this.label12, "指标"), this.cbxTarget_SIC);
            this.btn_Refresh_SIC.Click += new System.EventHandler(this.btn_Refresh_SIC_Click);

            // 商品销售情况分析: one goods row each in table_Data_AOPSS
            this.bteSelectCustomer_AOPSS = new ButtonEditSelect();
            this.bteSelectGoods_AOPSS = new ButtonEditSelect();
            this.cbxTarget_AOPSS = new ComboBoxEdit();
            this.table_Data_AOPSS = new TableLayoutPanel { ColumnCount = 1, Dock = DockStyle.Top };
            this.tableLayoutPanel9 = this.table_Data_AOPSS;
            this.xtraScrollableControl3 = new XtraScrollableControl { Dock = DockStyle.Fill, AutoScroll = true };
            this.xtraScrollableControl3.Controls.Add(this.table_Data_AOPSS);
            this.deBegin_AOPSS = new DateEdit();
            this.groupControl2 = Panel(out this.lb_AnalysisOfProductSalesSituation, "商品销售情况分析", out this.lk_AOPSS, "lk_AOPSS", this.deBegin_AOPSS, out this.deEnd_AOPSS,
                out this.btn_Refresh_AOPSS, out this.pic_Run_AOPSS, out this.tableLayoutPanel11, this.xtraScrollableControl3,
                Caption(out this.label9, "渠道"), this.bteSelectCustomer_AOPSS, Caption(out this.label13, "货品"), this.bteSelectGoods_AOPSS,
                Caption(out this.label1, "指标"), this.cbxTarget_AOPSS);
            this.btn_Refresh_AOPSS.Click += new System.EventHandler(this.btn_Refresh_AOPSS_Click);

            // 供需平衡分析: one goods row each in table_Data_PASBA
            this.bteSelectCustomer_PASBA = new ButtonEditSelect();
            this.bteSelectGoods_PASBA = new ButtonEditSelect();
            this.bteSelectWarehouse_PASBA = new ButtonEditSelect();
            this.table_Data_PASBA = new TableLayoutPanel { ColumnCount = 1, Dock = DockStyle.Top };
            this.tableLayoutPanel4 = this.table_Data_PASBA;
            this.xtraScrollableControl2 = new XtraScrollableControl { Dock = DockStyle.Fill, AutoScroll = true };
            this.xtraScrollableControl2.Controls.Add(this.table_Data_PASBA);
            this.deBegin_PASBA = new DateEdit();
            this.groupControl3 = Panel(out this.label2, "供需平衡分析", out this.lk_PASBA, "lk_PASBA", this.deBegin_PASBA, out this.deEnd_PASBA,
                out this.btn_RefreshPASBA, out this.pic_Run_PASBA, out this.tableLayoutPanel5, this.xtraScrollableControl2,
                Caption(out this.label10, "渠道"), this.bteSelectCustomer_PASBA, Caption(out this.label6, "货品"), this.bteSelectGoods_PASBA,
                Caption(out this.label5, "仓库"), this.bteSelectWarehouse_PASBA);
            this.btn_RefreshPASBA.Click += new System.EventHandler(this.btn_RefreshPASBA_Click);

            this.tableLayoutPanel1 = new TableLayoutPanel { ColumnCount = 2, RowCount = 2, Dock = DockStyle.Fill };
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControl3, 1, 1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ClientSize = new Size(1360, 800);
            this.Name = "frmGoodsDisplayBoard";
            this.Text = "货品综合看板";
            this.Load += new System.EventHandler(this.frmGoodsDisplayBoard_Load);
        }

        private BarButtonItem DateItem(string name, string caption)
        {
            BarButtonItem item = new BarButtonItem { Name = name, Caption = caption };
            this.barManager.Items.Add(item);
            this.MenuDateType.AddItem(item);
            return item;
        }

        private static Label Caption(out Label label, string text)
        {
            label = new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
            return label;
        }

        /// <summary>
        /// A panel: its title, date link, begin date (if any), end date, refresh button and loading
        /// picture on top, the filters below them, and the body filling the rest.
        /// </summary>
        private GroupControl Panel(out Label title, string text, out LinkLabel dateLink, string linkName, DateEdit begin, out DateEdit end,
            out SimpleButton refresh, out Regent.Windows.PictureEditRegent running, out TableLayoutPanel filters, Control body, params Control[] filterControls)
        {
            title = new Label { Text = text, AutoSize = true };
            dateLink = new LinkLabel { Name = linkName, Text = "日期", AutoSize = true };
            end = new DateEdit();
            refresh = new SimpleButton { Text = "刷新" };
            running = new Regent.Windows.PictureEditRegent { Visible = false, Size = new Size(20, 20) };
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            top.Controls.Add(title);
            top.Controls.Add(dateLink);
            if (begin != null) top.Controls.Add(begin);
            top.Controls.Add(end);
            top.Controls.Add(refresh);
            top.Controls.Add(running);
            filters = new TableLayoutPanel { Dock = DockStyle.Top, Height = 28, ColumnCount = filterControls.Length, RowCount = 1 };
            for (int i = 0; i < filterControls.Length; i++) filters.Controls.Add(filterControls[i], i, 0);
            body.Dock = DockStyle.Fill;
            GroupControl group = new GroupControl { Text = text, Dock = DockStyle.Fill };
            group.Controls.Add(body);
            group.Controls.Add(filters);
            group.Controls.Add(top);
            return group;
        }
    }
}
