/*
 * Static wrappers for barcode queries, creation, import and saving on the service. Find, Save and
 * Create compress their DataSet without a null check, while the other DataSet methods send a null
 * byte array for a null argument. Most calls that return a set give back null when the service
 * replies with null, but Find and SelectBarCode decompress directly and return the first table.
 * GetBarcode and GetBarcodeList take goods, color, strLong and size and receive a string or string
 * array with no compression.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	///<summary>
	///商品条形码信息
	///</summary>	
	public partial class BarCode
	{
		public BarCode()
		{

		}

			
		//查询商品条形码
		public static DataTable Find(DataSet dsFindCondition)
		{
			// The condition set is compressed inline as the argument; only the first table of the
			// reply is returned.
			byte[] data = Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeFind(
				RegentZip.ZIP.CompressDS(dsFindCondition));
			DataSet ds = RegentZip.ZIP.DecompressDS(data);
			return ds.Tables[0];

		}

			
		//添加 修改 商品条形码
		public static string Save(DataSet ds,bool isModify,string barCode,string userNo)
		{
			byte[] data=RegentZip.ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeSave(
								data,
								isModify,
								barCode,
								userNo);
		}

			
		//批量生成商品条码
		public static bool Create(DataSet ds, string userNo)
		{
			// Returns the service's boolean result for the batch as given.
			byte[] data = RegentZip.ZIP.CompressDS(ds);
			return Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeCreate(data, userNo);
		}

			
		//查询商品条形码
		public static DataTable SelectBarCode(DataSet dsGoods, string rule)
		{
			byte[] zippedData = null;
			if (dsGoods != null)
				zippedData = ZIP.CompressDS(dsGoods);

			byte[] returnData = Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeSelectBarCode(
				zippedData,
				rule);
			
			DataSet ds = ZIP.DecompressDS(returnData);
			return ds.Tables[0];

		}


		/// <summary>
		/// Calls IsExistBarcodeByCustBrand with customer_ID, userNo and barcode in the same order
		/// as received.
		/// </summary>
		public static bool IsExistByCustBrand(string customer_ID,string userNo,string barcode)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().IsExistBarcodeByCustBrand(customer_ID,
				userNo,barcode);
		}


		public static DataSet GetBarcodeData(string barcode,string customer_id)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().GetBarcodeData(barcode,customer_id);
			
			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static string GetBarcode(
			string goods_no,
			string colorId,
			string strLong,
			string size)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeGetBarcode(
				goods_no,
				colorId,
				strLong,
				size);
		}

		/// <summary>
		/// Takes the same four keys as GetBarcode but returns the service's string array instead of
		/// a single string.
		/// </summary>
		public static string[] GetBarcodeList(
			string goods_no,
			string colorId,
			string strLong,
			string size)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeGetBarcodeList(
				goods_no,
				colorId,
				strLong,
				size);
		}

		public static DataSet GetBarcodeByBatch(DataSet dsData)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeGetBarcodeByBatch(zippedDataData);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// ImportNewBarcode and ImportAllBarcode share the same packing and differ only in the
		/// service operation they call.
		/// </summary>
		public static void ImportNewBarcode(DataSet dsBarcode)
		{
			byte[] zippedDataBarcode=null;
			if(dsBarcode!=null)
				zippedDataBarcode=ZIP.CompressDS(dsBarcode);
			Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeImportNewBarcode(zippedDataBarcode);
		}

		public static void ImportAllBarcode(DataSet dsBarcode)
		{
			byte[] zippedDataBarcode=null;
			if(dsBarcode!=null)
				zippedDataBarcode=ZIP.CompressDS(dsBarcode);

			Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeImportAllBarcode(zippedDataBarcode);
		}

		public static DataSet GetNotExistBarcodeData(DataSet dsGoods)
		{
			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeGetNotExistBarcodeData(zippedDataGoods);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// GetBarCodeData calls the service's GetExistBarCodeData operation, the counterpart of
		/// GetNotExistBarcodeData above; its name differs only in case from GetBarcodeData.
		/// </summary>
		public static DataSet GetBarCodeData(DataSet dsGoods)
		{
			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeGetExistBarCodeData(zippedDataGoods);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// CheckBuildBarCode returns the service's string for header plus data, while
		/// CreateBarCodeData below sends the same pair and gets back a data set.
		/// </summary>
		public static string CheckBuildBarCode(string header,DataSet dsData)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);

			return Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeCheckBuildBarCode(header,zippedData);
		}

		public static DataSet CreateBarCodeData(string header,DataSet dsData)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BarCodCereateBarCodeData(header,zippedData);
			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static void SaveBarCode(DataSet dsData)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);
			Torvoza.Fgs.Agent.Service.GetFgsService().BarCodeSaveBarCode(zippedData);
		}

	}
}
