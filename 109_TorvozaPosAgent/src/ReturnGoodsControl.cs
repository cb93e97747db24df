/*
 * Return-goods control queries for a tenant on the POS service. They cover quantities and amounts
 * from earlier deliveries for exchange-season, off-season, single-season and multiple-season
 * goods, checks on those values, quantity and amount analysis tables, and lookups on distributed
 * goods. Most queries come as overload pairs: one sends the caller's goods DataSet compressed with
 * RegentZip.ZIP, and the other usually sends no goods and calls the service operation with the Ex
 * suffix. A null goods set becomes a null buffer, a null DataSet reply becomes null, and decimal
 * and bool results are returned as the service gives them.
 */
using System;
using System.Data;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 退货管控
    /// </summary>
    public class ReturnGoodsControl
    {
        /// <summary>
        /// 交换季期间商品，获取上次交货数量
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryQuantityForExchangeCyc(string customer_id, DateTime date, DataSet dsGoods , string renoticeId)
        {
            // A null dsGoods is not rejected but sent as a null buffer, which still calls the
            // non-Ex operation and so differs from using the overload without goods.
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // renoticeId goes to the non-Ex operation here together with the goods buffer,
            // unchecked.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryQuantityForExchangeCyc(customer_id, date, buf, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 交换季期间商品，获取上次交货数量
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryQuantityForExchangeCyc(string customer_id, DateTime date, string renoticeId)
        {
            // Without goods the Ex operation is called. For example,
            // GetDeliveryQuantityForExchangeCyc(id, day, "R1") binds to this overload, while
            // GetDeliveryQuantityForExchangeCyc(id, day, goods, "R1") binds to the one above.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryQuantityForExchangeCycEx(customer_id, date, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 端境季期间商品，获取上次交货数量
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryQuantityForOffSeason(string customer_id,DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // This goods overload sends no renoticeId to the service.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryQuantityForOffSeason(customer_id, buf);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 端境季期间商品，获取上次交货数量
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryQuantityForOffSeason(string customer_id, string renoticeId)
        {
            // Both GetDeliveryQuantityForOffSeason overloads take a string followed by a second
            // parameter that accepts null, so a call with a literal null second argument is
            // ambiguous and does not compile; cast the null to DataSet or string to pick one.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryQuantityForOffSeasonEx(customer_id, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 端境季期间商品，检查当前商品的交货数量和当前交货数量的库存之和是否大于1
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet CheckDeliveryQuantityForOffSeason(string customer_id, DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // Without renoticeId the plain check operation is used; the overload below keeps the
            // goods set but adds renoticeId and calls the Ex operation.
            byte[] buf1 = Service.GetService().ReturnGoodsControlCheckDeliveryQuantityForOffSeason(customer_id, buf);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 端境季期间商品，检查当前商品的交货数量和当前交货数量的库存之和是否大于1
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet CheckDeliveryQuantityForOffSeason(string customer_id, DataSet dsGoods , string renoticeId)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // This Ex check still sends goods, while every other Ex call in this class sends none.
            byte[] buf1 = Service.GetService().ReturnGoodsControlCheckDeliveryQuantityForOffSeasonEx(customer_id, buf, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 交换季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>decimal</returns>
        public static decimal GetDeliveryAmountForExChangeCyc(string customer_id, DateTime date, DataSet dsGoods, bool lCalcPuGoods , string renoticeId)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // The service's decimal is returned directly, so there is no null path; lCalcPuGoods
            // and renoticeId are forwarded unchanged.
            return Service.GetService().ReturnGoodsControlGetDeliveryAmountForExChangeCyc(customer_id, date, buf, lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 交换季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>decimal</returns>
        public static decimal GetDeliveryAmountForExChangeCyc(string customer_id, DateTime date, bool lCalcPuGoods, string renoticeId)
        {
            // No-goods form of the exchange-season amount, routed to the Ex operation.
            return Service.GetService().ReturnGoodsControlGetDeliveryAmountForExChangeCycEx(customer_id, date, lCalcPuGoods, renoticeId);
        }

        /// <summary>
        /// 端境季、单季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryAmountForOffSeasonAndSingleSeason(string customer_id,  DataSet dsGoods, bool lCalcPuGoods , string renoticeId)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // Unlike the exchange-season and multiple-season amounts, which return a decimal, the
            // single-season amount comes back as a DataSet and so can be null.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeason(customer_id, buf, lCalcPuGoods, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 端境季、单季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetDeliveryAmountForOffSeasonAndSingleSeason(string customer_id, bool lCalcPuGoods, string renoticeId)
        {
            // No-goods form of the single-season amount, routed to the Ex operation, with the same
            // null handling.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonEx(customer_id, lCalcPuGoods, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 端境季、单季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>数据集</returns>
        public static DataSet CheckDeliveryAmountForOffSeasonAndSingleSeason(string customer_id, DataSet dsGoods, bool lCalcPuGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // This check takes lCalcPuGoods but no renoticeId, and it has no Ex counterpart here.
            byte[] buf1 = Service.GetService().ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeason(customer_id, buf, lCalcPuGoods);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 端境季、多季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>decimal</returns>
        public static decimal GetDeliveryAmountForOffSeasonAndMultipleSeason(string customer_id,  DataSet dsGoods, bool lCalcPuGoods, string renoticeId)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // The multiple-season amount is returned as a decimal, like the exchange-season
            // amount, with no null case.
            return Service.GetService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeason(customer_id, buf, lCalcPuGoods, renoticeId);
        }
        /// <summary>
        /// 端境季、多季期间商品，获取上次交货总金额
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="lCalcPuGoods">是否计算配货商品</param>
        /// <returns>decimal</returns>
        public static decimal GetDeliveryAmountForOffSeasonAndMultipleSeason(string customer_id, bool lCalcPuGoods, string renoticeId)
        {
            // No-goods form of the multiple-season amount, routed to the Ex operation.
            return Service.GetService().ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonEx(customer_id, lCalcPuGoods, renoticeId);
        }

        /// <summary>
        /// 获取退货管控的数量分析表
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetQuantityDetailOfReturnGoodsControl(string customer_id, DateTime date, DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // The goods form of the quantity analysis sends date and goods but no renoticeId; only
            // the Ex form below carries renoticeId, and that form sends no goods.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetQuantityDetailOfReturnGoodsControl(customer_id, date, buf );
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 获取退货管控的数量分析表
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <returns>数据集</returns>
        public static DataSet GetQuantityDetailOfReturnGoodsControl(string customer_id, DateTime date, string renoticeId)
        {
            // The null-literal ambiguity applies here too: (customer_id, date, null) matches both
            // overloads, because the third parameter is a DataSet in one and a string in the
            // other.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlEx(customer_id, date, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 获取退货管控的金额分析
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">商品</param>
        /// <returns>数据集</returns>
        public static DataSet GetAmountDetailOfReturnGoodsControl(string customer_id, DateTime date, DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // The amount analysis mirrors the quantity analysis: goods without renoticeId here,
            // and renoticeId without goods in the Ex overload below.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetAmountDetailOfReturnGoodsControl(customer_id, date,  buf);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
        /// <summary>
        /// 获取退货管控的金额分析
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <param name="date">日期</param>
        /// <returns>数据集</returns>
        public static DataSet GetAmountDetailOfReturnGoodsControl(string customer_id, DateTime date, string renoticeId)
        {
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetAmountDetailOfReturnGoodsControlEx(customer_id, date, renoticeId);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 检查提出的商品是否有需退还的配货商品
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <returns>是否存在</returns>
        public static bool CheckExistBuGoodsForDelivery(string customer_id, string goods_no)
        {
            // The bool comes straight from the service; goods_no is a single goods number, not a
            // DataSet.
            return Service.GetService().ReturnGoodsControlCheckExistBuGoodsForDelivery(customer_id, goods_no);
        }

        /// <summary>
        /// 获取配货品牌商品信息
        /// </summary>
        /// <param name="customer_id">租户编号</param>
        /// <returns>数据集</returns>
        public static DataSet GetPuGoodsDetail(string customer_id, DataSet dsGoods)
        {
            byte[] buf = null;
            if (dsGoods != null)
                buf = RegentZip.ZIP.CompressDS(dsGoods);

            // Sends the compressed goods set with the customer only, with no date and no
            // renoticeId.
            byte[] buf1 = Service.GetService().ReturnGoodsControlGetPuGoodsDetail(customer_id, buf);
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }
    }
}
