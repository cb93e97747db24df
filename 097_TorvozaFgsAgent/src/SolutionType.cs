/*
 * Forwards solution-type calls to the service. The two lookups pass the reply to DecompressDS
 * without testing it for null. Save and DeleteByName return the service's bool and int unchanged.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 方案类型Agent
	/// </summary>
	public class SolutionType
	{
		public static DataSet SelectAll()
		{
			byte[] compressedResult = Service.GetFgsService().SolutionTypeSelectAll();
			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static DataSet SelectByName(string name)
		{
			byte[] compressedResult = Service.GetFgsService().SolutionTypeSelectByName(name);
			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static bool Save(string name, string ruleText, string userNo)
		{
			return Service.GetFgsService().SolutionTypeSave(name, ruleText, userNo);
		}

		public static int DeleteByName(string name, string userNo)
		{
			return Service.GetFgsService().SolutionTypeDelete(name, userNo);
		}
	}
}
