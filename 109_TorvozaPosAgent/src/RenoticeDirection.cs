/*
 * Calls for store notices on the POS service: price-type lookup, condition search, and save. None
 * of these methods checks for null. Inputs are always compressed with RegentZip.ZIP and replies
 * always go to DecompressDS, so null handling rests with RegentZip.ZIP.
 */
using System;
using System.Data;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 卖场通知单
    /// </summary>
    public class RenoticeDirection
    {
        /// <summary>
        /// 价格类型
        /// </summary>
        public static DataSet FindPriceType()
        {
            byte[] buffer = Service.GetService().RenoticeDirectionFindPriceType();
            return RegentZip.ZIP.DecompressDS(buffer);
        }
        /// <summary>
        /// 条件查询卖场通知单
        /// </summary>
        /// <param name="dsCondition">查询条件</param>
        /// <returns>卖场通知单</returns>

        public static DataSet Find(DataSet dsCondition)
        {
            //准备传输参数
            byte[] buffer = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] buffer1 = Service.GetService().RenoticeDirectionFind(buffer);
            return RegentZip.ZIP.DecompressDS(buffer1);
        }
        /// <summary>
        /// 保存卖场通知单
        /// </summary>
        public static bool Save(DataSet _DsMain, DataSet dsCustomer, bool isPosted, string WarehouseNo, string Manual_ID, string PriceType, string userno, string Remark, DateTime Begin)
        {
            byte[] buffer = RegentZip.ZIP.CompressDS(_DsMain);
            byte[] buffer2 = RegentZip.ZIP.CompressDS(dsCustomer);
            // The _DsMain and dsCustomer buffers go in one call together with the header values,
            // and the service's bool is passed back unchanged.
            return Service.GetService().RenoticeDirectionSave(buffer, buffer2, isPosted, WarehouseNo, Manual_ID, PriceType, userno, Remark, Begin);
        }
    }
}
