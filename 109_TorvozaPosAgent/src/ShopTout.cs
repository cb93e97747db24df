using System.Data;
using RegentZip;

using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 店铺货转业务对象
	/// </summary>
	public class ShopTout
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="shopToutID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string shopToutID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingSelectByID((int)BillType.ShopTout,shopToutID);

			//解压后返回
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="shopToutID"></param>
		/// <returns></returns>
		public static int DeleteByID(string shopToutID, string userNo)
		{
			// Deletion goes through routing with the ShopTout bill type.
			return Service.GetService().MathodRoutingDeleteByID((int)BillType.ShopTout,shopToutID, userNo);
		}

		/// <summary>
		/// 保存 如果已存在ID相同的记录则更新
		/// </summary>
		/// <param name="ds">包含数据的数据集</param>
		/// <param name="isModify">是否修改，true:修改，false:新增</param>
		/// <param name="shopToutID">修改的店铺货转ID, 新增时此参数为空</param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string shopToutID, string userNo)
		{
			//把数据集压缩为传输的格式,然后保存
			byte[] buff = ZIP.CompressDS(ds);
			// The cast to BillType.ShopTout has to match this class for the server to dispatch the
			// save correctly.
			return Service.GetService().MathodRoutingSave((int)BillType.ShopTout,buff, isModify, shopToutID, userNo);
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
			buff = Service.GetService().MathodRoutingFind((int)BillType.ShopTout, buff);

			//解压返回的值
			DataSet ds =  ZIP.DecompressDS(buff);

			//该方法只返回一个包含数据表的数据集，所以直接返回就行了
			return ds.Tables[0];
		}

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Must use the same compression as FindCount, so both interpret the condition the same
            // way.
            byte[] buff = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] res = Service.GetService().ShopToutFindByPageIndex(buff, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(res).Tables[0];
        }

        /// <summary>
        /// Total rows for paging. Pass the same condition given to FindByPageIndex.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buff = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopToutFindCount(buff);
        }
		/// <summary>
		/// 把单据过账
		/// </summary>
		/// <param name="shopToutID"></param>
		/// <param name="userNo"></param>
		/// <param name="IsUpdateShopApplyOutFlag">是否需要更新店铺货转申请出库单标志</param>
		/// <returns></returns>
		public static int Post(string shopToutID, string userNo, bool IsUpdateShopApplyOutFlag)
		{
			// This Post goes to a dedicated endpoint, not the routing, because it carries an extra
			// flag for updating the transfer request.
			return Service.GetService().ShopToutPost(shopToutID, userNo, IsUpdateShopApplyOutFlag);
		}

		/// <summary>
		/// 本单据所对应的打印对象
		/// </summary>
		/// <param name="shopToutID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string shopToutID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingGetPrintDataByID((int)BillType.ShopTout,shopToutID);

			//解压后返回
			DataSet ds = ZIP.DecompressDS(buff);

			return ds;
		}

		#region 得到单据打印模板对象（竖排款式尺码模式）
		/// <summary>
		/// 得到单据打印模板对象（竖排款式尺码模式）
		/// </summary>
		/// <param name="shopToutID"></param>
		/// <returns></returns>
		public static DataSet GetPrintSizeVerticalDataByID(string shopToutID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().ShopToutGetPrintSizeVerticalDataByID(shopToutID);
			
			//解压后返回
			DataSet ds = ZIP.DecompressDS(buff);

			// The vertical style-and-size print data comes from its own endpoint, separate from
			// GetPrintDataByID.
			return ds;
		}
		#endregion

		#region 店铺货补转入使用
		/// <summary>
		/// 通过收货店铺号获取符合店铺货补转入的单据,根据转出店以是否销售店铺判断是否保留此批发控制
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="customer_id"></param>
		/// <returns></returns>
		public static DataTable SelectForShopTin(string userNo, string tinShop, string toutShop)
		{
			// An empty ID is passed instead of null, so the server always receives a string.
			return SelectForShopTin(userNo, tinShop, toutShop, "");
		}

		/// <summary>
		/// 通过收货店铺号获取符合店铺货补转入的单据,根据转出店以是否销售店铺判断是否保留此批发控制
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="customer_id"></param>
		/// <param name="shopApplyOutID">单据ID号</param>
		/// <returns></returns>
		public static DataTable SelectForShopTin(string userNo, string tinShop, string toutShop, string shopToutID)
		{
			byte[] buff = Service.GetService().ShopToutSelectForShopTinEx(userNo, tinShop, toutShop, shopToutID);
			// A null reply is not checked before the first table is read.
			DataSet ds = ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据ID判断是否存在可补转入的单据
		/// </summary>
		/// <param name="dealereturnId"></param>
		/// <returns></returns>
		public static bool ExistsForShopTin(string userNo, string tinShop, string toutShop, string shopToutID)
		{
			// True when at least one row is found.
			return SelectForShopTin(userNo, tinShop, toutShop, shopToutID).Rows.Count >= 1;
		}

        #endregion

        /// <summary>
        /// 浙江项目，区域对区域的店铺货转业务--更新报单数量与业务员登记数量,并作为一个事务
        /// </summary>
        /// <param name="shopToutID"></param>
        /// <param name="userNo"></param>
        public static void JiZhang(string shopToutID, string userNo)
        {
            // The server runs this as a single transaction. There is no return value, so failure
            // shows only as an exception.
            Service.GetService().ShopToutJiZhang(shopToutID, userNo);
        }

		#region 得到 店铺货转入店铺货补转入与店铺货转出的 差异
		/// <summary>
		/// 得到 店铺货转入店铺货补转入与店铺货转出的 差异
		/// </summary>
		/// <param name="shopApplyOutID"></param>
		/// <param name="shopToutID"></param>
		/// <param name="dsData"></param>
		/// <returns></returns>
		public static DataSet SelectShopToutGoodsDetail(string shopApplyOutID, DataSet dsGoods, string shopToutID)
		{
			byte[] buff = null;
			// A null dsGoods is sent as a null buffer.
			if(dsGoods != null) buff = ZIP.CompressDS(dsGoods);
			buff = Service.GetService().ShopToutSelectShopToutGoodsDetail(shopApplyOutID, buff, shopToutID);
			if(buff == null) return null;
			else return ZIP.DecompressDS(buff);

		}

		/// <summary>
		/// 得到 店铺货转入店铺货补入与店铺货转出的 差异
		/// </summary>
		/// <param name="shopApplyOutID"></param>
		/// <param name="shopToutID"></param>
		/// <param name="dsData"></param>
		/// <returns></returns>
		public static DataSet GetShopToutAndShopApplyOutDifference(string shopApplyOutID, string shopToutID, DataSet dsData)
		{
			byte[] buff = null;
			// A null dsData is passed through as null.
			if(dsData != null) buff = ZIP.CompressDS(dsData);
			buff = Service.GetService().ShopToutGetShopToutAndShopApplyOutDifference(shopApplyOutID, shopToutID, buff);

			// A null reply from the server becomes a null return.
			if(buff == null) return null;
			
			return ZIP.DecompressDS(buff);
		}
		#endregion

		#region 判断店铺货转入的物料是否存在于店铺货转SKU中,并返回根据输入的颜色代码和长短码及尺码的值

		/// <summary>
		/// 判断店铺货转入的物料是否存在于店铺货转SKU中,并返回根据输入的颜色代码和长短码及尺码的值
		/// </summary>
		/// <param name="shopApplyOutID">店铺货转号</param>
		/// <param name="goods_no">物料编码</param>
		/// <param name="colorId">颜色代码</param>
		/// <returns>存在返回true,否则返回false</returns>
		public static bool ShopApplyOutExistGoodsColorLongSize(string shopApplyOutID, string goods_no, string colorId, string slong, string sizeFieldName)
		{
			// The existence test for an SKU (goods, color, length and size field) runs on the
			// server.
			return Service.GetService().ShopToutShopApplyOutExistGoodsColorLongSize(shopApplyOutID, goods_no, colorId, slong, sizeFieldName);
		}

		/// <summary>
		/// 判断店铺货转入的物料是否存在于店铺货转SKU中
		/// </summary>
		/// <param name="shopApplyOutID"></param>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static bool ShopApplyOutExistGoods(string shopApplyOutID, string goods_no)
		{
			// Checks the goods number only, without matching on color or size.
			return Service.GetService().ShopToutShopApplyOutExistGoods(shopApplyOutID, goods_no);
		}
		#endregion

		#region 打印标签
		public static DataSet SelectGoodsLabelDataByID(string id)
		{
			byte[] buf = Service.GetService().ShopToutSelectGoodsLabelDataByID(id);
			// A null server reply is returned as null.
			if(buf == null) return null;
			return ZIP.DecompressDS(buf);
		}
		#endregion

	} // ShopTout
}
