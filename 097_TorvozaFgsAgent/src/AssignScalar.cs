/*
 * Static wrappers around the service's AssignScalar operations, covering customer parameters,
 * scheme maintenance, scheme detail lookups, stock availability queries and the data used to
 * assign a scheme. Every DataSet argument is checked for null and sent as a null byte array when
 * absent; otherwise it is compressed with ZIP.CompressDS. Every byte-array reply is checked too,
 * so a null reply comes back as a null DataSet rather than being decompressed. Several methods
 * come as overloads that differ only in extra arguments such as registerKey, a goods DataSet
 * versus a single goods number, or a date, and each overload reaches a differently named service
 * operation.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class AssignScalar
	{
		public AssignScalar()
		{

		}		

		//查询经销商调码参数
		public static DataSet SelectCustomerAssignScalarByID(string customer_id)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSelectCustomerAssignScalarByID(customer_id);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// Batch form of the customer lookup: the whole customer set is sent in one compressed call
		/// instead of one call per customer_id.
		/// </summary>
		public static DataSet SelectCustomerAssignScalarByBatch(DataSet dsCustomer)
		{
			byte[] zippedDataCustomer=null;
			if(dsCustomer!=null)
				zippedDataCustomer=ZIP.CompressDS(dsCustomer);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSelectCustomerAssignScalarByBatch(zippedDataCustomer);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		//保存经销商调码参数 
		public static void SaveCustomerAssignScalar(DataSet dsData)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSaveCustomerAssignScalar(zippedData);
		}

		//查询调码方案
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] zippedDataFindCondition=null;
			if(dsFindCondition!=null)
				zippedDataFindCondition=ZIP.CompressDS(dsFindCondition);
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarFind(zippedDataFindCondition);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		//保存调码方案
		public static void SaveAssignScalar(DataSet dsAssignScalar)
		{
			byte[] zippedDataAssignScalar=null;
			if(dsAssignScalar!=null)
				zippedDataAssignScalar=ZIP.CompressDS(dsAssignScalar);
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSaveAssignScalar(zippedDataAssignScalar);
		}

		//删除调码方案
		public static int DeleteAssignScalarByID(string AssignScalarID)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarDeleteAssignScalarByID(AssignScalarID);
		}

		//判断当前调码方案是否被调码单引用
		public static bool IsExistAssignScalarReference(string AssignScalarID)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarIsExistAssignScalarReference(AssignScalarID);
		}

		//获得调码方案中分色数据
		public static DataSet GetAssignScalarChange(string AssignScalarID)
		{
			// Like the sorting and delivery getters below, this fetches one part of a scheme by
			// its id and returns null when the service replies with null.
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarChange(AssignScalarID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		//获得调码方案中分码数据
		public static DataSet GetAssignScalarSorting(string AssignScalarID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarSorting(AssignScalarID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		//获得调码方案中发货顺序
		public static DataSet GetAssignScalarDelivery(string AssignScalarID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarDelivery(AssignScalarID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static DataSet GetAssignScalarData(string AssignScalarID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarData(AssignScalarID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// The goods and scheme sets are compressed separately, so either may be null on its own
		/// while warehouse_no is passed as given.
		/// </summary>
		public static DataSet SelectAssignScalarData(
			string warehouse_no,
			DataSet dsGoods,			
			DataSet dsScalar
			)
		{

			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] zippedDataScalar=null;
			if(dsScalar!=null)
				zippedDataScalar=ZIP.CompressDS(dsScalar);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSelectAssignScalarData(
				warehouse_no,
				zippedDataGoods,
				zippedDataScalar);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// Differs from SelectAssignScalarData only in sending dsData in place of a goods set and
		/// in the service operation it calls.
		/// </summary>
		public static DataSet SelectAssignScalarInformationData(
			string warehouse_no,
			DataSet dsData,			
			DataSet dsScalar
			)
		{

			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			byte[] zippedDataScalar=null;
			if(dsScalar!=null)
				zippedDataScalar=ZIP.CompressDS(dsScalar);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSelectAssignScalarInformationData(
				warehouse_no,
				zippedDataData,
				zippedDataScalar);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// The two SaveAssignScalarData overloads share their packing step; adding date switches
		/// the call to the Ex operation.
		/// </summary>
		public static void SaveAssignScalarData(DataSet dsData,string userNo)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSaveAssignScalarData(zippedData,userNo);
		}

		public static void SaveAssignScalarData(DataSet dsData,string userNo,DateTime date)
		{
			byte[] zippedData=null;
			if(dsData!=null)
				zippedData=ZIP.CompressDS(dsData);
			Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarSaveAssignScalarDataEx(zippedData,userNo,date);
		}

		/// <summary>
		/// Four overloads cover each combination of a single goods number or a goods DataSet, with
		/// or without registerKey. For example, a DataSet plus registerKey goes to
		/// GetUsableStockForScalarEx2, while a plain goods_no without registerKey goes to
		/// GetUsableStockForScalar.
		/// </summary>
		public static DataSet GetUsableStockForScalar(
			string warehouse_no,
			string customer_id,
			string mode,
			string goods_no,
			string sortingId)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetUsableStockForScalar(
				warehouse_no,
				customer_id,
				mode,
				goods_no,
				sortingId);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// registerKey is appended as the last argument; otherwise the request matches the overload
		/// above.
		/// </summary>
		public static DataSet GetUsableStockForScalar(
			string warehouse_no,
			string customer_id,
			string mode,
			string goods_no,
			string sortingId,
			string registerKey)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetUsableStockForScalar2(
				warehouse_no,
				customer_id,
				mode,
				goods_no,
				sortingId,
				registerKey);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static DataSet GetUsableStockForScalar(
			string warehouse_no,
			string customer_id,
			string mode,
			DataSet dsGoods,
			string sortingId)
		{
			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetUsableStockForScalarEx(
				warehouse_no,
				customer_id,
				mode,
				zippedDataGoods,
				sortingId);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static DataSet GetUsableStockForScalar(
			string warehouse_no,
			string customer_id,
			string mode,
			DataSet dsGoods,
			string sortingId,
			string registerKey)
		{
			// Here dsGoods is compressed before being sent with registerKey to the Ex2 operation.
			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetUsableStockForScalarEx2(
				warehouse_no,
				customer_id,
				mode,
				zippedDataGoods,
				sortingId,
				registerKey);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// The two-argument form calls the plain operation; the five-argument overload adds
		/// sortingId, applyOutID and puRenoticeID and calls the Ex operation instead.
		/// </summary>
		public static DataSet GetCanAssignScalarData(
			string warehouse_no,
			DataSet dsFilter
			)
		{
			byte[] zippedDataFilter=null;
			if(dsFilter!=null)
				zippedDataFilter=ZIP.CompressDS(dsFilter);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetCanAssignScalarData(
				warehouse_no,
				zippedDataFilter);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		public static DataSet GetCanAssignScalarData(
			string warehouse_no,
			DataSet dsFilter,
			string sortingId,
			string applyOutID,
			string puRenoticeID
			)
		{
			byte[] zippedDataFilter=null;
			if(dsFilter!=null)
				zippedDataFilter=ZIP.CompressDS(dsFilter);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetCanAssignScalarDataEx(
				warehouse_no,
				zippedDataFilter,
				sortingId,
				applyOutID,
				puRenoticeID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// assignScalarID is sent as a plain string next to the compressed dsData.
		/// </summary>
		public static DataSet GetAssignScalarInformation(
			string warehouse_no,
			string assignScalarID,
			DataSet dsData
			)
		{
			byte[] zippedDataData=null;
			if(dsData!=null)
				zippedDataData=ZIP.CompressDS(dsData);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarInformation(
				warehouse_no,
				assignScalarID,
				zippedDataData);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// The naming is crossed: this DataSet overload calls the ByGoodsEx operation, while the
		/// goods_No string overload below calls the plain ByGoods one.
		/// </summary>
		public static DataSet GetCanAssignScalarDataByGoods(
			string warehouse_no,
			DataSet dsGoods,
			string sortingId,
			string applyOutID,
			string puRenoticeID)
		{
			byte[] zippedDataGoods=null;
			if(dsGoods!=null)
				zippedDataGoods=ZIP.CompressDS(dsGoods);

			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetCanAssignScalarDataByGoodsEx(
				warehouse_no,
				zippedDataGoods,
				sortingId,
				applyOutID,
				puRenoticeID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// goods_No travels as a plain string, so nothing is compressed on the way out.
		/// </summary>
		public static DataSet GetCanAssignScalarDataByGoods(
			string warehouse_no,
			string goods_No,
			string sortingId,
			string applyOutID,
			string puRenoticeID)
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetCanAssignScalarDataByGoods(
				warehouse_no,
				goods_No,
				sortingId,
				applyOutID,
				puRenoticeID);

			if(returnData==null)
				return null;
			return ZIP.DecompressDS(returnData);
		}

		/// <summary>
		/// Returns the scheme identifier string from the service as is, with no decompression step.
		/// </summary>
		public static string GetAssignScalarID(
			string warehouse_no,
			string customer_id,
			string mode)
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().AssignScalarGetAssignScalarID(
				warehouse_no,
				customer_id,
				mode);

		}
	}
}
