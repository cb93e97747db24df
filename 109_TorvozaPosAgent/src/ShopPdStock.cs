/*
 * Exposes stocktaking operations in the Pos.Agent namespace by delegating to the static class of
 * the same name in Torvoza.Stock.Agent, with the same arguments in the same order. No state is
 * held here, and nothing is compressed, validated or checked for null, so return values,
 * exceptions and null results all come from the target. Every call names the target as
 * Torvoza.Stock.Agent.ShopPdStock. Inside this class the simple name ShopPdStock binds to this
 * class itself, ahead of the using directive, so an unqualified call would recurse into itself.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Stock.Agent;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// Pass-through facade: every method forwards unchanged to Torvoza.Stock.Agent.ShopPdStock, so
    /// compression and result handling are decided there.
    /// </summary>
    public class ShopPdStock
    {
        #region SelectByID
        public static DataSet SelectByID(string pdStockID) 
        {
            return Torvoza.Stock.Agent.ShopPdStock.SelectByID(pdStockID);
        }
        #endregion

        #region DeleteByID
        public static int DeleteByID(string pdStockID,string userNo)
        {
            return Torvoza.Stock.Agent.ShopPdStock.DeleteByID(pdStockID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
        {
            return Torvoza.Stock.Agent.ShopPdStock.Save(ds, isModify, pdStockID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The DataTable return type mirrors the target's; no table is picked out in this
            // class.
            return Torvoza.Stock.Agent.ShopPdStock.Find(dsFindCondition);
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            return Torvoza.Stock.Agent.ShopPdStock.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }
        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            return Torvoza.Stock.Agent.ShopPdStock.FindCount(dsFindCondition);
        }
        #endregion

        #region Post
        public static int Post(string pdStockID,string userNo)
        {
            return Torvoza.Stock.Agent.ShopPdStock.Post(pdStockID, userNo);
        }

        #endregion

       

        #region GetPdStockDate
        public static DataTable GetPdStockDate(string unitID)
        {
            // unitID is passed as given; the returned table, including an empty or null one, is
            // whatever the target produces.
            return Torvoza.Stock.Agent.ShopPdStock.GetPdStockDate(unitID);
        }
        #endregion
        #region UpdateStocktakeToStock
        public static void UpdateStocktakeToStock(string unitID, string date, bool isSample, System.Data.DataSet dsGoods, string userNo,bool createBalance)
        {
            // The six arguments go across in declaration order with createBalance last. Swapping
            // the bool parameters isSample and createBalance at a call site would still compile,
            // so match them by name.
            Torvoza.Stock.Agent.ShopPdStock.UpdateStocktakeToStock(unitID, date, isSample, dsGoods, userNo, createBalance);
        }
        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string pdStockID)
        {
            return Torvoza.Stock.Agent.ShopPdStock.GetPrintDataByID(pdStockID);
        }
        #endregion
        #region GetPrintSizeVerticalDataByID
        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            return Torvoza.Stock.Agent.ShopPdStock.GetPrintSizeVerticalDataByID(pdStockID);
        }
        #endregion
        #region GetSummary
        /// <summary>
        /// 按商品和仓库归并盘点汇总和账存汇总
        /// </summary>
        /// <param name="unitID"></param>
        /// <param name="date"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataTable GetSummary(string unitID,string date,DataSet dsGoods )
        {
            // Merging of stocktake and book totals is done entirely by the target; dsGoods is
            // handed over as a DataSet, not as bytes.
            return Torvoza.Stock.Agent.ShopPdStock.GetSummary(unitID, date, dsGoods);
        }
        /// <summary>
        /// 导出条码
        /// </summary>
        /// <param name="dsData">要导出的条码数据</param>
        /// <param name="customer_id"></param>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            return Torvoza.Stock.Agent.ShopPdStock.ExportBarcodeDetail(dsData, customer_id);
        }
        #endregion

        #region GetNotCompareProcess
        /// <summary>
        /// 是否存在未对比盘点完成
        /// </summary>
        /// <returns></returns>

        public static DataSet GetNotCompareProcess(string customer_id, DateTime date)
        {

            // date is a DateTime here, whereas GetSummary and UpdateStocktakeToStock take date as
            // a string, so the two forms are not interchangeable at call sites.
            return Torvoza.Stock.Agent.ShopPdStock.GetNotCompareProcess(customer_id, date);
        }
        #endregion

     
        /// <summary>
        /// 查询盘点单的标签数据
        /// </summary>
        /// <param name="id">盘点单ID</param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {

            return Torvoza.Stock.Agent.ShopPdStock.SelectGoodsLabelDataByID(id);
            
        }
    }

   

}
