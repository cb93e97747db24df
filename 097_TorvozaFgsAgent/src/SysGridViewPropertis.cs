/*
 * Per-user grid settings, stored through the common service rather than the FGS service.
 * GetGridViewPropertis fetches the set for a user and form name, returning null when none comes
 * back. Save sends an edited set compressed, with a null set sent as a null array.
 */
using System.Data;

namespace Torvoza.Fgs.Agent {
	public class SysGridViewPropertis {
		/// <summary>
		/// 获取个性化定制数据
		/// </summary>
		/// <param name="userNo"></param>
		/// <param name="formName"></param>
		/// <returns></returns>
		public static DataSet GetGridViewPropertis(string userNo,string formName) {
			byte[] compressResult=Service.GetCommonService().SysGridViewPropertisGetGridViewPropertis(userNo,formName);
			if (compressResult == null)
				return null;

			return RegentZip.ZIP.DecompressDS(compressResult);
		}

		public static void Save(DataSet dsData) {
			byte[] compressDs=null;
			if(dsData!=null)
				compressDs=RegentZip.ZIP.CompressDS(dsData);
			Service.GetCommonService().SysGridViewPropertisSave(compressDs);
		}
	}
}
