/*
 * Handles pre-assignment of goods to customers for an arrival, identified by ArrivalID, through
 * the FGS service. Queries pair goods and customer DataSets, or detail and information DataSets,
 * with the arrival id. The CustomerHorizontal variants add a customer DataSet and call separate
 * service operations. Each DataSet argument is compressed independently, a null argument becomes a
 * null buffer, and a null reply comes back as null. Saves send a Mode string along with the
 * compressed detail.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PreAssignGoods
	{
		//Function 查询
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] buf = null;

			if(dsFindCondition != null)
				buf = ZIP.CompressDS(dsFindCondition);

			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsFind(buf);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 按货品明细查询
		public static DataSet SelectGoodsListByArrival(string ArrivalID)
		{
			// Only ArrivalID is sent, so no compression is needed before the call.
			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsSelectGoodsListByArrival(ArrivalID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询数据
		public static DataSet SelectData(DataSet dsGoods, DataSet dsCustomer, string ArrivalID)
		{
			// bufGoods and bufCustomer are built separately, so the service can receive either,
			// both or neither as null.
			byte[] bufGoods = null;

			if(dsGoods != null)
				bufGoods = ZIP.CompressDS(dsGoods);

			byte[] bufCustomer = null;

			if(dsCustomer != null)
				bufCustomer = ZIP.CompressDS(dsCustomer);

			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsSelectData(bufGoods, bufCustomer, ArrivalID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按客户横向查询数据
		public static DataSet SelectDataForCustomerHorizontal(DataSet dsGoods, DataSet dsCustomer, string ArrivalID)
		{
			// This has the same shape as SelectData; only the service operation differs.
			byte[] bufGoods = null;

			if(dsGoods != null)
				bufGoods = ZIP.CompressDS(dsGoods);

			byte[] bufCustomer = null;

			if(dsCustomer != null)
				bufCustomer = ZIP.CompressDS(dsCustomer);

			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsSelectDataForCustomerHorizontal(bufGoods, bufCustomer, ArrivalID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按客户横向查询信息
		public static DataSet SelectInformation(DataSet dsDetailData, DataSet dsInformation, string ArrivalID)
		{
			// Detail and information are compressed separately and sent in the same order as the
			// parameters.
			byte[] bufDetailData = null;

			if(dsDetailData != null)
				bufDetailData = ZIP.CompressDS(dsDetailData);

			byte[] bufInformation = null;

			if(dsInformation != null)
				bufInformation = ZIP.CompressDS(dsInformation);

			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsSelectInformation(bufDetailData, bufInformation, ArrivalID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按客户横向查询信息
		public static DataSet SelectInformationForCustomerHorizontal(DataSet dsDetailData, DataSet dsCustomer, DataSet dsInformation, string ArrivalID)
		{
			// The three buffers reach the service in the order detail, customer, information,
			// matching the parameter order.
			byte[] bufDetailData = null;

			if(dsDetailData != null)
				bufDetailData = ZIP.CompressDS(dsDetailData);

			byte[] bufCustomer = null;

			if(dsCustomer != null)
				bufCustomer = ZIP.CompressDS(dsCustomer);

			byte[] bufInformation = null;

			if(dsInformation != null)
				bufInformation = ZIP.CompressDS(dsInformation);

			byte[] returnBuf = Service.GetFgsService().PreAssignGoodsSelectInformationForCustomerHorizontal(bufDetailData, bufCustomer, bufInformation, ArrivalID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 保存预分配货
		public static void Save(string ArrivalID, string Mode, DataSet dsDetail)
		{
			// Mode is passed through as an untouched string; its meaning is decided by the
			// service.
			byte[] bufDetail = null;

			if(dsDetail != null)
				bufDetail = ZIP.CompressDS(dsDetail);

			Service.GetFgsService().PreAssignGoodsSave(ArrivalID, Mode, bufDetail);
		}

		//Function 保存预分配货
        public static void SaveForCustomerHorizontal(string ArrivalID, string Mode, DataSet dsDetail, DataSet dsCustomer)
		{
			// This matches Save, but with the customer DataSet compressed and sent as a fourth
			// argument.
			byte[] bufDetail = null;

			if(dsDetail != null)
				bufDetail = ZIP.CompressDS(dsDetail);

			byte[] bufCustomer = null;

			if(dsCustomer != null)
				bufCustomer = ZIP.CompressDS(dsCustomer);
			
			Service.GetFgsService().PreAssignGoodsSaveForCustomerHorizontal(ArrivalID, Mode, bufDetail, bufCustomer);
		}

		//Function 按ID删除
		public static void DeleteByID(string ArrivalID)
		{
			// The delete returns nothing, so the caller gets no count of removed rows.
			Service.GetFgsService().PreAssignGoodsDeleteByID(ArrivalID);
		}
	}
}
