/*
 * Find sends an optional compressed condition set and returns the decompressed matches, or null
 * when the service returns none. Save compresses picking data the same way, sends it and returns
 * nothing.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
	public class SortingPicking
	{
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] compressedCondition = null;
			if(dsFindCondition != null)
				compressedCondition = RegentZip.ZIP.CompressDS(dsFindCondition);

			byte[] compressedResult = Service.GetFgsService().SortingPickingFind(compressedCondition);
			if (compressedResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressedResult);
		}

		public static void Save(DataSet dsData)
		{
			byte[] compressedDsData = null;
			if(dsData != null)
				compressedDsData = RegentZip.ZIP.CompressDS(dsData);

			Service.GetFgsService().SortingPickingSave(compressedDsData);
		}


	}
}
