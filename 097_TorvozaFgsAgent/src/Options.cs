/*
 * Fetches the options DataSet for a timestamp from the common service rather than the FGS service,
 * and decompresses the reply or returns null when none is sent.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class Options
	{
		//Function 取得DataSet
		public static DataSet GetOptionsDataSetByTimestamp(long timestamp)
		{
			byte[] bufDataSetReturn = Service.GetCommonService().GetOptionsDataSetByTimestamp(timestamp);
			
			if(bufDataSetReturn == null)
				return null;
			else
				return ZIP.DecompressDS(bufDataSetReturn);
		}
	}
}
