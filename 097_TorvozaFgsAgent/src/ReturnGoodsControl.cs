/*
 * Asks the service how much a customer has already been shipped, by quantity or by amount, under
 * the exchange-cycle, off-season single-order and off-season multiple-order rules named in the
 * summaries. It also checks proposed replenishment goods against those totals. Most queries come
 * in pairs: usually one overload sends the caller's goods DataSet to the base service method, and
 * the other omits it and calls the matching Ex method. In CheckDeliveryQuantityForOffSeason both
 * overloads send goods, and the Ex one adds the renotice ID. Goods sets are packed with
 * ZIP.CompressDS only when not null. DataSet results are unpacked with ZIP.DecompressDS, with null
 * replies returning null, while the exchange-cycle and multiple-order amounts come back as
 * decimals. Every call goes through Service.GetFgsService(), and no state is kept.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 补货控制
    /// </summary>
    public class ReturnGoodsControl
    {
        /// <summary>
        /// 取得实际已发货总量(换货周期)
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="date">计算日期</param>
        /// <param name="dsGoods">补货单商品数据</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>Goods_No,Jgoods_No,RetailPrice,DeliverUnits,Raito,Quantity,SumQuantity(已发)</returns>
        public static DataSet GetDeliveryQuantityForExchangeCyc(string customer_id, DateTime date, DataSet dsGoods, string renoticeId)
        {
            // dsGoods is optional; for example, calling with ("C1", a date, null, "R1") sends null
            // as the third service argument.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            // The argument order matches the service: customer, date, packed goods, renotice ID.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryQuantityForExchangeCyc(customer_id, date, condition, renoticeId);
            // A null reply gives null, so callers must test the result before reading SumQuantity.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货总量(换货周期)
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="date">计算日期</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>Goods_No,Jgoods_No,RetailPrice,DeliverUnits,Raito,Quantity,SumQuantity(已发)</returns>
        public static DataSet GetDeliveryQuantityForExchangeCyc(string customer_id, DateTime date, string renoticeId)
        {
            // Without a goods set, this overload calls the Ex method and sends only the customer,
            // date and renotice ID.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryQuantityForExchangeCycEx(customer_id, date, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货总量(单季订货一次)
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="dsGoods">补货单商品数据</param>
        /// <returns>Goods_No,Jgoods_No,RetailPrice,DeliverUnits,Raito,Quantity,SumQuantity(已发)</returns>
        public static DataSet GetDeliveryQuantityForOffSeason(string customer_id, DataSet dsGoods)
        {
            // No date is sent for the off-season total, unlike the exchange-cycle query; only the
            // customer and the optional goods set go out.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryQuantityForOffSeason(customer_id, condition);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货总量(单季订货一次)
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>Goods_No,Jgoods_No,RetailPrice,DeliverUnits,Raito,Quantity,SumQuantity(已发)</returns>
        public static DataSet GetDeliveryQuantityForOffSeason(string customer_id, string renoticeId)
        {
            // This Ex variant is keyed by the renotice ID instead of a goods list.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryQuantityForOffSeasonEx(customer_id, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 在补货界面库存数据设置完毕后，调整补货数量，检查已发数量
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsGoods">钎确计划补货单商品列表</param>
        /// <returns>返回Goods_No,Quantity</returns>
        public static DataSet CheckDeliveryQuantityForOffSeason(string customer_id, DataSet dsGoods)
        {
            // Both overloads of this check take the goods list; the one with renoticeId calls the
            // Ex service method.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlCheckDeliveryQuantityForOffSeason(customer_id, condition);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 在补货界面库存数据设置完毕后，调整补货数量，检查已发数量
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsGoods">钎确计划补货单商品列表</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>返回Goods_No,Quantity</returns>
        public static DataSet CheckDeliveryQuantityForOffSeason(string customer_id, DataSet dsGoods, string renoticeId)
        {
            // Packing matches the two-argument form, so a null goods set still sends null.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlCheckDeliveryQuantityForOffSeasonEx(customer_id, condition, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货金额(换货周期)
        /// </summary>
        /// <param name="customer_id">客户代码</param>
        /// <param name="date">执行日期</param>
        /// <param name="dsGoods">保存用户编辑的采购单商品列表</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>返回值</returns>
        public static decimal GetDeliveryAmountForExChangeCyc(string customer_id, DateTime date, DataSet dsGoods, bool lCalcPuGoods, string renoticeId)
        {
            // The decimal total is returned directly, with no DataSet to unpack and so no null
            // branch here.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            // lCalcPuGoods and renoticeId are forwarded after the packed goods, in the order the
            // service expects.
            return Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForExChangeCyc(customer_id, date, condition, lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 取得实际已发货金额(换货周期)
        /// </summary>
        /// <param name="customer_id">客户代码</param>
        /// <param name="date">执行日期</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>返回值</returns>
        public static decimal GetDeliveryAmountForExChangeCyc(string customer_id, DateTime date, bool lCalcPuGoods, string renoticeId)
        {
            // This Ex variant sends no goods list; the customer, date, flag and renotice ID are
            // all that go out.
            return Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForExChangeCycEx(customer_id, date, lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 取得实际已发货金额(单季订货一次)
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsGoods">商品列表</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>返回值</returns>
        public static DataSet GetDeliveryAmountForOffSeasonAndSingleSeason(string customer_id, DataSet dsGoods, bool lCalcPuGoods, string renoticeId)
        {
            // Unlike the exchange-cycle amount, the single-order amount comes back as a DataSet,
            // so callers must read it from its tables and handle null.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeason(customer_id, condition, lCalcPuGoods, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货金额(单季订货一次)
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId">补货编号</param>
        /// <returns>返回值</returns>
        public static DataSet GetDeliveryAmountForOffSeasonAndSingleSeason(string customer_id, bool lCalcPuGoods, string renoticeId)
        {
            // This Ex variant of the single-order amount sends no goods list.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonEx(customer_id, lCalcPuGoods, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsGoods">商品列表</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <returns>返回：Goods_No,TN_Price,TN_Count,Quantity</returns>
        public static DataSet CheckDeliveryAmountForOffSeasonAndSingleSeason(string customer_id, DataSet dsGoods, bool lCalcPuGoods)
        {
            // This check has no renotice ID and no Ex overload; goods are packed when present.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeason(customer_id, condition, lCalcPuGoods);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 取得实际已发货金额(单季订货多次)
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsGoods">商品列表</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId"></param>
        /// <returns>返回值</returns>
        public static decimal GetDeliveryAmountForOffSeasonAndMultipleSeason(string customer_id, DataSet dsGoods, bool lCalcPuGoods, string renoticeId)
        {
            // Returns a decimal like the exchange-cycle amount, and a null dsGoods sends null.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            return Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeason(customer_id, condition, lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 取得实际已发货金额(单季订货多次)
        /// </summary>
        /// <param name="customer_id">客户号</param>
        /// <param name="lCalcPuGoods">计算费用货品</param>
        /// <param name="renoticeId">补货计划编号</param>
        /// <returns>返回值</returns>
        public static decimal GetDeliveryAmountForOffSeasonAndMultipleSeason(string customer_id, bool lCalcPuGoods, string renoticeId)
        {
            // In this Ex variant, the customer, fee-goods flag and renotice ID go out; neither
            // overload of the multiple-order amount sends a date.
            return Service.GetFgsService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonEx(customer_id,
                lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 获取实际已发货货品数量(以"商品"为单位)
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品列表</param>
        /// <returns>返回的表结构中，Goods_No是实际商品号</returns>
        public static DataSet GetQuantityDetailOfReturnGoodsControl(string customer_id, DateTime date, DataSet dsGoods)
        {
            // Per-goods quantity detail, with the goods set packed only when present.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetQuantityDetailOfReturnGoodsControl(customer_id, date, condition);
            // The reply is unpacked whole, and null passes through as null.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 获取实际已发货货品数量(以"商品"为单位)
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="date">日期</param>
        /// <param name="renoticeId">补货计划编号</param>
        /// <returns></returns>
        public static DataSet GetQuantityDetailOfReturnGoodsControl(string customer_id, DateTime date, string renoticeId)
        {
            // This Ex variant is keyed by the date and renotice ID instead of a goods list.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlEx(customer_id, date, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 获取实际已发货货金额(以"商品"为单位)
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品列表</param>
        /// <returns>返回的表结构中，Goods_No是实际商品号</returns>
        public static DataSet GetAmountDetailOfReturnGoodsControl(string customer_id, DateTime date, DataSet dsGoods)
        {
            // This amount counterpart of the quantity detail above uses the same packing and null
            // handling.
            byte[] condition = null;
            if (dsGoods != null)
                condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetAmountDetailOfReturnGoodsControl(customer_id, date, condition);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 获取实际已发货货金额(以"商品"为单位)
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="date">日期</param>
        /// <param name="renoticeId">补货计划编号</param>
        /// <returns></returns>
        public static DataSet GetAmountDetailOfReturnGoodsControl(string customer_id, DateTime date, string renoticeId)
        {
            // This Ex variant of the amount detail sends the customer, date and renotice ID in
            // that order.
            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetAmountDetailOfReturnGoodsControlEx(customer_id,
                date, renoticeId);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }

        /// <summary>
        /// 检查补货货品列表中的货品是否为零售客户单季购货所购货中的补货货品
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="goods_no">货品编号</param>
        /// <returns></returns>
        public static bool CheckExistBuGoodsForDelivery(string customer_id, string goods_no)
        {
            // Single-goods yes or no check; nothing is packed, since both inputs are strings.
            return Service.GetFgsService().ReturnGoodsControlCheckExistBuGoodsForDelivery(customer_id, goods_no);
        }

        /// <summary>
        /// 获取补货控制的费用货品统计明细，计算规则与实发货品一致
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet GetPuGoodsDetail(string customer_id, DataSet dsGoods)
        {
            // Fee-goods detail counted, per the summary, by the same rules as shipped goods; a
            // null goods set is sent as null.
            byte[] condition = null;
            if (dsGoods != null) condition = ZIP.CompressDS(dsGoods);

            byte[] bt = Service.GetFgsService().ReturnGoodsControlGetPuGoodsDetail(customer_id, condition);
            // A null reply returns null before any unpacking.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
    }
}
