using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip.GoodsDisplayBoard
{
    /// <summary>
    /// One goods row of the display board: the picture, goods number and name on the left and the
    /// figures, one caption and value each, to its right; RefreshData shows what was set.
    /// </summary>
    public abstract class GoodsPanel : UserControl
    {
        private readonly PictureBox picGoods = new PictureBox { Dock = DockStyle.Left, Width = 140, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblGoods = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly FlowLayoutPanel pnlFigures = new FlowLayoutPanel { Dock = DockStyle.Fill };
        private readonly ToolTip toolTip = new ToolTip();

        protected GoodsPanel()
        {
            Controls.Add(pnlFigures);
            Controls.Add(lblGoods);
            Controls.Add(picGoods);
        }

        public string GoodsNo { get; set; }

        public string GoodsName { get; set; }

        public Image GoodsPic { get; set; }

        /// <summary>The figures in the order shown: caption, value and the value's tip (or null).</summary>
        protected abstract string[][] Figures();

        public void RefreshData()
        {
            picGoods.Image = GoodsPic;
            lblGoods.Text = GoodsNo + "  " + GoodsName;
            pnlFigures.Controls.Clear();
            foreach (string[] figure in Figures())
            {
                Label label = new Label { AutoSize = true, Text = figure[0] + "：" + figure[1], Margin = new Padding(3, 3, 24, 3) };
                if (figure[2] != null) toolTip.SetToolTip(label, figure[2]);
                pnlFigures.Controls.Add(label);
            }
        }
    }

    /// <summary>商品销售情况分析: sales by channel, total, average discount and customers buying or not.</summary>
    public class AnalysisOfProductSalesSituation : GoodsPanel
    {
        public decimal BathDelivery { get; set; }
        public decimal CustomerCheck { get; set; }
        public decimal CustomerPre { get; set; }
        public decimal OnlineDelivery { get; set; }
        public string Quantity_Txt_TotalSale { get; set; }
        public string Quantity_Txt_AvgDiscount { get; set; }
        public string Quantity_Txt_AvgDiscountRemark { get; set; }
        public string Quantity_Txt_CustomerCount { get; set; }
        public string Quantity_Txt_SaleCustomerCount { get; set; }
        public string Quantity_Txt_UnSaleCustomerCount { get; set; }

        protected override string[][] Figures()
        {
            return new[]
            {
                new[] { "批发发货", BathDelivery.ToString(), null },
                new[] { "渠道零售", CustomerCheck.ToString(), null },
                new[] { "渠道预售", CustomerPre.ToString(), null },
                new[] { "网店发货", OnlineDelivery.ToString(), null },
                new[] { "合计", Quantity_Txt_TotalSale, null },
                new[] { "均折", Quantity_Txt_AvgDiscount, Quantity_Txt_AvgDiscountRemark },
                new[] { "渠道数", Quantity_Txt_CustomerCount, null },
                new[] { "有销售渠道", Quantity_Txt_SaleCustomerCount, null },
                new[] { "无销售渠道", Quantity_Txt_UnSaleCustomerCount, null },
            };
        }
    }

    /// <summary>供需平衡分析: demand (orders, pre-sales, online orders not delivered, sales) against supply (stock, purchases not arrived).</summary>
    public class ProductionAndSalesBalanceAnalysis : GoodsPanel
    {
        public double Quantity_OrderUnDelivery { get; set; }
        public double Quantity_PreSaleUnDelivery { get; set; }
        public double Quantity_OnlineSaleUnDelivery { get; set; }
        public double Quantity_Sale { get; set; }
        public double Quantity_CustomerStock { get; set; }
        public double Quantity_WarehouseStock { get; set; }
        public double Quantity_PurchaseUnArrival { get; set; }
        public string ListingDate { get; set; }
        public string ListingDay { get; set; }
        public string Quantity_Txt_TotalSupply { get; set; }
        public string Quantity_Txt_TotalDemand { get; set; }
        public string Quantity_Txt_SupplyAndDemandDifferences { get; set; }
        public string Quantity_Txt_SellingOutRate { get; set; }
        public string Quantity_Txt_PurchaseQuantity { get; set; }

        protected override string[][] Figures()
        {
            return new[]
            {
                new[] { "上市日期", ListingDate, null },
                new[] { "上市天数", ListingDay, null },
                new[] { "订货未发", Quantity_OrderUnDelivery.ToString(), null },
                new[] { "预售未发", Quantity_PreSaleUnDelivery.ToString(), null },
                new[] { "网单未发", Quantity_OnlineSaleUnDelivery.ToString(), null },
                new[] { "销售", Quantity_Sale.ToString(), null },
                new[] { "渠道库存", Quantity_CustomerStock.ToString(), null },
                new[] { "仓库库存", Quantity_WarehouseStock.ToString(), null },
                new[] { "采购未到", Quantity_PurchaseUnArrival.ToString(), null },
                new[] { "总供给", Quantity_Txt_TotalSupply, null },
                new[] { "总需求", Quantity_Txt_TotalDemand, null },
                new[] { "供需差异", Quantity_Txt_SupplyAndDemandDifferences, null },
                new[] { "进货数", Quantity_Txt_PurchaseQuantity, null },
                new[] { "售罄率", Quantity_Txt_SellingOutRate, null },
            };
        }
    }
}
