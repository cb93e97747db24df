/*
 * Calls Torvoza.Fgs.BLL.OrderCancel operations by name through Service.GetResultDataSet and
 * Service.GetResultString, passing the arguments as an anonymous object. DataSets and DataTables
 * go in as they are, with no ZIP packing. Each method returns the Result of the reply.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class OrderCancel
    {
        public static DataSet GetOrderList(DataSet dsParam)
        {
            // The anonymous object takes its property names from the local names, so new { dsParam
            // } carries a property called dsParam. Renaming a parameter therefore renames what is
            // sent.
            ResultDataSet result = Service.GetResultDataSet("Torvoza.Fgs.BLL.OrderCancel.GetOrderList", new { dsParam });

            return result.Result;
            
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            ResultDataSet result = Service.GetResultDataSet("Torvoza.Fgs.BLL.OrderCancel.Find", new { dsFindCondition });

            return result.Result;

        }
        /// <summary>
        /// SelectByID
        /// </summary>
        /// <param name="OrderCancelBillID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string OrderCancelBillID)
        {
            ResultDataSet result = Service.GetResultDataSet("Torvoza.Fgs.BLL.OrderCancel.SelectByID", new { OrderCancelBillID });

            return result.Result;
        }

        public static DataSet SelectDetailByGoodsNo(string OrderID, string OrderCancelBillID, DataTable dtGoodsNo)
        {
            // Three values go in one object, the order ID, the cancel bill ID and the goods table,
            // each under its parameter name.
            ResultDataSet result = Service.GetResultDataSet("Torvoza.Fgs.BLL.OrderCancel.SelectDetailByGoodsNo", new { OrderID, OrderCancelBillID, dtGoodsNo });

            return result.Result;
        }
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="dsOrderCancel"></param>
        /// <param name="isModify"></param>
        /// <param name="OrderCancelBillID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet dsOrderCancel, bool isModify, string OrderCancelBillID, string userNo)
        {
            // Uses GetResultString instead of GetResultDataSet because this call returns a string.
            ResultString result = Service.GetResultString("Torvoza.Fgs.BLL.OrderCancel.Save", new { dsOrderCancel, isModify, OrderCancelBillID, userNo });

            return result.Result;
        }

        /// <summary>
        /// SearchData
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            ResultDataSet result = Service.GetResultDataSet("Torvoza.Fgs.BLL.OrderCancel.SearchData", new { dsCondition });

            return result.Result;
        }
        
    }
}
