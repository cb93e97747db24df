using System;
using System.Data;
using GenericService = Torvoza.Vip.Agent.RegentGeneric;

namespace Regent.Generic
{
    /// <summary>
    /// 门店业务提醒用到的通用服务：近期调价、近期促销、货品库存、出入库差异明细
    /// </summary>
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 门店在 date 前 days 天内生效的调价单
        /// </summary>
        public DataSet GetUnaffectedPriceAdjust(string shopID, DateTime date, int days)
        {
            return Call((GenericService.RegentGeneric service, ref int returnId, ref string returnMessage) => service.GetUnaffectedPriceAdjust(shopID, date, days, ref returnId, ref returnMessage));
        }

        /// <summary>
        /// 门店在 date 前 days 天内生效的促销
        /// </summary>
        public DataSet GetUnaffectedPromo(string shopID, DateTime date, int days)
        {
            return Call((GenericService.RegentGeneric service, ref int returnId, ref string returnMessage) => service.GetUnaffectedPromo(shopID, date, days, ref returnId, ref returnMessage));
        }

        /// <summary>
        /// 货品在门店的库存
        /// </summary>
        public DataSet GetGoodsStockByGoodsNo(string shopID, string goodsNo)
        {
            return Call((GenericService.RegentGeneric service, ref int returnId, ref string returnMessage) => service.GetGoodsStockByGoodsNo(shopID, goodsNo, ref returnId, ref returnMessage));
        }

        /// <summary>
        /// 出库单与其入库单的货品差异
        /// </summary>
        public DataSet GetAlertOutInDiffDetail(string outBillNo, string billType)
        {
            return Call((GenericService.RegentGeneric service, ref int returnId, ref string returnMessage) => service.GetAlertOutInDiffDetail(outBillNo, billType, ref returnId, ref returnMessage));
        }
    }
}
