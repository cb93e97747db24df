/*
 * Exposes supplier lookups, imports, saves and deletes as static calls. Each call packs DataSet
 * arguments into bytes, invokes the object returned by Service.GetService(), and unpacks any byte
 * reply. Find and FindEx use ZIP and return only the first table. The paged find, count, select
 * and save use Torvoza.Core.ZipService. Existence checks go through Generic.BillIsExists, and
 * offline mall data goes through Com.Agent.Supply instead of the service. The class holds no state
 * between calls.
 */
using System.Data;
using System.Data.SqlClient;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
	/// <summary>
	/// Supply类。
	/// </summary>
	public class Supply
	{
		#region 供应商
		#region 供应商操作
		/// <summary>
		/// 取得虚拟客户ID
		/// </summary>
		/// <returns></returns>
		public static string GetVirtualSupply()
		{
			return Service.GetService().SupplyGetVirtualSupply();
		}

		/// <summary>
		/// 查找供应商
		/// </summary>
		/// <param name="dsFindCondition"></param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			// FindEx below has the same shape but calls SupplyFindEx. Both return only table 0 of
			// the reply.
			byte[] tmpByte=Service.GetService().SupplyFind(ZIP.CompressDS(dsFindCondition));
			DataSet tmpDs = ZIP.DecompressDS(tmpByte);
			return tmpDs.Tables[0];
		}

        /// <summary>
        /// 查找供应商(内部查找)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
		public static DataTable FindEx(DataSet dsFindCondition)
		{
            byte[] tmpByte = Service.GetService().SupplyFindEx(ZIP.CompressDS(dsFindCondition));
			DataSet tmpDs = ZIP.DecompressDS(tmpByte);
			return tmpDs.Tables[0];
		}

		/// <summary>
		/// 导入供应商信息
		/// </summary>
		/// <param name="dsSupply"></param>
		public static void ImportNewSupply(DataSet dsSupply)
		{
			Service.GetService().SupplyImportNewSupply(ZIP.CompressDS(dsSupply));
		}

		/// <summary>
		/// 从Txt文件导入
		/// </summary>
		/// <param name="dsSupply">导入供应商数据集</param>
		public static void ImportAllSupply(DataSet dsSupply)
		{
			// Same call shape as ImportNewSupply, sent to SupplyImportAllSupply; no result is read
			// back.
			Service.GetService().SupplyImportAllSupply(ZIP.CompressDS(dsSupply));
		}

		/// <summary>
		/// 查找具有如下特征的供应商资料
		/// </summary>
		/// <param name="dsFindCondition">查找条件</param>
		/// <param name="pageIndex">页码</param>
		/// <param name="pageSize">页的行数</param>
		/// <returns>查找到的供应商资料</returns>
		public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
		{
			// Packs with ZipService and reuses tmpByte for the reply. The whole unpacked DataSet
			// is returned.
			byte[] tmpByte=Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            tmpByte = Service.GetService().SupplyFindByPageIndex(tmpByte, pageIndex, pageSize);
			return Torvoza.Core.ZipService.Decompress2DataSet(tmpByte);
		}

		/// <summary>
		/// Companion count for FindByPageIndex, using the same packing and returning the service's
		/// int as is.
		/// </summary>
		public static int FindCount(DataSet dsFindCondition)
		{
			byte[] tmpByte=Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
			return Service.GetService().SupplyFindCount(tmpByte);
		}
		/// <summary>
		/// 通过ID查找指定供应商资料
		/// </summary>
		/// <param name="supply_No"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string supply_No)
		{
			return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().SupplySelectByID(supply_No));
		}

        public static  void DeleteByID(string supply_No, string userNo)
        {
            Service.GetService().SupplyDeleteByID(supply_No, userNo);
        }

		/// <summary>
		/// 保存供应商
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="isModify"></param>
		/// <param name="supply_No"></param>
		/// <param name="userNo"></param>
		public static string  Save(DataSet ds, bool isModify, string supply_No, string userNo)
		{
			// The set is packed inline with ZipService, and the string from SupplySave is returned
			// unchanged.
			return Service.GetService().SupplySave(Torvoza.Core.ZipService.CompressFromDataSet(ds),isModify,supply_No,userNo);
		}

		/// <summary>
		/// 检查指定编号的供应商是否存在
		/// </summary>
		/// <param name="supply_No"></param>
		/// <returns></returns>
		public static bool ExistsByID(string supply_No)
		{
			// Checks existence with Generic.BillIsExists on table "Supply" and column "Supply_No"
			// rather than through the service.
			return Generic.BillIsExists("Supply", "Supply_No", supply_No, "");
		}
		#endregion
		#region 查找具有如下特征供应商资料查询（SearchData)
		/// <summary>
		/// 查找具有如下特征的供应商资料（SearchData)
		/// 只查找如下字段：供应商ID，供应商账号，供应商名称，供应商简称，手机，电话
		/// 只查找状态有效的供应商资料
		/// </summary>
		/// <param name="dsCondition">查找条件</param>
		/// <returns>查找内容</returns>
		public static DataSet SearchData(DataSet dsCondition)
		{
			byte[] tmpByte = null;
			// A null condition sends null bytes, and a null reply below gives null.
			if (dsCondition != null )
			{
				tmpByte = ZIP.CompressDS(dsCondition);
			}

            tmpByte = Service.GetService().SupplySearchData(tmpByte);
			if (tmpByte==null)
				return null;

			return ZIP.DecompressDS(tmpByte);
		}
		#endregion
		#endregion

        /// <summary>
        /// 获取指定时间戳之后的业务数据。
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DataSet NewMallDataForOffline(long timestamp)
        {
            // Delegates to Com.Agent.Supply rather than Service.GetService(), forwarding timestamp
            // unchanged.
            return Com.Agent.Supply.NewMallDataForOffline(timestamp);
        }

        public static  DataSet GetFileContent(int id)
        {
            byte[] tmpByte = Service.GetService().GetFileContent(id);
            // A null reply returns null; otherwise the file content comes back as the unpacked
            // DataSet.
            if (tmpByte == null)
                return null;

            return ZIP.DecompressDS(tmpByte);
        }
	}
}
