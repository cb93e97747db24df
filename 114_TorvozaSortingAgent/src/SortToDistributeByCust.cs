using System;
using System.Data;
using Torvoza.Json;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 按客户分配（从配货分配到配货）
    /// </summary>
    public class SortToDistributeByCust
    {
        /// <summary>
        /// 获取配数表格数据框架
        /// </summary>
        /// <param name="dtCust">dtCust</param>
        /// <param name="dtGoods">dtGoods</param>
        /// <returns>数据框架</returns>
        public static DataTable GetDataFrame(DataTable dtCust, DataTable dtGoods)
        {
            // Tables are passed straight to the service, not compressed, and ASMX serialises them.
            // This differs from the byte payloads elsewhere.
            return Service.GetService().SortToDistributeByCustGetDataFrame(dtCust, dtGoods);
        }

        /// <summary>
        /// 获取配数表格数据框架
        /// </summary>
        /// <param name="dtCust">dtCust</param>
        /// <param name="dtGoods">dtGoods</param>
        /// <param name="priceType">销售政策</param>
        public static DataTable GetDataFrame(DataTable dtCust, DataTable dtGoods, string priceType)
        {
            // Same frame with the pricing policy applied.
            return Service.GetService().SortToDistributeByCustGetDataFrame2(dtCust, dtGoods, priceType);
        }

        /// <summary>
        /// Builds the frame with pricing policy plus extra conditions, uncompressed like the other
        /// overloads.
        /// </summary>
        public static DataTable GetDataFrame(DataTable dtCust, DataTable dtGoods, string priceType, DataSet dsCondition)
        {
            // dsCondition goes through as a plain DataSet.
            return Service.GetService().SortToDistributeByCustGetDataFrame3(dtCust, dtGoods, priceType, dsCondition);
        }

        /// <summary>
        /// 获取未完成的订单
        /// </summary>
        /// <param name="dtCust">dtCust</param>
        /// <param name="dtGoods">dtGoods</param>
        /// <returns>dtCust.Rows.Count必须=1</returns>
        public static DataTable GetOrdersNotFinishData(DataTable dtCust, DataTable dtGoods)
        {
            // dtCust must hold exactly one customer row.
            return Service.GetService().SortToDistributeByCustGetOrdersNotFinishDataByCustomer(dtCust, dtGoods);
        }

        /// <summary>
        /// 保存到配货
        /// </summary>
        /// <param name="dsBillData">dsBillData</param>
        /// <param name="userNo">userNo</param>
        /// <returns>数据：<br />
        /// SaveResult（1相同配货单已经存在，2有订单数量不足，与订单欠量比对时才发生）<br />
        /// FailSortingId（保存失败的配货单号，多个“|”分割）<br />
        /// DataFrame（带库存的数据框架，当SaveResult=2时才返回数据）<br />
        /// </returns>
        public static DataTable SaveToSorting(DataSet dsBillData, string userNo)
        {
            // The returned table reports SaveResult, the failed IDs joined by "|", and a DataFrame
            // only when SaveResult=2.
            return Service.GetService().SortToDistributeByCustSaveToSorting(dsBillData, userNo);
        }

        /// <summary>
        /// 保存到销售订单
        /// </summary>
        /// <param name="dsBillData">dsBillData</param>
        /// <param name="userNo">userNo</param>
        /// <returns>数据：<br />
        /// SaveResult（对应的当前订单正在被修改，不能保存）<br />
        /// FailSortingId（保存失败的配货单号，多个“|”分割）<br />
        /// </returns>
        public static DataTable SaveToOrders(DataSet dsBillData, string userNo)
        {
            // A SaveResult here means the matching order is being modified and was not saved.
            return Service.GetService().SortToDistributeByCustSaveToOrders(dsBillData, userNo);
        } 

        /// <summary>
        /// 获取配货规则
        /// </summary>
        /// <param name="dtCust">dtCust.Rows.Count=1即可</param>
        /// <param name="dtGoods">dtGoods.Rows.Count=1即可</param>
        public static DataTable GetSortingRulesDetail(DataTable dtCust, DataTable dtGoods)
        {
            // A DataTable can belong to only one DataSet, so an existing owner is reused. Adding
            // the table to a new set would throw.
            DataSet dsCust = null;
            if (dtCust.DataSet == null)
            {
                // A copy is added so the caller's dtCust stays free of any DataSet.
                dsCust = new DataSet();
                dsCust.Tables.Add(dtCust.Copy());
            }
            else
            {
                // Every table in the owning set is compressed and sent, not just dtCust.
                dsCust = dtCust.DataSet;
            }

            DataSet dsGoods = null;
            if (dtGoods.DataSet == null)
            {
                dsGoods = new DataSet();
                // Same ownership rule as for dtCust; a copy is added so dtGoods stays
                // unattached.
                dsGoods.Tables.Add(dtGoods.Copy());
            }
            else
            {
                dsGoods = dtGoods.DataSet;
            }

            // A single row in each table is enough for the service to resolve the rules.
            return Service.GetService().SortToDistributeGetSortingRulesDetail(RegentZip.ZIP.CompressDS(dsCust),
                RegentZip.ZIP.CompressDS(dsGoods));
        }
        
        /// <summary>
        /// 取出商品的详细资料,库存、订货量、交货量、交货总额、欠量和收款等等
        /// </summary>
        /// <param name="userNo">用户名</param>
        /// <param name="warehouseNo">仓库</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="dsCust">客户</param>
        /// <param name="deSalesBegin">上月同期开始</param>
        /// <param name="deSalesEnd">上月同期结束</param>
        public static System.Data.DataSet GetGoodsInformation(string userNo, string warehouseNo, DataSet dsGoods, DataSet dsCust, DateTime deSalesBegin, DateTime deSalesEnd)
        {
            // Both optional sets are sent as null when absent.
            byte[] goodsZip = null;
            if (dsGoods != null)
                goodsZip = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] custZip = null;
            if (dsCust != null)
                custZip = RegentZip.ZIP.CompressDS(dsCust);
            // deSalesBegin and deSalesEnd bound the same period of the previous month, used for
            // comparison.
            byte[] data = Service.GetService().SortToDistributeGetGoodsInformation(userNo, warehouseNo, goodsZip, custZip, deSalesBegin, deSalesEnd);
            // A null reply becomes a null return.
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }   
    }
}
