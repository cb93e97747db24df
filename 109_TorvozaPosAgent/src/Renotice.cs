/*
 * Wraps notice bills (Renotice) for the client as static calls on the object from
 * Service.GetService(). Select, delete, save, find, post and print data use the generic
 * MathodRouting* calls, passing (int)BillType.Renotice as the first argument. Paging,
 * dealer-return, purchase-receipt, owed-goods, difference and list lookups use dedicated Renotice
 * service methods instead. Data sets travel as compressed byte arrays: ZIP for most calls,
 * ZipService for the paging pair, and ZipService.DecompressBigData for GetRenoticeForPureceipt.
 * Many lookups return null whenever the service returns a null buffer. The Exists helpers reduce a
 * lookup to whether it found at least one row.
 */
using System.Data;
using RegentZip;

using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 通知单业务对象
	/// </summary>
	public class Renotice
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string renoticeID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingSelectByID((int)BillType.Renotice,renoticeID);

			//解压后返回
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 根据ID删除 0:正常 -1：已过账 140：采购入库已被引用 150：已有采购退货对应 160：已有经销商退货对应
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <returns></returns>
		public static int DeleteByID(string renoticeID, string userNo)
		{
			// Routed delete: the bill-type number, ID and userNo go to the shared routing call.
			// Its int status is returned unchanged.
			return Service.GetService().MathodRoutingDeleteByID((int)BillType.Renotice,renoticeID, userNo);
		}

		/// <summary>
		/// 保存 如果已存在ID相同的记录则更新
		/// </summary>
		/// <param name="ds">包含数据的数据集</param>
		/// <param name="isModify">是否修改，true:修改，false:新增</param>
		/// <param name="renoticeID">修改的渠道补退单ID, 新增时此参数为空</param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string renoticeID, string userNo)
		{
			//把数据集压缩为传输的格式,然后保存
			byte[] buff = ZIP.CompressDS(ds);
			// The compressed set, isModify, renoticeID and userNo follow the bill-type number, and
			// the string reply is returned as is.
			return Service.GetService().MathodRoutingSave((int)BillType.Renotice,buff, isModify, renoticeID, userNo);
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
			buff = Service.GetService().MathodRoutingFind((int)BillType.Renotice, buff);

			//解压返回的值
			DataSet ds =  ZIP.DecompressDS(buff);

			//该方法只返回一个包含数据表的数据集，所以直接返回就行了
			return ds.Tables[0];
		}

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            // Paging uses a Renotice-specific service call, not the routing call that Find uses.
            byte[] res = Service.GetService().RenoticeFindByPageIndex(buff, pageIndex, pageSize);
            // The reply is decompressed with ZipService to match the request side, then reduced to
            // its first table.
            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(res);
            return ds.Tables[0];
        }


        public static int FindCount(DataSet dsFindCondition)
        {
            // Takes the same condition set as FindByPageIndex. The count is a plain int, so only
            // the request is compressed.
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().RenoticeFindCount(buff);
        }

		/// <summary>
		/// 把单据过账
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <returns></returns>
		public static int Post(string renoticeID, string userNo)
		{
			// Posting is routed by bill type like delete, and its int status is passed back
			// unchanged.
			return Service.GetService().MathodRoutingPost((int)BillType.Renotice,renoticeID, userNo);
		}

		/// <summary>
		/// 本单据所对应的打印对象
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string renoticeID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().MathodRoutingGetPrintDataByID((int)BillType.Renotice,renoticeID);

			//解压后返回
			DataSet ds = ZIP.DecompressDS(buff);

			// The whole decompressed set is returned rather than a single table.
			return ds;
		}

		#region 采购入库使用

		/// <summary>
		/// 根据仓库号判断是否经销商仓库并返回经销商对应渠道,采购入库专用
		/// </summary>
		/// <param name="warehouseId"></param>
		/// <param name="customerId"></param>
		/// <param name="type">1:采购，2：渠道补货</param>
		/// <returns></returns>
		public static DataTable GetRenoticeForPureceipt(string warehouseId, string customerId,string userId, string type)
		{
			// All four strings, type included, go to the service untouched.
			byte[] buff = Service.GetService().GetRenoticeForPureceipt( warehouseId, customerId, userId,type);
			// This reply is inflated with ZipService.DecompressBigData rather than
			// ZIP.DecompressDS, and its first table is returned.
			return ZipService.DecompressBigData(buff).Tables[0];
		}

        
		#endregion
		#region 经销商退货使用



		/// <summary>
		/// 通过该单据所属的仓库号和所属的渠道获得可退货的单据
		/// </summary>
		/// <param name="warehouse_no">所属的仓库号</param>
		/// <param name="customer_id">所属的渠道号</param>
		/// <returns>可退货的单据</returns>
		public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id)
		{
			// Passes an empty string, not null, as renoticeID, so this form ends in the Ex service
			// call like the four-argument overload.
			return SelectForDealereturn(userNo, warehouse_no, customer_id, "");
		}

		/// <summary>
		/// 通过该单据所属的仓库号和所属的渠道获得可退货的单据
		/// </summary>
		/// <param name="warehouse_no">所属的仓库号</param>
		/// <param name="customer_id">所属的渠道号</param>
		/// <param name="renoticeID">进销退单ID号</param>
		/// <returns>可退货的单据</returns>
		public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id, string renoticeID)
		{
			// The four-argument form calls the Ex service method, and the five-argument form below
			// calls Ex2 with IsCheckReference added.
			byte[] buff = Service.GetService().RenoticeSelectForDealereturnEx(userNo, warehouse_no, customer_id, renoticeID);
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		/// <summary>
		/// 通过该单据所属的仓库号和所属的渠道获得可退货的单据
		/// </summary>
		/// <param name="warehouse_no">所属的仓库号</param>
		/// <param name="customer_id">所属的渠道号</param>
		/// <param name="renoticeID">进销退单ID号</param>
		/// <param name="IsCheckReference">是否判断是否被其它单据引用</param>
		/// <returns>可退货的单据</returns>
		public static DataTable SelectForDealereturn(string userNo, string warehouse_no, string customer_id, string renoticeID, bool IsCheckReference)
		{
			// IsCheckReference is forwarded unchanged, and the first table of the decompressed
			// reply is returned.
			byte[] buff = Service.GetService().RenoticeSelectForDealereturnEx2(userNo, warehouse_no, customer_id, renoticeID, IsCheckReference);
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据ID判断是否存在可替退的进销退单
		/// </summary>
		/// <param name="dealereturnId"></param>
		/// <returns></returns>
		public static bool ExistsForDealereturn(string userNo, string warehouse_no, string customer_id, string renoticeID)
		{
			// True when the four-argument lookup returns one or more rows: 0 rows gives false, 3
			// rows gives true. It goes through the Ex call, so no IsCheckReference flag is sent.
			return Renotice.SelectForDealereturn(userNo, warehouse_no, customer_id, renoticeID).Rows.Count >= 1;
		}

        #endregion
		#region 采购入库使用
		/// <summary>
		/// 获取符合采购入库条件的渠道补货单
		/// </summary>
		/// <param name="warehouse_no">仓库代码</param>
		/// <param name="customer_id">渠道代码</param>
		/// <param name="userNo"></param>
		/// <returns>渠道补货单</returns>
		public static DataTable SelectForPureceipt(string warehouse_no, string customer_id, string userNo,string type,string renoticeID)
		{
			// All five strings go to the service as given, and the first table of the decompressed
			// reply is returned.
			byte[] buff = Service.GetService().RenoticeSelectForPureceipt(warehouse_no,customer_id,userNo, type, renoticeID);
			DataSet ds = ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		public static bool ExistsForPureceipt(string warehouse_no, string customer_id, string userNo,string type, string renoticeID)
		{
			// Same row-count test as ExistsForDealereturn, applied to SelectForPureceipt with
			// identical arguments.
			return SelectForPureceipt(warehouse_no, customer_id,userNo, type, renoticeID).Rows.Count >= 1;
		}

		#endregion

		/// <summary>
		/// 通过渠道补货单ID查询该单据的物料包含最高数
		/// </summary>
		/// <param name="RenoticeID">渠道补货单ID</param>
		/// <returns>返回渠道补货单中包含的物料</returns>
		public static DataSet SelectGoodsForDealereturn(string RenoticeID)
		{
			byte[] buff = Service.GetService().RenoticeSelectGoodsForDealereturn(RenoticeID);
			// A null buffer from the service yields null instead of a decompressed set.
			if(buff == null) return null;
			else return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 按照框架从通知单查出来的数据
		/// </summary>
		/// <param name="RenoticeID">渠道补货单ID</param>
		/// <param name="dsGoods">渠道补货单中包含的物料</param>
		/// <returns>返回数据集对象，该数据集对象包含一个名为renoticedetail的数据表对象</returns>
		public static DataSet SelectDetailForDealereturn(string RenoticeID, DataSet dsGoods)
		{
			byte[] buff = null;
			// dsGoods is optional: when it is null, buff stays null and null is sent. The same
			// variable is then reused to hold the reply.
			if(dsGoods != null) buff = ZIP.CompressDS(dsGoods);
			buff = Service.GetService().RenoticeSelectDetailForDealereturn(RenoticeID, buff);
			// A null reply gives null; otherwise the whole decompressed set is returned.
			if(buff == null) return null;
			else return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 通过渠道补货单ID查询该单据的欠货物料包含最高数
		/// </summary>
		/// <param name="RenoticeID">渠道补货单ID</param>
		/// <returns>返回渠道补货单中包含的物料</returns>
		public static DataSet GetRenoticeOweGoodsData(string renoticeId)
		{
			byte[] buff = Service.GetService().RenoticeGetRenoticeOweGoodsData(renoticeId);

			// Null reply means null result; callers must check before using the set.
			if(buff == null) return null;
            
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 把通知单欠货数据集带出来,在取欠货情况时用
		/// </summary>
		/// <param name="renoticeId"></param>
		/// <param name="dsGoods"></param>
		/// <returns></returns>
		public static DataSet GetRenoticeOweDetailData(string renoticeId, DataSet dsGoods, string customer_id)
		{
			byte[] buff = null;
			// Same optional-goods pattern as SelectDetailForDealereturn, with customer_id passed
			// after the goods buffer.
			if(dsGoods != null) buff = ZIP.CompressDS(dsGoods);
			buff = Service.GetService().RenoticeGetRenoticeOweDetailData(renoticeId, buff, customer_id);

			if(buff == null) return null;
			
			return ZIP.DecompressDS(buff);
		}

		#region 得到采购退货与渠道补货的差异
		/// <summary>
		/// 得到采购退货与渠道补货的差异
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <param name="puReturnID"></param>
		/// <param name="dealereturnID"></param>
		/// <param name="dsData"></param>
		/// <returns> 把结果放到PurChaserenotice所返回的数据集合里，原框架在Post之后再对比，由于比较繁中，所以改为在Post后执行</returns>
		public static DataSet GetPuReturnAndRenoticeDifference(string renoticeID, string puReturnID, string dealereturnID, DataSet dsData)
		{
			byte[] buff = null;
			// dsData is compressed only when present, and buff is reused for the service reply.
			if(dsData != null) buff = ZIP.CompressDS(dsData);
			buff = Service.GetService().RenoticeGetPuReturnAndRenoticeDifference(renoticeID, puReturnID, dealereturnID, buff);

			if(buff == null) return null;
			
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 得到采购退货与渠道补货的差异
		/// </summary>
		/// <param name="renoticeID"></param>
		/// <param name="puReturnID"></param>
		/// <param name="dealereturnID"></param>
		/// <param name="dsData"></param>
		/// <param name="CompareType">比较的类型：1、采购退单与采购入库比较、2、采购退单与通知单比较</param>
		/// <returns> 把结果放到PurChaserenotice所返回的数据集合里，原框架在Post之后再对比，由于比较繁中，所以改为在Post后执行</returns>
		public static DataSet GetPuReturnAndRenoticeDifference(string renoticeID, string puReturnID, string dealereturnID, DataSet dsData, int CompareType)
		{
			byte[] buff = null;
			if(dsData != null) buff = ZIP.CompressDS(dsData);
			// This overload calls the Ex service variant and passes CompareType straight through
			// as an int.
			buff = Service.GetService().RenoticeGetPuReturnAndRenoticeDifferenceEx(renoticeID, puReturnID, dealereturnID, buff, CompareType);

			if(buff == null) return null;
			
			// Same null handling as the four-argument overload.
			return ZIP.DecompressDS(buff);
		}

		#endregion

		#region 批发配货通知单
		/// <summary>
		/// 获取配货单列表
		/// </summary>
		/// <param name="warehouse_no"></param>
		/// <param name="renoticeID"></param>
		/// <returns></returns>
		public static DataSet GetRenoticeList(string warehouse_no, string renoticeID)
		{
			byte[] buff = Service.GetService().RenoticeGetRenoticeList(warehouse_no, renoticeID);

			// A null buffer from the service returns null to the caller.
			if(buff == null) return null;
			
			return ZIP.DecompressDS(buff);
		}

        public static DataSet GetWareOutData(DataSet dsCondition)
        {
            // dsCondition is compressed directly, and buff is then reused to hold the reply.
            byte[] buff = RegentZip.ZIP.CompressDS(dsCondition);

            buff = Service.GetService().RenoticeGetWareOutData(buff);

            // A null reply returns null; otherwise the whole decompressed set comes back.
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
		#endregion

	} // Renotice
}
