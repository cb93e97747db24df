/*
 * Queries for customer exchanges and returns, forwarded to the FGS service. The table-returning
 * methods share one path: call the service, return null if the byte reply is null, otherwise
 * unpack it with ZIP.DecompressDS and hand back only its first table. The scalar methods return
 * the service's value directly. CheckGoodsBackCapable passes errMsg by ref so the service can fill
 * in the message. No state is held between calls.
 */
using Torvoza.Core;
using System.Data;
using System.Collections;//引用非泛型集合要加上
using System.Collections.Generic;//引用泛型集合要加上
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// CustomerExchange 的摘要描述
    ///创建日期:2011-5-13;
    ///说明:客户换货
    /// </summary>

    public class CustomerExchange
    {
        public static decimal GetMaxExchangeCyc(string customer_ID)
        {
            // The decimal cycle value comes straight from the service.
            return Service.GetFgsService().CustomerExchangeGetMaxExchangeCyc(customer_ID);
        }//end GetMaxExchangeCyc
        /// <summary>
        /// 取得可退金额清单,退款机制是逐批扣除，直至完成
        /// 先用期初，再用本年度采购、再用上年度采购
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="mode">销售顺序：trueFIFO,FIFO,LIFO,Avg</param>
        /// <returns></returns>
        public static DataTable CalaBackMoneyAbility(string customer_ID,string mode)
        {
            byte[] baOutputData = Service.GetFgsService().
                    CustomerExchangeCalaBackMoneyAbility(customer_ID, mode);
            // A null reply becomes a null table here instead of reaching DecompressDS, so callers
            // must test the result for null.
            if (baOutputData == null) return null;
            DataSet ds = ZIP.DecompressDS(baOutputData);

            // Only Tables[0] is returned and any other tables in the reply are dropped; a reply
            // holding no tables would make this indexer throw.
            return ds.Tables[0];
        }
        /// <summary>
        /// 判断商品是否可退货
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="goods_No"></param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        public static bool CheckGoodsBackCapable(string customer_ID, string mode, string goods_No, ref string errMsg)
        {
            // errMsg is passed by ref, so any text the service writes lands in the caller's
            // variable; the bool is the service's answer.
            return Service.GetFgsService().
                    CustomerExchangeCheckGoodsBackCapable(customer_ID, mode, goods_No, ref errMsg);
        }
        /// <summary>
        /// 取得出货清单表;mode=store or cashtax
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="mode">销售顺序：trueFIFO,FIFO,LIFO,Avg</param>
        /// <param name="goods_No"></param>
        /// <returns></returns>
        public static DataTable GetcDeliveryTable(string customer_ID, string mode, string goods_No)
        {
            byte[] baOutputData = Service.GetFgsService().
                        CustomerExchangeGetcDeliveryTable(customer_ID, mode, goods_No);
            // The same null guard as in CalaBackMoneyAbility applies here: a null reply gives a
            // null table.
            if (baOutputData == null) return null;
            DataSet ds = ZIP.DecompressDS(baOutputData);

            // As above, only the first table of the unpacked reply is returned.
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得退货清单表
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="goods_No"></param>
        /// <returns></returns>
        public static DataTable GetcPureturnTable(string customer_ID, string mode, string goods_No)
        {
            byte[] baOutputData = Service.GetFgsService().
                        CustomerExchangeGetcPureturnTable(customer_ID, mode, goods_No);
            // A null reply returns null, and otherwise the first table of the returns list is
            // handed back.
            if (baOutputData == null) return null;
            DataSet ds = ZIP.DecompressDS(baOutputData);

            return ds.Tables[0];
        }

        /// <summary>
        /// 取得一客户与商品及颜色的可退总数
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorID"></param>
        /// <param name="glong"></param>
        /// <returns></returns>
        public static int GetColorSizeQuantity(string customer_ID, string goods_No, string colorID, string glong, string sizeField)
        {
            // The customer, goods, colour, glong and sizeField values are forwarded unchanged, and
            // the int count is returned as the service gives it.
            return Service.GetFgsService().
                CustomerExchangeGetColorSizeQuantity(customer_ID, goods_No, colorID, glong, sizeField);
        }//end GetColorSizeQuantity
    }
}
