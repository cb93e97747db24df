/*
 * Static wrappers that forward KS2_Check operations to the service returned by
 * Service.GetFgsService(). They cover check records, KS2 retail orders and their goods, and KS2
 * customer re-notices and their goods. Outgoing DataSets are compressed with
 * ZipService.CompressFromDataSet, byte replies are rebuilt with Decompress2DataSet, and dates, IDs
 * and type codes pass through as given. Nothing is cached, so each call is its own round trip.
 */
using System;
using System.Data;
using System.Web.Services;
using Torvoza.Core;


namespace Torvoza.Fgs.Agent
{
	public class KS2_Check
	{
		#region KS2_Check
		public static DataSet SelectByID(string checkID)
		{
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckSelectByID(checkID);
			return ZipService.Decompress2DataSet(byteDataTemp);
		}

		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckFind(ZipService.CompressFromDataSet(dsFindCondition));
			return ZipService.Decompress2DataSet(byteDataTemp);
		}

		public static DataSet GetKS2_RetailOrder(string userNo,string customer_ID, DateTime beginDate, DateTime endDate, int type, string retailOrderID)
		{
			// No query is built locally: the user, customer, date range, type and retailOrderID
			// all go to the service, and its reply is decompressed.
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckGetKS2_RetailOrder(userNo,customer_ID, beginDate, endDate, type, retailOrderID);
			return ZipService.Decompress2DataSet(byteDataTemp);
		}

		public static DataSet GetKS2_RetailOrderGoods(string retailOrderID, int type)
		{
			// The service method called here is KS2_CheckGetGetKS2_RetailOrderGoods, with Get
			// doubled, so its name differs from this wrapper's in that respect.
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckGetGetKS2_RetailOrderGoods(retailOrderID, type);
			return ZipService.Decompress2DataSet(byteDataTemp);
		}

		public static string Save(DataSet ds, string userNo)
		{
			return Service.GetFgsService().KS2_CheckSave(ZipService.CompressFromDataSet(ds), userNo);
		}

		public static DataSet GetKS2_CustomerReNotice(string customer_ID, DateTime beginDate, DateTime endDate, string customerReNoticeID)
		{
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckGetKS2_CustomerReNotice(customer_ID, beginDate, endDate, customerReNoticeID);
			return ZipService.Decompress2DataSet(byteDataTemp);
		}

		public static string SaveForKS2_CustomerReNotice(DataSet ds, string userNo)
		{
			return Service.GetFgsService().KS2_CheckSaveForKS2_CustomerReNotice(ZipService.CompressFromDataSet(ds), userNo);
		}

		public static DataSet GetKS2_CustomerReNoticeGoods(string customerReNoticeID)
		{
			byte[] byteDataTemp = Service.GetFgsService().KS2_CheckGetKS2_CustomerReNoticeGoods(customerReNoticeID);
			return ZipService.Decompress2DataSet(byteDataTemp);
		}
		#endregion
	}
}
