/*
 * Static wrappers that pack DataSet arguments with ZIP.CompressDS, call the matching operation on
 * the object returned by Service.GetFgsService(), and unpack any byte-array reply with
 * ZIP.DecompressDS. No state is kept between calls, and the methods can be called in any order;
 * the instance constructor is empty. A null DataSet argument is sent as a null byte array rather
 * than compressed. A null reply becomes a null DataSet, so callers must check what the select
 * methods return.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class AdjustGoodsFlat
	{
		public AdjustGoodsFlat()
		{
		}		

		/// <summary>
		/// Each of the three sets is compressed on its own and any of them may be null, in which
		/// case the service receives null in that position; beginDate and endDate are passed
		/// through unchanged.
		/// </summary>
		public static DataSet SelectAdjustData(DataSet dsWarehouse,DataSet dsCustomer,
			DataSet dsGoods,DateTime beginDate,DateTime endDate)
		{
			byte[] zippedDataWarehouse=null;
			if(dsWarehouse!=null)
				zippedDataWarehouse=ZIP.CompressDS(dsWarehouse);

			byte[] zippedDataCustomer=null;
			if(dsCustomer!=null)
				zippedDataCustomer=ZIP.CompressDS(dsCustomer);

			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatSelectAdjustData(
				zippedDataWarehouse,
				zippedDataCustomer,
				zippedDataGoods,
				beginDate,
				endDate);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static void Save(DataSet dsData,string userNo,DataSet dsInformation)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			byte[] zippedDataInformation=null;
			if(dsInformation!=null)
				zippedDataInformation=ZIP.CompressDS(dsInformation);

			Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatSave(
				zippedDataData,
				userNo,
				zippedDataInformation);
		}

		public static DataSet SelectSmartSortingList(string userNo)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatSelectSmartSortingList(userNo);
			
			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static DataSet SelectSmartSortingByID(string smartSortingID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatSelectSmartSortingByID(smartSortingID);
			
			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static void DeleteByID(string smartSortingID)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatDeleteByID(smartSortingID);
		}

		/// <summary>
		/// Returns whatever string the service produces; nothing is decompressed on the way back.
		/// </summary>
		public static string SaveSmartSorting(DataSet dsSmartSorting)
		{
			byte[] zippedDataSmartSorting=null;
			if(dsSmartSorting!=null)
				zippedDataSmartSorting=ZIP.CompressDS(dsSmartSorting);
			
			return Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatSaveSmartSorting(
				zippedDataSmartSorting);
		}

		public static string GetNewBillNo()
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().AdjustGoodsFlatGetNewBillNo();
		}
	}
}
