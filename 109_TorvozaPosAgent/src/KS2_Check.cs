/*
 * Wraps the KS2 check and customer re-notice calls of the remote service. Request DataSets are
 * compressed with Torvoza.Core.ZipService.CompressFromDataSet and replies are expanded with
 * Decompress2DataSet. Each static method makes one service call and keeps no state between calls.
 */
using System;
using System.Data;
using RegentZip;


namespace Torvoza.Pos.Agent
{
	///	<summary>
	///	KS2_Check
	///	</summary>
	public class KS2_Check
	{
        /// <summary>
        /// The reply buffer is decompressed as it arrives, without a null test.
        /// </summary>
        public static DataSet SelectByID(string checkID)
        {
            byte[] buffer = Service.GetService().KS2_CheckSelectByID(checkID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// Compression both ways uses Torvoza.Core.ZipService; there is no null check on the reply.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] buffer = Service.GetService().KS2_CheckFind(Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition));
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// All six arguments are forwarded in order. Warning.GetKS2_RetailOrder with a type
        /// argument reuses this same service call, passing an empty retailOrderID.
        /// </summary>
        public static DataSet GetKS2_RetailOrder(string userNo, string customer_ID, DateTime beginDate, DateTime endDate, int type, string retailOrderID)
        {
            byte[] buffer = Service.GetService().KS2_CheckGetKS2_RetailOrder(userNo, customer_ID, beginDate, endDate,type,retailOrderID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        public static DataSet GetKS2_RetailOrderGoods(string retailOrderID, int type)
        {
            byte[] buffer = Service.GetService().KS2_CheckGetGetKS2_RetailOrderGoods(retailOrderID, type);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        /// <summary>
        /// Save and SaveForKS2_CustomerReNotice compress the whole DataSet and return the service's
        /// string reply unchanged.
        /// </summary>
        public static string Save(DataSet ds, string userNo)
        {
            return Service.GetService().KS2_CheckSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), userNo);
        }

        /// <summary>
        /// customerReNoticeID is forwarded together with the customer and date range; the goods
        /// rows for one notice come from GetKS2_CustomerReNoticeGoods.
        /// </summary>
        public static DataSet GetKS2_CustomerReNotice(string customer_ID, DateTime beginDate, DateTime endDate, string customerReNoticeID)
        {
            byte[] buffer = Service.GetService().KS2_CheckGetKS2_CustomerReNotice(customer_ID, beginDate, endDate, customerReNoticeID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }

        public static string SaveForKS2_CustomerReNotice(DataSet ds, string userNo)
        {
            return Service.GetService().KS2_CheckSaveForKS2_CustomerReNotice(Torvoza.Core.ZipService.CompressFromDataSet(ds), userNo);
        }

        public static DataSet GetKS2_CustomerReNoticeGoods(string customerReNoticeID)
        {
            byte[] buffer = Service.GetService().KS2_CheckGetKS2_CustomerReNoticeGoods(customerReNoticeID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buffer);
        }
    }
}
