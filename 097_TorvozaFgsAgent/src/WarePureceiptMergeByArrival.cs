/*
 * Forwards three calls to Torvoza.Fgs.BLL.WarePureceiptMergeByArrival through the General helper,
 * compressing each DataSet argument with ZipService.CompressBigData first.
 */
namespace Torvoza.Fgs.Agent
{
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using Torvoza.General.Agent;
	using Torvoza.Core;

	/// <summary>
	/// WarePureceiptMergeByArrival 的摘要说明。
	/// </summary>
	public class WarePureceiptMergeByArrival
	{
		public static DataSet SelectArrivalList( DataSet dsFindCondition, string userId)
		{
			// The compressed condition comes first and userId second, matching the positional
			// order of the remote method.
			object[] Parameters = new object[] {ZipService.CompressBigData(dsFindCondition), userId};
			DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.WarePureceiptMergeByArrival", "SelectArrivalList", Parameters);

			return ds;
		}

		public static DataSet SelectArrivalData(DataSet dsFindCondition)
		{
			object[] Parameters = new object[] { ZipService.CompressBigData(dsFindCondition) };
			DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.WarePureceiptMergeByArrival", "SelectArrivalData", Parameters);

			return ds;
		}
		
		public static void CompleteBill(DataSet ds, string userNo)
		{
			object[] Parameters = new object[] { ZipService.CompressBigData(ds), userNo };
			// The InvokeMember result is discarded, so this method reports nothing back to its
			// caller.
			Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.WarePureceiptMergeByArrival", "CompleteBill", Parameters);
		}
	}
}
