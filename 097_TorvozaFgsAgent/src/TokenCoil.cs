using System;
using System.Data;
using RegentZip;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// Static pass-through to the remote service: each call fetches a proxy from
	/// Service.GetFgsService, so no state is kept between calls.
	/// </summary>
	public partial class TokenCoil
	{
		/// <summary>
		/// 提交代币
		/// </summary>
		/// <param name="dtTokenCoilID">代币ID DataTable</param>
		/// <param name="userNo">校验权限的用户</param>
		/// <returns>提交结果 1成功</returns>
		public static int Post(DataTable dtTokenCoilID, string userNo)
		{
			// This stays null when no table is passed, so TokenCoilPostEx then receives a null
			// payload instead of an empty dataset.
			byte[] tokenCoil = null;

			//代币
			if (dtTokenCoilID != null)
			{
				// A copy is compressed rather than the caller's table.
				tokenCoil = ZipService.CompressFromDataTable(dtTokenCoilID);
			}

			// The proxy is fetched only after packing, so a failure while compressing never
			// reaches the service.
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			return gClass.TokenCoilPostEx(tokenCoil, userNo);
		}

		/// <summary>
		/// 提交代币
		/// </summary>
		/// <param name="tokenCoilID">代币ID</param>
		/// <param name="userNo">校验权限的用户</param>
		/// <returns></returns>
		public static int Post(string tokenCoilID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.TokenCoilPost(tokenCoilID, userNo);
		}
        
		/// <summary>
		/// 代币单据查询(查询表头,FilterInfo为表头字段条件)
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns></returns>
		public static DataSet Find(DataSet dsFindCondition)
		{
			// The condition is compressed without a null check, unlike Save, so a null condition
			// goes straight to ZIP.CompressDS.
			byte[] FindCondition = ZIP.CompressDS(dsFindCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.TokenCoilFind(FindCondition);

			// The reply is unpacked with ZipService.DecompressBigData, not ZIP.DecompressDS, so it
			// must come back in the format that routine reads.
			return ZipService.DecompressBigData(bs);
		}

		/// <summary>
		/// 分页代币单据查询(查询表头,FilterInfo为表头字段条件)
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageSize">每页显示记录数</param>
		/// <returns></returns>
		public static DataSet FindPage(DataSet dsFindCondition, int pageIndex, int pageSize)
		{
			byte[] FindCondition = ZIP.CompressDS(dsFindCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The page index and size are passed on unchecked; their base and range are decided by
			// the service.
			byte[] bs = gClass.TokenCoilFindPage(FindCondition, pageIndex, pageSize);
			return ZipService.DecompressBigData(bs);
		}

		/// <summary>
		/// 刷新记录数(查询表头,FilterInfo为表头字段条件)
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>返回记录数</returns>
		public static int FindCount(DataSet dsFindCondition)
		{
			byte[] FindCondition = ZIP.CompressDS(dsFindCondition);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.TokenCoilFindCount(FindCondition);
		}

		/// <summary>
		/// 代币保存
		/// </summary>
		/// <param name="dsTokenCoil">代币数据,表头表身</param>
		/// <param name="isModify">是否修改,新增功能不用传值</param>
		/// <param name="tokenCoilID">代币ID</param>
		/// <param name="userNo">保存权限的用户</param>
		/// <param name="billCount">生成多单方式,生成的单据张数</param>
		/// <returns>返回单据ID</returns>
		public static string Save(DataSet dsTokenCoil,
			bool isModify,
			string tokenCoilID,
			string userNo,
			int billCount)
		{
			// Stays null when no dataset is given, and the service gets a null payload in that
			// case.
			byte[] tokenCoil = null;

			if (dsTokenCoil != null)
				tokenCoil = ZIP.CompressDS(dsTokenCoil);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.TokenCoilSave(tokenCoil, isModify, tokenCoilID, userNo, billCount);
		}

		/// <summary>
		/// 删除代币，判单权限和状态
		/// </summary>
		/// <param name="tokenCoilID">代币ID</param>
		/// <param name="userNo">权限用户</param>
		/// <returns></returns>
		public static int DeleteByID(string tokenCoilID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			return gClass.TokenCoilDeleteByID(tokenCoilID, userNo);
		}

		/// <summary>
		/// 根据代币ID获取代币
		/// </summary>
		/// <param name="tokenCoilID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string tokenCoilID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();
			byte[] bs = gClass.TokenCoilSelectByID(tokenCoilID);

			// A null reply becomes a null result instead of being handed to the decompressor.
			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// 代币登记
		/// </summary>
		/// <param name="tokenCoilID"></param>
		/// <returns></returns>
		public static int TokenCoilDepose(string tokenCoilID, string userNo)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			return gClass.TokenCoilDepose(tokenCoilID, userNo);
		}

		/// <summary>
		/// 通过客户代码，代币序列号，VIP代码查询有效的代币，用于收货
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="tokenCoilId"></param>
		/// <param name="vip"></param>
		/// <returns></returns>
		public static FgsService.TokenCoil GetValidTokenCoil2(string customerId, string tokenCoilId, string vip)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			return gClass.GetValidTokenCoil2(customerId, tokenCoilId, vip);
		}

		/// <summary>
		/// 通过客户代码，代币序列号，VIP代码查询有效的代币，用于收货
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="tokenCoilId"></param>
		/// <param name="vip"></param>
		/// <returns></returns>
		public static DataTable GetValidTokenCoilTable(string customerId, string tokenCoilId, string vip)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// The reply may be null, empty or without tables, and each of these cases returns null
			// rather than throwing.
			byte[] bs = gClass.GetValidTokenCoilTable(customerId, tokenCoilId, vip);

			if (bs == null)
				return null;

			DataSet ds = ZIP.DecompressDS(bs);

			if (ds == null)
				return null;

			// Only the first table is returned and any further tables in the reply are dropped.
			if (ds.Tables.Count > 0)
				return ds.Tables[0];
			else
				return null;
		}

		/// <summary>
		/// 通过客户代码，代币序列号，VIP代码查询有效的代币，用于收货
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="tokenCoilId"></param>
		/// <param name="vip"></param>
		/// <returns></returns>
		public static FgsService.TokenCoil[] GetValidTokenCoilList2(string customerId, string tokenCoilId, string vip)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			return gClass.GetValidTokenCoilList2(customerId, tokenCoilId, vip);
		}

		/// <summary>
		/// 通过客户代码，代币序列号，VIP代码查询有效的代币，用于收货
		/// </summary>
		/// <param name="customerId"></param>
		/// <param name="tokenCoilId"></param>
		/// <param name="vip"></param>
		/// <returns></returns>
		public static DataTable GetValidTokenCoilListTable(string customerId, string tokenCoilId, string vip)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.GetValidTokenCoilListTable(customerId, tokenCoilId, vip);

			if (bs == null)
				return null;

			DataSet ds = ZIP.DecompressDS(bs);

			if (ds == null)
				return null;

			if (ds.Tables.Count > 0)
				return ds.Tables[0];
			else
				return null;
		}

		/// <summary>
		/// 获得打印代币的数据
		/// </summary>
		/// <param name="tokenCoilID">代币ID</param>
		/// <returns>DataSet</returns>
		/// <remarks>
		/// ds.Tables[0] 代币表身数据，代币编号(TokenID)、条码号(BarcodeNo)、状态(Status)、库区编码(WareP_No)、货架编号(WareS_No)、商品编码(GoodsID)
		/// </remarks>
		public static DataSet GetPrintDataByID(string tokenCoilID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.TokenCoilGetPrintDataByID(tokenCoilID);
			if (bs == null)
				return null;
			else
				return ZIP.DecompressDS(bs);
		}

		/// <summary>
		/// This overload packs and unpacks with ZipService rather than ZIP, so the goods payload
		/// and the reply use the ZipService format.
		/// </summary>
		public static DataSet GetValidTokenCoilTable(
			string customerId,
			string tokenCoilId,
			string vip,
			DateTime date,
			DataSet dsGoods)
		{
			byte[] bsGoods = null;

			if (dsGoods != null)
				bsGoods = ZipService.CompressFromDataSet(dsGoods);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			// A null dsGoods is sent as a null payload, and the date is passed through as given.
			byte[] bs = gClass.TokenCoilGetValidTokenCoilTable(customerId, tokenCoilId, vip, date, bsGoods);

			if (bs == null)
				return null;

			return ZipService.Decompress2DataSet(bs);
		}

		/// <summary>
		///  重置所有代币并导入至代币表
		/// </summary>
		/// <param name="dsTokenCoil"></param>
		public static void ImportAllTokenCoil(DataSet dsTokenCoil)
		{
			// A null dataset is sent as a null payload, and the server decides what a reset with
			// no data does.
			byte[] bsTokenCoil = null;

			if (dsTokenCoil != null)
				bsTokenCoil = ZipService.CompressFromDataSet(dsTokenCoil);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			gClass.TokenCoilImportAllTokenCoil(bsTokenCoil);
		}

		/// <summary>
		///  重置部分代币并导入至代币表
		/// </summary>
		/// <param name="dsTokenCoil"></param>
		public static void ImportNewTokenCoil(DataSet dsTokenCoil)
		{

			// Same null handling as ImportAllTokenCoil; only the service method differs.
			byte[] bsTokenCoil = null;

			if (dsTokenCoil != null)
				bsTokenCoil = ZipService.CompressFromDataSet(dsTokenCoil);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			gClass.TokenCoilImportNewTokenCoil(bsTokenCoil);
		}

		/// <summary>
		/// 刷新第三方平台的访问令牌
		/// </summary>
		public static void RefreshToken(string platformName)
		{
			Service.GetFgsService().TokenCoilRefreshToken(platformName);
		}
	}
}
