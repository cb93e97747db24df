/*
 * Holds shared string codes for box states, version identifiers, a label-print key and goods-label
 * states. They are compared as strings, and the codes are not contiguous.
 */
namespace Torvoza.Common
{
    public class EipConstant
    {
        /// <summary>
        /// Box codes are "1" to "7" plus "11"; "8" to "10" are not defined here.
        /// </summary>
        public static readonly string BoxStatus_ToBeStock = "1"; //待入库
        public static readonly string BoxStatus_Stock = "2"; //库存
        public static readonly string BoxStatus_ToBeSend = "3"; //待发货
        public static readonly string BoxStatus_StockOut = "4"; // 出库
        public static readonly string BoxStatus_Invalid = "5";//作废 取消零售出库时用到
        public static readonly string BoxStatus_ReturnFactory = "6";//退厂
        public static readonly string BoxStatus_ShopDealereturn = "7";//退店
        public static readonly string BoxStatus_Factory = "11";//在厂

        /// <summary>
        /// These are static readonly rather than const, so callers read the current value at
        /// runtime instead of having it compiled in.
        /// </summary>
        public static readonly string Version_Retail = "A01";
        public static readonly string Version_EIP = "EIP";
        /// <summary>
        /// 标签打印
        /// </summary>
        public static readonly string BarPrintDesign = "PrintDesign";

        /// <summary>
        /// The basic label states are "0" to "7"; the Sc-prefixed states use "31" to "35".
        /// </summary>
        public static readonly string GoodsLabelStatus_NULL = "0";
        public static readonly string GoodsLabelStatus_Invalid = "1";
        public static readonly string GoodsLabelStatus_Stock = "2";
        public static readonly string GoodsLabelStatus_InWay = "3";
        public static readonly string GoodsLabelStatus_ToBeSend = "4";
        public static readonly string GoodsLabelStatus_Retail = "5";
        public static readonly string GoodsLabelStatus_Sales = "6";
        public static readonly string GoodsLabelStatus_PuReturn = "7";
        public static readonly string GoodsLabelStatus_ScBackStore = "31";
        public static readonly string GoodsLabelStatus_ScBackFactory = "32";
        public static readonly string GoodsLabelStatus_ScReturnStore = "33";
        /// <summary>
        /// "35" is declared before "34", so declaration order does not follow numeric order.
        /// </summary>
        public static readonly string GoodsLabelStatus_ScRushAcctCust = "35";
        public static readonly string GoodsLabelStatus_ScReturnCust = "34";
        /// <summary>
        /// This lists only "0" to "7", so splitting it on commas gives eight codes and none of "31"
        /// to "35".
        /// </summary>
        public static readonly string GoodsLabelStatus_All = "0,1,2,3,4,5,6,7";

    }
}
