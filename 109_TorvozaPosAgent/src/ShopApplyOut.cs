/*
 * Wraps shop transfer-out application bills (ShopApplyOut) for the client as static calls on the
 * object from Service.GetService(). Select, delete, save, find, post and print data pass
 * (int)BillType.ShopApplyOut to the generic MathodRouting* calls. Paging, TrSave, the transfer-out
 * lookups and the goods/detail queries use ShopApplyOut-specific service methods. Data sets are
 * compressed to byte arrays with ZIP, or with ZipService in the paging pair, and replies are
 * decompressed back. The goods and detail queries return null when the service gives a null
 * buffer.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 店铺货转申请出库业务对象
	/// </summary>
	public class ShopApplyOut
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="ShopApplyOutID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string ShopApplyOutID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingSelectByID((int)BillType.ShopApplyOut,ShopApplyOutID);

			//解压后返回
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="ShopApplyOutID"></param>
		/// <returns></returns>
		public static int DeleteByID(string ShopApplyOutID, string userNo)
		{
			// Routed delete: the bill-type number, ID and userNo go to the shared call, and its
			// int status is returned unchanged.
			return Service.GetService().MathodRoutingDeleteByID((int)BillType.ShopApplyOut,ShopApplyOutID, userNo);
		}

		/// <summary>
		/// 保存 如果已存在ID相同的记录则更新
		/// </summary>
		/// <param name="ds">包含数据的数据集</param>
		/// <param name="isModify">是否修改，true:修改，false:新增</param>
		/// <param name="ShopApplyOutID">修改的店铺货转申请出库ID, 新增时此参数为空</param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string ShopApplyOutID, string userNo)
		{
			//把数据集压缩为传输的格式,然后保存
			byte[] buff = ZIP.CompressDS(ds);
			// Save sends the bill type, isModify, ID and userNo with the data; TrSave below sends
			// only the compressed set.
			return Service.GetService().MathodRoutingSave((int)BillType.ShopApplyOut,buff, isModify, ShopApplyOutID, userNo);
		}

		/// <summary>
		/// 保存 如果已存在ID相同的记录则更新，开启全局事务
		/// </summary>
		/// <param name="ds">包含数据的数据集</param>
		/// <returns></returns>
		public static string TrSave(DataSet ds)
		{
			//把数据集压缩为传输的格式,然后保存
			byte[] buff = null;
			// A null set is not compressed; buff stays null and is sent as null.
			if(ds != null)
				buff = ZIP.CompressDS(ds);

			// Uses the dedicated TrSaveShopApplyOut service call instead of the routing call, and
			// returns its string reply unchanged.
			return Service.GetService().TrSaveShopApplyOut(buff);
		}

		/// <summary>
		/// 根据条件查询记录
		/// </summary>
		/// <param name="dsFindCondition">包含模糊查询的数据集</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			//压缩，传过去的数据集就是包含查询条件的数据集
			byte[] buff = ZIP.CompressDS(dsFindCondition);

			//调用服务端
			buff = Service.GetService().MathodRoutingFind((int)BillType.ShopApplyOut, buff);

			//解压返回的值
			DataSet ds =  ZIP.DecompressDS(buff);

			//该方法只返回一个包含数据表的数据集，所以直接返回就行了
			return ds.Tables[0];
		}

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buff = ZipService.CompressFromDataSet(dsFindCondition);
            // Paging uses a ShopApplyOut-specific call with pageIndex and pageSize passed through
            // unchecked.
            byte[] res = Service.GetService().ShopApplyOutFindByPageIndex(buff, pageIndex, pageSize);
            // Decompressed with ZipService to match the request, and only the first table is
            // returned.
            return ZipService.Decompress2DataSet(res).Tables[0];
        }
        public static int FindCount(DataSet dsFindCondition)
        {
            // Uses the same condition set as FindByPageIndex; only the request is compressed,
            // since the count is an int.
            byte[] buff = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopApplyOutFindCount(buff);
        }
		/// <summary>
		/// 把单据过账
		/// </summary>
		/// <param name="ShopApplyOutID"></param>
		/// <returns></returns>
		public static int Post(string ShopApplyOutID, string userNo)
		{
			// Posting is routed by bill type, and the int status is returned as is.
			return Service.GetService().MathodRoutingPost((int)BillType.ShopApplyOut,ShopApplyOutID, userNo);
		}

		/// <summary>
		/// 本单据所对应的打印对象
		/// </summary>
		/// <param name="ShopApplyOutID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string ShopApplyOutID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingGetPrintDataByID((int)BillType.ShopApplyOut,ShopApplyOutID);

			//解压后返回
			DataSet ds = ZIP.DecompressDS(buff);

			// The whole decompressed print set is returned, not just a table.
			return ds;
		}

		#region 店铺货转转出使用
		/// <summary>
		/// 通过转出店铺号获取符合转入店铺货转转出的单据,根据转出店以是否销售店铺判断是否保留此批发控制
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="customer_id"></param>
		/// <returns></returns>
		public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop)
		{
			// Passes an empty string, not null, as the bill ID, so the lookup ends in the Ex
			// service call.
			return SelectForShopTout(userNo, tinShop, toutShop, "");
		}

		/// <summary>
		/// 通过转出店铺号获取符合转入店铺货转转出的单据,根据转出店以是否销售店铺判断是否保留此批发控制
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="customer_id"></param>
		/// <param name="shopApplyOutID">单据ID号</param>
		/// <returns></returns>
		public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID)
		{
			// The four-argument form calls the Ex service method, and the five-argument overload
			// calls Ex2.
			byte[] buff = Service.GetService().ShopApplyOutSelectForShopToutEx(userNo, tinShop, toutShop, shopApplyOutID);
			DataSet ds = ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		/// <summary>
		/// 通过转出店铺号获取符合转入店铺货转转出的单据,根据转出店以是否销售店铺判断是否保留此批发控制
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="customer_id"></param>
		/// <param name="shopApplyOutID">单据ID号</param>
		/// <param name="IsCheckReference">是否判断是否被其它单据引用</param>
		/// <returns></returns>
		public static DataTable SelectForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID, bool IsCheckReference)
		{
			// IsCheckReference is forwarded unchanged, and the first table of the reply is
			// returned.
			byte[] buff = Service.GetService().ShopApplyOutSelectForShopToutEx2(userNo, tinShop, toutShop, shopApplyOutID, IsCheckReference);
			DataSet ds = ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}


		/// <summary>
		/// 根据ID判断是否存在可替换的店铺货转转出
		/// </summary>
		/// <param name="dealereturnId"></param>
		/// <returns></returns>
		public static bool ExistsForShopTout(string userNo, string tinShop, string toutShop, string shopApplyOutID)
		{
			// True when the four-argument lookup returns at least one row: 1 row gives true, 0
			// rows gives false. No IsCheckReference flag is sent on this path.
			return SelectForShopTout(userNo, tinShop, toutShop, shopApplyOutID).Rows.Count >= 1;
		}
		#endregion


		/// <summary>
		/// 通过店铺货转申请出库ID查询该单据的物料包含最高数
		/// </summary>
		/// <param name="shopApplyOutID">店铺货转申请出库ID</param>
		/// <returns>返回店铺货转申请出库中包含的物料</returns>
		public static DataSet SelectGoodsForShopTout(string ShopApplyOutID)
		{
			byte[] buff = Service.GetService().ShopApplyOutSelectGoodsForShopTout(ShopApplyOutID);
			// A null buffer from the service yields null rather than a decompressed set.
			if(buff == null) return null;
			else return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 按照框架从批发配货通知单查出来的数据
		/// </summary>
		/// <param name="ShopApplyOutID">店铺货转申请出库ID</param>
		/// <param name="dsGoods">渠道补货单中包含的物料</param>
		/// <returns>返回数据集对象，该数据集对象包含一个名为shopapplyoutdetail的数据表对象</returns>
		public static DataSet SelectDetailForShopTout(string ShopApplyOutID, DataSet dsGoods)
		{
			byte[] buff = null;
			// dsGoods is optional: a null set leaves buff null, and null is sent.
			if(dsGoods != null) buff = ZIP.CompressDS(dsGoods);
			// buff is reused to hold the service reply.
			buff = Service.GetService().ShopApplyOutSelectDetailForShopTout(ShopApplyOutID, buff);
			// A null reply gives null; otherwise the whole decompressed set is returned.
			if(buff == null) return null;
			else return ZIP.DecompressDS(buff);
		}

	} // ShopApplyOut
}
