/*
 * Client-side wrapper for warehouse arrival notices on the remote warehouse service. Select,
 * delete, save, find, post and print-data calls go through the shared MathodRouting service
 * methods with MathodRouting.FinishedProductWareArrival. Box saving, barcode export and
 * goods-label calls use dedicated WareArrival service methods. DataSets are compressed with
 * ZIP.CompressDS before sending, and replies are expanded with ZIP.DecompressDS. The class keeps
 * no state between calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 进仓通知单
	/// </summary>
	public class WareArrival
	{
		/// <summary>
		/// 根据Box，或者ArrivalID来更新
		/// </summary>
		/// <param name="dsData"></param>
		/// <param name="isModify"></param>
		/// <param name="arrivalID"></param>
		/// <param name="boxNo"></param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static string SaveBox(DataSet dsData,
			bool isModify,
			string arrivalID,
			string boxNo,
			string userNo)
		{
			byte[] bsData = ZIP.CompressDS(dsData);
			
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// Both keys, arrivalID and boxNo, are forwarded together with isModify to
			// WareArrivalSaveBoxes; this method does not choose between them.
			string s = gClass.WareArrivalSaveBoxes(bsData,
				isModify,
				arrivalID,
				boxNo,
				userNo);

			return s;
		}

		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="puReceiptID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string puReceiptID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// Every MathodRouting call in this class passes FinishedProductWareArrival as the
			// routing value.
			byte[] bs = gClass.MathodRoutingSelectByID(MathodRouting.FinishedProductWareArrival,puReceiptID);

			return ZIP.DecompressDS(bs);
		}
		
		/// <summary>
		/// 删除单条记录
		/// </summary>
		/// <param name="puReceiptID">收货编号</param>
		/// <returns>成功时返回 1， 失败时返回 0</returns>
		public static int DeleteByID(string puReceiptID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// userNo travels with the id, and the service's integer reply is returned unchanged.
			return gClass.MathodRoutingDeleteByID(MathodRouting.FinishedProductWareArrival, puReceiptID,userNo);
		}

		/// <summary>
		/// 保存,返回单据ID, isModify = false 新增，isModify = true 修改
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="arrivalID">如果是修改,就是修改前的单据ID</param>
		/// <returns></returns>
		public static string Save(DataSet ds, 
			bool isModify,
			string arrivalID,
			string userNo)
		{
			byte[] puReceipt = ZIP.CompressDS(ds);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// isModify and arrivalID are forwarded with the compressed DataSet, and the returned
			// string comes straight from MathodRoutingSave.
			string s = gClass.MathodRoutingSave(MathodRouting.FinishedProductWareArrival,
				puReceipt,
				isModify,
				arrivalID,
				userNo);

			return s;
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>返回查询的数据</returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] FindCondition = ZIP.CompressDS(dsFindCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.MathodRoutingFind(MathodRouting.FinishedProductWareArrival, FindCondition);

			// Only the first table of the decompressed reply is returned, whereas SelectByID and
			// GetPrintDataByID return the whole DataSet.
			DataSet ds = ZIP.DecompressDS(bs);
			return ds.Tables[0];
		}

		/// <summary>
		/// 提交
		/// </summary>
		/// <returns></returns>
		public static int Post(string arrivalID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			int i = gClass.MathodRoutingPost(MathodRouting.FinishedProductWareArrival, arrivalID, userNo);

			return i;
		}

		/// <summary>
		/// 获得打印的数据
		/// </summary>
		/// <param name="puReceiptID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string puReceiptID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.MathodRoutingGetPrintDataByID(MathodRouting.FinishedProductWareArrival, puReceiptID);
			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 导出单身条码
		/// </summary>
		/// <param name="dsData"></param>
		/// <param name="customer_id">客户</param>
		/// <returns></returns>
		public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
		{
			byte[] bsData = null;

			// A null dsData is sent as a null byte array, and a null reply below comes back as
			// null.
			if (dsData != null)
				bsData = ZIP.CompressDS(dsData);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WareArrivalExportBarcodeDetail(bsData, customer_id);

			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 获取商品标签表身
		/// </summary>
		/// <param name="arrivalid">进仓通知单号</param>
		/// <returns>商品标签表身</returns>
		public static DataSet GetArrivalGoodsLabelDetail(string arrivalid)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.WareArrivalGetArrivalGoodsLabelDetail(arrivalid);
			// Null bytes from the service give null; otherwise the full DataSet is returned.
			if (bs == null)
				return null;

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 生成商品标签，主要是标签形式的单据，提前保函标签
		/// </summary>
		/// <param name="arrivalid">入库通知单号</param>
		/// <param name="userNo">用户代码</param>
		public static void BuildGoodsLabel(string arrivalid, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			// The service call returns no value, so this method gives the caller no result to
			// check.
			gClass.WareArrivalBuildGoodsLabel(arrivalid, userNo);
		}
	}
}
