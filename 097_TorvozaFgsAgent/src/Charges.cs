/*
 * Relays receipt documents between the client and the FGS service. Outgoing DataSets are
 * compressed with ZIP.CompressDS and byte[] replies are decoded with ZIP.DecompressDS. Every
 * member except the empty constructor is static and stateless, and each makes one call through
 * Service.GetFgsService(). List methods return the first table of the decoded reply.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 收款单单操作中间类
	/// </summary>
	public class Charges
	{
		public Charges()
		{
		}

		public static DataTable SelectAll()
		{
			byte[] byteDataSetReturn = Service.GetFgsService().ChargesSelectAll(); 
			DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
			return dsResult.Tables[0]; 
		}

		/// <summary>
		/// Works like SelectAll but forwards userNo and editRight to the ByRight endpoint, and the
		/// result is again Tables[0] of the reply.
		/// </summary>
		public static DataTable SelectAllByRight(string userNo,bool editRight)
		{
			byte[] byteDataSetReturn = Service.GetFgsService().ChargesSelectAllByRight(userNo, editRight); 
			DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
			return dsResult.Tables[0]; 
		}



		public static DataSet SelectByID(string charge_No)
		{
			byte[] byteDataSetDs = Service.GetFgsService().ChargesSelectByID(charge_No); 
			return ZIP.DecompressDS(byteDataSetDs);
		}

		public static bool ExistsByID(string charge_No)
		{
            return Service.GetFgsService().ChargesExistsByID(charge_No);
		}

        public static int DeleteByID(string charge_No, string userNo)
		{
			return Service.GetFgsService().ChargesDeleteByID(charge_No, userNo); 
		}

        /// <summary>
        /// The full DataSet is compressed, isModify and charge_No are passed through untouched, and
        /// the service's string reply is returned unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string charge_No, string userNo)
		{
			byte[] byteDataSetDs = ZIP.CompressDS(ds);
            return Service.GetFgsService().ChargesSave(byteDataSetDs, isModify, charge_No, userNo); 
		}

		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] byteDataSetDs = ZIP.CompressDS(dsFindCondition); 
			byte[] byteDataSetReturn = Service.GetFgsService().ChargesFind(byteDataSetDs); 
			DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn); 
			return dsResult.Tables[0]; 
		}

        /// <summary>
        /// Posting is a separate service call from Save, and its int result comes directly from the
        /// service.
        /// </summary>
        public static int Post(string charge_No, string userNo)
		{
			return Service.GetFgsService().ChargesPost(charge_No, userNo); 
		}

        /// <summary>
        /// 打印数据
        /// </summary>
        /// <param name="charge_No"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string charge_No)
        {
            // Print data comes back as a whole DataSet rather than a single table, so callers
            // receive every table the service sends.
            byte[] byteDataSetDs = Service.GetFgsService().ChargesGetPrintDataByID(charge_No);
            return ZIP.DecompressDS(byteDataSetDs);
        }
	}
}
