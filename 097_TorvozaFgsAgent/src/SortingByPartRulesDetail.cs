/*
 * Reads and saves the rule detail table through the service. SelectAll returns the decompressed
 * set, or null when the service sends none. Save compresses the edited set (null stays null) and
 * sends it with the user number.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 遂件断码规则明细表AGENT
	/// </summary>
	public class SortingByPartRulesDetail
	{
		/// <summary>
		/// 遂件断码规则明细表SelectAll
		/// </summary>
		public static DataSet SelectAll()
		{
			byte[] compressResult = Service.GetFgsService().SortingByPartRulesDetailSelectAll();

			if (compressResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressResult);
		}

		/// <summary>
		///遂件断码规则明细表Save
		/// </summary>
		/// <param name="ds">遂件断码规则明细表DS</param>
		/// <param name="userNo">操作用户ID</param>
		public static void Save(DataSet ds,string userNo)
		{
			byte[] compressDs = null;
			if(ds != null)
				compressDs = RegentZip.ZIP.CompressDS(ds);

			Service.GetFgsService().SortingByPartRulesDetailSave(compressDs,userNo);
		}


	}
}
