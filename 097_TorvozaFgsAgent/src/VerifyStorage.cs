/*
 * Client-side wrapper for acceptance-into-storage bills on the remote warehouse service. Select,
 * delete, print data, find, save and post go through the service's shared MathodRouting methods,
 * passing MathodRouting.VerifyStorage as the first argument. The max-bill-ID and pre-receipt
 * helpers call dedicated VerifyStorage service methods instead. DataSets travel as bytes,
 * compressed with ZIP.CompressDS on the way out and expanded with ZIP.DecompressDS on the way
 * back. Each method obtains the service through Service.GetFgsService, and the class holds no
 * fields.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 验收入库
	/// </summary>
	public class VerifyStorage
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="VerifyStorageID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string VerifyStorageID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The routing value picks this bill kind in the shared MathodRoutingSelectByID call;
			// WareArrival calls the same method with a different value.
			byte[] bs = gClass.MathodRoutingSelectByID(MathodRouting.VerifyStorage, VerifyStorageID);

			// Bytes are decompressed as received, while the pre-receipt lookups below return null
			// for a null reply.
			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 删除单条记录
		/// </summary>
		/// <param name="VerifyStorageID">验收入库号</param>
		/// <returns>成功时返回 1， 失败时返回 0</returns>
		public static int DeleteByID(string VerifyStorageID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			return gClass.MathodRoutingDeleteByID(MathodRouting.VerifyStorage, VerifyStorageID, userNo);
		}

		/// <summary>
		/// 获得打印的数据
		/// </summary>
		/// <param name="VerifyStorageID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string VerifyStorageID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.MathodRoutingGetPrintDataByID(MathodRouting.VerifyStorage, VerifyStorageID);
			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>返回查询的数据</returns>
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] FindCondition = ZIP.CompressDS(dsFindCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.MathodRoutingFind(MathodRouting.VerifyStorage, FindCondition);

			return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 更新入库数据
		/// </summary>
		/// <param name="dsVerifyStorage"></param>
		/// <param name="isModify"></param>
		/// <param name="VerifyStorageID"></param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static string Save(DataSet dsVerifyStorage,
			bool isModify,
			string VerifyStorageID,
			string userNo)
		{
			// isModify and VerifyStorageID are forwarded unchanged next to the compressed DataSet,
			// and the service's string reply is returned.
			byte[] VerifyStorage = ZIP.CompressDS(dsVerifyStorage);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			string s = gClass.MathodRoutingSave(MathodRouting.VerifyStorage, VerifyStorage, isModify, VerifyStorageID, userNo);

			return s;
		}

		/// <summary>
		/// 提交
		/// </summary>
		/// <param name="VerifyStorageID">入库编号</param>
		/// <param name="userNo"></param>
		/// <returns></returns>
		public static int Post(string VerifyStorageID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The integer status from the service is returned as is; this class does not interpret
			// it.
			int i = gClass.MathodRoutingPost(MathodRouting.VerifyStorage, VerifyStorageID, userNo);

			return i;
		}

		/// <summary>
		/// 获取最大验收入库单号
		/// </summary>
		/// <returns></returns>
		public static string GetMaxBillID()
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The string from VerifyStorageGetMaxBillID is passed back unchanged.
			return gClass.VerifyStorageGetMaxBillID();
		}

		/// <summary>
		/// 选择预接收单
		/// </summary>
		/// <returns></returns>
		public static DataSet GetPreReceiptList()
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.VerifyStorageGetPreReceiptList();
			// A null reply maps to null rather than to an empty DataSet, so callers must test for
			// null.
			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 返回预接收表身数据
		/// </summary>
		/// <param name="PreReceiptID"></param>
		/// <returns></returns>
		public static DataSet SelectPreReceiptGoods(string PreReceiptID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.VerifyStorageSelectPreReceiptGoods(PreReceiptID);

			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 预接收序列号带出数量
		/// </summary>
		/// <param name="PreReceiptID"></param>
		/// <param name="dsGoods"></param>
		/// <returns></returns>
		public static DataSet SelectPreReceiptGoodsDetail(string PreReceiptID, DataSet dsGoods)
		{
			byte[] Goods = null;

			// dsGoods is optional: a null DataSet is sent as a null byte array instead of being
			// compressed.
			if (dsGoods != null)
				Goods = ZIP.CompressDS(dsGoods);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.VerifyStorageSelectPreReceiptGoodsDetail(PreReceiptID, Goods);

			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 收货通知单序列号带出数量
		/// </summary>
		/// <param name="PreReceiptID"></param>
		/// <param name="dsGoods"></param>
		/// <returns></returns>
		public static DataSet SelectVerifyStorageGoodsDetail(string PreReceiptID, DataSet dsGoods)
		{
			byte[] Goods = null;

			if (dsGoods != null)
				Goods = ZIP.CompressDS(dsGoods);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// Same shape as SelectPreReceiptGoodsDetail, but it calls the verify-storage detail
			// method on the service with the same PreReceiptID argument.
			byte[] bs = gClass.VerifyStorageSelectVerifyStorageGoodsDetail(PreReceiptID, Goods);

			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}
	}
}
