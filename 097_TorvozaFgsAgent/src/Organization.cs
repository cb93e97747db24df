/*
 * Reads and saves business organization records through the Fgs service. The two readers
 * decompress the reply and return only its first table. Save compresses the set, or sends null for
 * a null set, and returns nothing.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 营业机构
	/// </summary>
	public class Organization
	{
		#region ========公有方法========

		/// <summary>
		/// 程序初始用，查全部
		/// </summary>
		public static DataTable SelectAll()
		{
			byte[] dsData = Service.GetFgsService().OrganizationSelectAll();
			DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 根据organizationID查询营业机构记录
		/// </summary>
		/// <param name="organizationID"></param>
		/// <returns></returns>
		public static DataTable SelectByID(string organizationID)
		{
			byte[] dsData = Service.GetFgsService().OrganizationSelectByID(organizationID);
			DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 保存营业机构数据，集市模式下，是下载过程同步过来
		/// </summary>
		/// <param name="dsData">要保存的数据集（该数据集必须只含一个营业机构表)</param>
		public static void Save(DataSet dsData)
		{
		    // A null dsData stays null, so the service receives no payload at all rather than a
		    // compressed empty set.
		    byte[] bigData = null;
            if (dsData != null) bigData = RegentZip.ZIP.CompressDS(dsData);
            Service.GetFgsService().OrganizationSave(bigData);
		}

		#endregion ========公有方法========

	}
}
