namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    public partial class KS2_OnlineGoods
    {
        /// <summary>下载渠道的线上货品 (all, or the barcodes of BarcodeDT)</summary>
        public static Result DownOnLineGoodsWithResult(string KSCustomer_ID, DataTable BarcodeDT)
        {
            return Service.GetResult("KS2_OnlineGoods.DownOnLineGoodsWithResult", new { KSCustomer_ID, BarcodeDT });
        }

        /// <summary>下载线上货品, with the platform's further conditions (JSON: 更新时间, 名称, 门店)</summary>
        public static Result DownOnLineGoodsWithResultByExtendParas(string KSCustomer_ID, DataTable BarcodeDT, string extendParas)
        {
            return Service.GetResult("KS2_OnlineGoods.DownOnLineGoodsWithResultByExtendParas", new { KSCustomer_ID, BarcodeDT, extendParas });
        }
    }
}
