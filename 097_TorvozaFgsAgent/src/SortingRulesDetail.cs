/*
 * Reads and saves the sorting rule detail table through the service. SelectAll returns null when
 * the service reply is null. Save compresses the edited set, sending null as null, together with
 * the operating user's number.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// SortingRulesDetail 的摘要说明。
	/// </summary>
	public class SortingRulesDetail
	{
		/// <summary>
		/// 实单分货规则明细表SelectAll
		/// </summary>
		public static DataSet SelectAll()
		{
			byte[] compressResult = Service.GetFgsService().SortingRulesDetailSelectAll();

			if (compressResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressResult);
		}

		/// <summary>
		///实单分货规则明细表Save
		/// </summary>
		/// <param name="ds">实单分货规则明细表DS</param>
		/// <param name="userNo">操作用户ID</param>
		public static void Save(DataSet ds,string userNo)
		{
			byte[] compressDs = null;
			if(ds != null)
				compressDs = RegentZip.ZIP.CompressDS(ds);

			Service.GetFgsService().SortingRulesDetailSave(compressDs,userNo);
		}

	}
}
