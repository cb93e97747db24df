/*
 * Forwards promotion calls to Service. Each static method passes the literal "KS2_RPromoEx."
 * followed by its own method name, plus an anonymous object whose property names are taken from
 * its parameters. Renaming a parameter therefore renames the property that is sent. Save, post,
 * Cancel and Delete return ResultString; the lookups return ResultDataSet, except Find.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Kingshop.Agent
{
    public class KS2_RPromoEx
    {
        /// <summary>
        /// Unlike the other methods here, this one takes the Result property out of the
        /// ResultDataSet, so callers get a bare DataSet without the wrapper around it.
        /// </summary>
        public static DataSet Find(DataSet dsFilter)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.Find", new { dsFilter }).Result;
        }
        public static ResultDataSet SelectByID(string strRPromoID)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.SelectByID", new { strRPromoID });
        }
        public static ResultString Save(DataSet ds, bool isModify,string userNo)
        {
            return Service.GetResultString("KS2_RPromoEx.Save", new { ds, isModify, userNo });
        }
        /// <summary>
        /// The operation string spells "post" in lowercase, matching the method, but it is the
        /// literal that gets sent; renaming the method leaves the sent name unchanged.
        /// </summary>
        public static ResultString post(string RPromoID,string userNo)
        {
            return Service.GetResultString("KS2_RPromoEx.post", new { RPromoID, userNo });
        }
        public static ResultString Cancel(string RPromoID, string userNo)
        {
            return Service.GetResultString("KS2_RPromoEx.Cancel", new { RPromoID, userNo });
        }
        public static ResultString Delete(string RPromoID, string userNo)
        {
            return Service.GetResultString("KS2_RPromoEx.Delete", new { RPromoID, userNo });
        }
        public static ResultDataSet SelectKSCustomerID(DataSet dsFilter, string userNo)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.SelectKSCustomerID", new { dsFilter, userNo });
        }
        public static ResultDataSet SelectBarCode(DataSet dsFilter, string userNo)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.SelectBarCode", new { dsFilter, userNo });
        }
        /// <summary>
        /// Sends the whole table together with the single ID to check, so the service receives both
        /// in one call.
        /// </summary>
        public static ResultDataSet CheckExistsKSCustomerID(DataTable dtKSCustomerID, string strKSCustomerID, string userNo)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.CheckExistsKSCustomerID", new { dtKSCustomerID, strKSCustomerID, userNo });
        }
        public static ResultDataSet GetSPromoExOverlapList(string RPromoID)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.GetSPromoExOverlapList", new { RPromoID });
        }
        public static ResultDataSet SelectpopDetail(string QueryType, DataTable dtParam)
        {
            return Service.GetResultDataSet("KS2_RPromoEx.SelectpopDetail", new { QueryType, dtParam });
        }
    }
}
