/*
 * Supplier wrappers over the Fgs service, plus one common-service call for mall suppliers. Inputs
 * are compressed into byte frames and results decompressed into DataSets; string, int and void
 * results pass straight through. Two compression classes are mixed, ZIP and Core.ZipService, and
 * each call uses one of them. Existence checks go through Generic.BillIsExists rather than a
 * Supply service call.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	public class Supply
	{
		/// <summary>
		/// 获取虚拟供应商
		/// </summary>
		/// <returns>虚拟供应商代码,如果没设置则返回空值</returns>
		public static string GetVirtualSupply()
		{
			return Service.GetFgsService().SupplyGetVirtualSupply();
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="dsFindCondition">搜索条件</param>
		/// <returns>供应商数据表</returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			// The condition is compressed with no null branch, and only the first table of the
			// reply is returned. FindEx follows the same steps through SupplyFindEx.
			byte[] outData = Service.GetFgsService().SupplyFind(ZIP.CompressDS(dsFindCondition));

			DataSet ds=  ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}

        /// <summary>
        /// 查询扩展供应商 子母供应商
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable FindEx(DataSet dsFindCondition)
        {
            byte[] outData = Service.GetFgsService().SupplyFindEx(ZIP.CompressDS(dsFindCondition));

            DataSet ds = ZIP.DecompressDS(outData);
            return ds.Tables[0];
        }

		/// <summary>
		/// 根据供应商代码查询指定供应商所有资料
		/// </summary>
		/// <param name="supply_No">供应商代码</param>
		/// <returns>供应商数据表</returns>
		public static DataSet SelectByID(string supply_No)
		{
            return ZipService.Decompress2DataSet(Service.GetFgsService().SupplySelectByID(supply_No));
        }

		/// <summary>
		/// 导入新供应商资料
		/// </summary>
		/// <param name="dsSupply">供应商资料</param>
		public static void ImportNewSupply(DataSet dsSupply)
		{
			Service.GetFgsService().SupplyImportNewSupply(ZIP.CompressDS(dsSupply));
		}

		/// <summary>
		/// 导入所有供应商资料
		/// </summary>
		/// <param name="dsSupply">供应商资料</param>
		public static void ImportAllSupply(DataSet dsSupply)
		{
			Service.GetFgsService().SupplyImportAllSupply(ZIP.CompressDS(dsSupply));
		}


		/// <summary>
		/// 删除指定供应商记录
		/// </summary>
		/// <param name="supply_No">要删除的供应商代码</param>
		/// <param name="userNo">操作员</param>
		public static void DeleteByID(string supply_No, string userNo)
		{
			Service.GetFgsService().SupplyDeleteByID(supply_No, userNo);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <param name="ds">要保存的数据集</param>
		/// <param name="isModify">是否修改原记录</param>
		/// <param name="supply_No">供应商代号</param>
		/// <param name="userNo">操作员</param>
		public static string Save(DataSet ds, bool isModify, string supply_No, string userNo)
		{
            return Service.GetFgsService().SupplySave(ZipService.CompressFromDataSet(ds), isModify, supply_No, userNo);
		}

		/// <summary>
		/// 指定的供应商编号是否已存在
		/// </summary>
		/// <param name="supply_No">供应商编号</param>
		/// <returns>true存在,false不存在</returns>
		public static bool ExistsByID(string supply_No)
		{
			// Checks for supply_No in the Supply_No column of table Supply, using the shared
			// generic existence check.
			return Generic.BillIsExists("Supply","Supply_No",supply_No ,"");
		}

		public static DataSet SearchData(System.Data.DataSet dsCondition)
		{
			byte[] inData	= null;
			// A null condition becomes a null frame, and a null reply becomes null.
			if( dsCondition!=null )inData = ZIP.CompressDS(dsCondition);

			byte[] outData	= Service.GetFgsService().SupplySearchData(inData);
			if( outData==null )return null;

			return ZIP.DecompressDS(outData);
		}

		/// <summary>
		/// 根据时间戳返回离线更新使用的数据 {14E1525F-54AF-4d5d-9B96-6055A0816817}
		/// </summary>
		/// <param name="timestamp">时间戳</param>
		/// <returns>返回离线更新使用的数据,null表示没有数据需要更新</returns>
		public static DataSet NewDataForOffline(long timestamp,string where)
		{
			// where is forwarded verbatim with the timestamp, and a null reply is returned as null
			// without decompressing.
			byte[] outData =  Service.GetFgsService().SupplyNewDataForOffline(timestamp,where);
			if( outData==null )return null;
			
			return ZIP.DecompressDS(outData);
		}
        /// <summary>
        /// 根据时间戳返回离线更新使用的数据 {B780261B-CC62-436c-8F29-9FDC05180FFF}
        /// </summary>
        /// <param name="timestamp">时间戳</param>
        /// <returns>返回离线更新使用的数据,null表示没有数据需要更新</returns>
        public static DataSet NewMallDataForOffline(long timestamp)
        {
            // Uses the common service rather than the Fgs one, with a fixed filter AND Type=1, so
            // only suppliers with Type 1 are requested.
            byte[] outData = Service.GetCommonService().SupplyNewDataForOffline(timestamp,"AND Type=1");
            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 获取供应商图片资料
        /// </summary>
        /// <param name="id">供应商图片资料ID</param>
        /// <returns></returns>
        public static DataSet GetFileContent(int id)
        {
            byte[] outData = Service.GetFgsService().GetFileContent(id);

            // A null reply for the given file id is returned as null.
            if (outData == null) return null;
            return ZIP.DecompressDS(outData);
        }
	}
}
