/*
 * Sends ScBackstore bill saves, searches, deletes, posting and print lookups to the remote
 * service. DataSets are compressed with ZIP.CompressDS and replies are expanded with
 * ZIP.DecompressDS. Find and SearchScBackstoreApply return only the first table of the reply; the
 * other readers return the whole DataSet.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	///	<summary>
	///	ScBackstore
	///	</summary>
	public class ScBackstore
	{
		///	<summary>
		///	增加或修改保存
		///	</summary>
		public static string Save(DataSet ds,bool isModify,string billId,string userNo)
		{
            // The whole DataSet is compressed; isModify, billId and userNo go through unchanged,
            // and the service's string is returned.
            return Service.GetService().ScBackstoreSave(ZIP.CompressDS(ds), isModify, billId, userNo);
		}
		///	<summary>
		///	查找
		///	</summary>
		public static DataTable Find(DataSet dsFindCondition)
		{
		    byte[] buffer = Service.GetService().ScBackstoreFind(ZIP.CompressDS(dsFindCondition));
			DataSet dsTemp = ZIP.DecompressDS(buffer);
			return dsTemp.Tables[0];
		}
		///	<summary>
		///	按主建获取信息
		///	</summary>
		public static DataSet SelectByID(string ScBackstoreID)
		{
		    byte[] buffer = Service.GetService().ScBackstoreSelectByID(ScBackstoreID);
            return ZIP.DecompressDS(buffer);
		}
		///	<summary>
		///	按主建删除
		///	</summary>
		public static int DeleteByID(string ScBackstoreID, string userNo)
		{
            // The integer from the service is returned unchanged.
            return Service.GetService().ScBackstoreDeleteByID(ScBackstoreID, userNo); 
		}
		///	<summary>
		///	审核单据
		///	</summary>
        public static int Post(string ScBackstoreID, string userNo)
		{
            // The third service argument is always true here, so callers cannot choose it.
            return Service.GetService().ScBackstorePost(ScBackstoreID, userNo, true);
		}

		/// <summary>
		/// 获取主打印表
		/// </summary>
		/// <param name="ScBackstoreID"></param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string ScBackstoreID)
		{
		    byte[] buffer = Service.GetService().ScBackstoreGetPrintDataByID(ScBackstoreID);
            DataSet dsTemp = ZIP.DecompressDS(buffer);

			return dsTemp;
		}

        /// <summary>
        /// 调拨预算到退货单
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable SearchScBackstoreApply(DataSet dsFindCondition)
        {
            // Only the first table of the decompressed reply is kept; any later tables are
            // dropped.
            byte[] buffer = Service.GetService().ScBackstoreSearchScBackstoreApply(ZIP.CompressDS(dsFindCondition));
            DataSet dsTemp = ZIP.DecompressDS(buffer);
            return dsTemp.Tables[0];
        }

	}
}
