/*
 * Gives the client static calls for shop salesperson records, each forwarding to the object
 * returned by Service.GetService(). Outgoing data sets are compressed into byte arrays before the
 * call. Returned byte arrays are decompressed into a DataSet, and usually only its first table is
 * handed back. Existence, delete, save-result and maximum-ID calls return the service's plain
 * value untouched. The class has no fields, so each call stands alone on the client side.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 店铺业务员业务对象
	/// </summary>
    public class BuisnessMan
    {
        #region 基本操作

        #region 查询
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectAll()
        {
            // The whole list arrives as one compressed byte array and is inflated with
            // ZIP.DecompressDS. Only Tables[0] is returned, so the reply must hold at least one
            // table; an empty Tables collection throws.
            byte[] buff = Service.GetService().BuisnessManSelectAll();
            DataSet ds = RegentZip.ZIP.DecompressDS(buff);            
            return ds.Tables[0];
        }


        /// <summary>
        /// 根据ID查询店铺业务员
        /// </summary>
        /// <param name="buisnessManID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string buisnessManID)
        {
            //从服务端获得压缩后的数据集
            byte[] buff = Service.GetService().BuisnessManSelectByID(buisnessManID);

            //解压后返回
            return ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 同样查询是否存在
        /// </summary>
        /// <param name="buisnessManID"></param>
        /// <returns></returns>
        public static bool ExistsByID(string buisnessManID)
        {
            // The ID goes out and the service's boolean comes back unchanged; nothing is
            // compressed in either direction.
            return Service.GetService().BuisnessManExistsByID(buisnessManID);
        }

        /// <summary>
        /// 根据ID删除店铺业务员
        /// </summary>
        /// <param name="buisnessManID"></param>
        /// <returns></returns>
        public static int DeleteByID(string buisnessManID, string userNo)
        {
            // Both the ID and userNo go to the service as given, and its int result is returned
            // without interpretation.
            return Service.GetService().BuisnessManDeleteByID(buisnessManID, userNo);
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存店铺业务员 如果已存在ID相同的记录则更新
        /// </summary>
        /// <param name="ds">包含数据的数据集</param>
        /// <param name="isModify">是否修改，true:修改，false:新增</param>
        /// <param name="buisnessManID">修改的店铺业务员ID, 新增时此参数为空</param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string buisnessManID, string userNo)
        {
            // The whole data set is compressed with ZIP before sending. isModify and buisnessManID
            // travel with it, and the string reply is handed back as is.
            return Service.GetService().BuisnessManSave(RegentZip.ZIP.CompressDS(ds), isModify, buisnessManID, userNo);
        }
        #endregion

        #region 条件查询
        /// <summary>
        /// 根据条件查询记录
        /// </summary>
        /// <param name="dsFindCondition">包含模糊查询的数据集</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            //压缩，传过去的数据集就是包含查询条件的数据集
            byte[] buff = Service.GetService().BuisnessManFind(RegentZip.ZIP.CompressDS(dsFindCondition));

            //解压返回的值
            DataSet ds = RegentZip.ZIP.DecompressDS(buff);

            //该方法只返回一个包含数据表的数据集，所以直接返回就行了
            return ds.Tables[0];
        }

        /// <summary>
        /// Pairs with FindByPageIndex. Calling both with the same condition set gives the total
        /// that the pages are cut from.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Compresses with ZipService.CompressFromDataSet rather than ZIP.CompressDS, as both
            // paging calls here do. The count comes back as a plain int, so nothing is
            // decompressed.
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().BuisnessManFindCount(buff);
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            // pageIndex and pageSize pass through unchecked, and the service decides which rows
            // form the page.
            byte[] res = Service.GetService().BuisnessManFindByPageIndex(buff, pageIndex, pageSize);
            // The reply is inflated with ZipService.Decompress2DataSet to match the request side,
            // and only its first table is returned.
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(res);
            return ds.Tables[0];
        }
        #endregion

        #endregion

        #region 扩展操作

		/// <summary>
		/// 取核算组中当前客户的业务员
		/// </summary>
		/// <remarks>
		/// 因为业务的需要，将客户(渠道或区域)的核算组确定的是客户表中的业务核算组大类
		/// </remarks>
		/// <param name="salesManId">业务员id</param>
		/// <param name="customer_ID">客户ID</param>
		/// <returns></returns>
		public static DataTable GetSalesManByCustomerBusinessManGroup(string salesManId, string customer_ID)
        {
            // The service reply may be null, and each later step returns null early instead of
            // going on. Callers of this method must therefore handle a null table.
            byte[] buff = Service.GetService().GetSalesManByCustomerBusinessManGroup(salesManId, customer_ID);

			if (buff == null) return null;

			DataSet ds = ZIP.DecompressDS(buff);

			// A second guard covers a null result from decompression itself; only a non-null set
			// reaches Tables[0].
			if (ds == null)
				return null;

            return ds.Tables[0];
        }

        public static DataTable GetSalesManListByCustomerBusinessManGroup()
        {
            // Overload with neither customer nor field list; both reach the service as null.
            return GetSalesManListByCustomerBusinessManGroup(null, null);
        }

        public static DataTable GetSalesManListByCustomerBusinessManGroup(string customer_ID)
        {
            // Overload with only the customer given; fieldList stays null.
            return GetSalesManListByCustomerBusinessManGroup(customer_ID, null);
        }
        #region 根据渠道核算组获取渠道业务员列表
        /// <summary>
        /// 根据渠道核算组获取渠道业务员列表
        /// </summary>
        /// <param name="customer_ID">渠道ID</param>
        /// <param name="fieldList">需显示的字段</param>
        /// <returns></returns>
        public static DataTable GetSalesManListByCustomerBusinessManGroup(string customer_ID, string fieldList)
        {
            // customer_ID and fieldList go to the service as they are, including null from the
            // shorter overloads.
            byte[] buff = Service.GetService().GetSalesManListWithFieldListByCustomerBusinessManGroup(customer_ID, fieldList);

            // The first table of the decompressed reply is returned directly.
            return ZIP.DecompressDS(buff).Tables[0];
        }
        #endregion
        #region 取得指定渠道最大业务员编号
        /// <summary>
        /// 取得指定渠道最大业务员编号
        /// </summary>
        /// <param name="customer_id">渠道id</param>
        /// <returns>如果无业务员，则返回空</returns>
        public static string GetMaxBusinessManID(string customer_id)
        {
            return Service.GetService().BuisnessManGetMaxBusinessManID(customer_id);
        }
        #endregion

		#region 依据业务员信息批量建立用户信息
		/// <summary>
		/// 依据业务员信息批量建立用户信息
		/// </summary>
		/// <param name="dsBusinessMan"></param>
		/// <returns></returns>
		public static int BatchBuildUserInfo(DataSet dsBusinessMan)
		{
			byte[] buff = null;
			// Compression runs only for a non-null set. A null set leaves buff null, and that null
			// is still sent to the service.
			if(dsBusinessMan != null) buff = RegentZip.ZIP.CompressDS(dsBusinessMan);
			// The int result comes straight from the service.
			return Service.GetService().BuisnessManBatchBuildUserInfo(buff);
		}
		#endregion

        #region 批量导入检查
        /// <summary>
        /// 批量导入检查
        /// </summary>
        /// <param name="dsBuisnessMan"></param>
        /// <returns></returns>
        public static DataSet CheckBuisnessManList(DataSet dsBuisnessMan)
        {
            byte[] buff = null;
            byte[] res = null;
            // Same null-aware compression as BatchBuildUserInfo.
            if (dsBuisnessMan != null)
                buff = RegentZip.ZIP.CompressDS(dsBuisnessMan);
            res = Service.GetService().BuisnessManCheckBuisnessManList(buff);
            // Here the whole decompressed DataSet is returned rather than its first table.
            return RegentZip.ZIP.DecompressDS(res);
        }
        #endregion

        #region 导入操作
        /// <summary>
        /// 导入操作
        /// </summary>
        /// <param name="dsBuisnessMan"></param>
        public static void ImportData(DataSet dsBuisnessMan)
        {
            byte[] buff = null;
            if (dsBuisnessMan != null)
                buff = RegentZip.ZIP.CompressDS(dsBuisnessMan);
            // The service call's result, if any, is not passed back, so the caller gets nothing
            // from this method.
            Service.GetService().BuisnessManImportData(buff);
        }
        #endregion

        #endregion

    } // BuisnessMan
}
