/*
 * Forwards salesperson records between the client and the FGS service from
 * Service.GetFgsService(). DataSet arguments are packed with ZIP.CompressDS and byte[] replies are
 * unpacked with ZIP.DecompressDS. Every member except the empty constructor is static and keeps no
 * state, so calls can come in any order and each is one service round trip. Queries that return a
 * DataTable give back the first table of the decoded DataSet. Save, delete and existence calls
 * pass the service's own return value through unchanged.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 业务员操作中间类
	/// </summary>
	public class BuisnessMan
	{
		public BuisnessMan()
		{
		}

		/// <summary>
		/// Returns Tables[0] of the decoded reply, so the service must send back a DataSet that
		/// holds at least one table.
		/// </summary>
		public static DataTable SelectAll()
		{
			byte[] byteDataSetReturn = Service.GetFgsService().BuisnessManSelectAll(); 
			DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
			return dsResult.Tables[0]; 
		}

		public static DataSet SelectByID(string buisnessManID)
		{
			byte[] byteDataSetDs = Service.GetFgsService().BuisnessManSelectByID(buisnessManID); 
			return ZIP.DecompressDS(byteDataSetDs);
		}

		public static bool ExistsByID(string buisnessManID)
		{
			return Service.GetFgsService().BuisnessManExistsByID(buisnessManID);
		}

		/// <summary>
		/// userNo is forwarded alongside the ID, and the int result comes straight from the
		/// service.
		/// </summary>
		public static int DeleteByID(string buisnessManID, string userNo)
		{
			return Service.GetFgsService().BuisnessManDeleteByID(buisnessManID, userNo); 
		}

		/// <summary>
		/// The whole DataSet is compressed before sending, isModify and buisnessManID go along
		/// untouched, and the string the service returns is handed back to the caller.
		/// </summary>
		public static string Save(DataSet ds, bool isModify, string buisnessManID, string userNo)
		{
			byte[] byteDataSetDs = ZIP.CompressDS(ds);
			return Service.GetFgsService().BuisnessManSave(byteDataSetDs, isModify, buisnessManID, userNo); 
		}

		/// <summary>
		/// Search conditions travel as a compressed DataSet, and the matching rows come back as the
		/// first table of the decoded reply.
		/// </summary>
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] byteDataSetDs = ZIP.CompressDS(dsFindCondition); 
			byte[] byteDataSetReturn = Service.GetFgsService().BuisnessManFind(byteDataSetDs); 
			DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn); 
			return dsResult.Tables[0]; 
		}

		/// <summary>
		/// Unlike SelectAll and Find, this method tests the reply. A null byte array or a null
		/// decoded DataSet both give null, so callers must check the result before reading rows.
		/// </summary>
		public static DataTable GetSalesManByCustomerBusinessManGroup(string salesManId, string customer_ID)
		{
			byte[] byteDataSetReturn = Service.GetFgsService().GetSalesManByCustomerBusinessManGroup(salesManId, customer_ID); 
			if(byteDataSetReturn == null)
				return null;

			DataSet ds = ZIP.DecompressDS(byteDataSetReturn);
			if(ds == null)
				return null;

			return ds.Tables[0];
		}

		/// <summary>
		/// Both shorter overloads delegate to the two-argument version and pass null for whichever
		/// of customer_ID and fieldList they omit. For example, a call with only "C1" sends ("C1",
		/// null).
		/// </summary>
		public static DataTable GetSalesManListByCustomerBusinessManGroup()
		{
			return GetSalesManListByCustomerBusinessManGroup(null,null);
		}
		
		public static DataTable GetSalesManListByCustomerBusinessManGroup(string customer_ID)
		{
			return GetSalesManListByCustomerBusinessManGroup(customer_ID,null);
		}

		/// <summary>
		/// All three overloads end here at the field-list endpoint, and the first table of the
		/// decoded reply is returned.
		/// </summary>
		public static DataTable GetSalesManListByCustomerBusinessManGroup(string customer_ID, string fieldList)
		{
			byte[] byteDataSetReturn = Service.GetFgsService().GetSalesManListWithFieldListByCustomerBusinessManGroup(customer_ID, fieldList); 
			return ZIP.DecompressDS(byteDataSetReturn).Tables[0];
		}

        /// <summary>
        /// 取得BusinessManID最大
        /// </summary>
        /// <returns></returns>
        public static string GetMaxBusinessManID(string customer_id)
        {
            return Service.GetFgsService().BuisnessManGetMaxBusinessManID(customer_id);
        }

        /// <summary>
        /// 保存业务员用户信息
        /// </summary>
        /// <returns></returns>
        public static int BatchBuildUserInfo(DataSet dsBusinessMan)
        {
            // A null dsBusinessMan is not compressed, so the service receives a null byte array
            // instead of packed data.
            byte[] byteDataSetBusinessMan = null;
            if (dsBusinessMan != null)
                byteDataSetBusinessMan = ZIP.CompressDS(dsBusinessMan);
            return Service.GetFgsService().BuisnessManBatchBuildUserInfo(byteDataSetBusinessMan);
        }

        /// <summary>
        /// 校验导入记录
        /// </summary>
        /// <param name="dsBuisnessMan"></param>
        /// <returns></returns>
        public static DataSet CheckBuisnessManList(DataSet dsBuisnessMan)
        {
            // A null input is sent as a null array, as in BatchBuildUserInfo, and the checked
            // records come back as a whole DataSet rather than a single table.
            byte[] byteDataSetBuisnessMan = null;          
            if (dsBuisnessMan != null)
                byteDataSetBuisnessMan = ZIP.CompressDS(dsBuisnessMan);
            byte[] bytesBuisnessMan = Service.GetFgsService().BuisnessManCheckBuisnessManList(byteDataSetBuisnessMan);
            return ZIP.DecompressDS(bytesBuisnessMan);
        }

        /// <summary>
        /// 导入业务员资料
        /// </summary>
        /// <param name="dsBuisnessMan"></param>
        public static void ImportData(DataSet dsBuisnessMan)
        {
            // Nothing is returned, so any outcome of the import is settled on the service side.
            byte[] byteDataSetBuisnessMan = null;            
            if (dsBuisnessMan != null)
                byteDataSetBuisnessMan = ZIP.CompressDS(dsBuisnessMan);
            Service.GetFgsService().BuisnessManImportData(byteDataSetBuisnessMan);
        }


	}
}
