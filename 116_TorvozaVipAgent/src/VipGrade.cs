/*
 * Reads and writes member-grade master data. Most reads go through the module proxy, inflate its
 * compressed reply and return the first table. The two Select methods instead read tables by name
 * through the common proxy, and the one without parameters joins the grade table and its up-policy
 * table into one DataSet. Saves compress the caller's DataSet, and checks and deletes pass the
 * grade key.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent
{
	/// <summary>
    /// 会员等级基本档
	/// </summary>
	public class VipGrade
	{
		/// <summary>
		/// SelectSingleTable
		/// </summary>
		public static DataTable SelectSingleTable()
		{
			// Delegates with an empty field list, so both overloads share one path.
			return SelectSingleTable("");
		}

		/// <summary>
		/// SelectSingleTable
		/// </summary>
		public static DataTable SelectSingleTable(string fieldList)
		{
			byte[] bytTable = Service.GetService().VipGradeSelectSingleTable(fieldList);
			DataSet ds = ZipService.Decompress2DataSet(bytTable);
			return ds.Tables[0];
        }

        /// <summary>
        /// 取会员等级数据
        /// </summary>
        public static DataTable Select(string columnNames)
        {
            // Reads the VipGrade table by name through the common proxy, not through the module
            // proxy's grade methods.
            byte[] bytTable = Service.GetCommonService().GetTableData("VipGrade", columnNames);
            DataSet ds = ZipService.Decompress2DataSet(bytTable);
            return ds.Tables[0];
        }

        /// <summary>
        /// 取会员升降级数据
        /// </summary>
        public static DataSet Select()
        {
            byte[] bytTable = Service.GetCommonService().GetTableData("VipGrade", "");
            DataTable dtVipGrade = ZipService.Decompress2DataSet(bytTable).Tables[0];

            // bytTable is reused for the second reply. The first table has already been inflated,
            // so nothing of it is lost.
            bytTable = Service.GetCommonService().GetTableData("VipGradeUpPolicy", "");
            DataTable dtVipGradeUpPolicy = ZipService.Decompress2DataSet(bytTable).Tables[0];

            // The names are set before copying so that the copies carry them. Callers can then
            // find the tables by name as well as at index 0 and index 1.
            dtVipGrade.TableName = "VipGrade";
            dtVipGradeUpPolicy.TableName = "VipGradeUpPolicy";

            DataSet ds = new DataSet();
            // Copies are added because each table still belongs to the DataSet it was inflated
            // into, and a table can belong to only one DataSet.
            ds.Tables.Add(dtVipGrade.Copy());
            ds.Tables.Add(dtVipGradeUpPolicy.Copy());

            return ds;
        }

		/// <summary>
		/// SelectByID
		/// </summary>
		public static DataSet SelectByID(string vipGrade)
		{
			byte[] bytTable = Service.GetService().VipGradeSelectByID(vipGrade);
			return ZipService.Decompress2DataSet(bytTable);
		}

		/// <summary>
		/// SelectByGradeGroup
		/// </summary>
		public static DataTable SelectByGradeGroup(string vipGradeGroup)
		{
			// Same as the two-argument overload, but with an empty field list.
			byte[] bytTable = Service.GetService().VipGradeSelectByGradeGroup(vipGradeGroup, "");
			DataSet ds = ZipService.Decompress2DataSet(bytTable);
			return ds.Tables[0];
        }

        /// <summary>
        /// 按等级取数据
        /// </summary>
        public static DataTable SelectByGradeGroup(string vipGradeGroup, string fieldList)
        {
            byte[] bytTable = Service.GetService().VipGradeSelectByGradeGroup(vipGradeGroup, fieldList);
            DataSet ds = ZipService.Decompress2DataSet(bytTable);
            return ds.Tables[0];
        }

        /// <summary>
        /// ExistsByID
        /// </summary>
        public static bool ExistsByID(string vipGrade)
        {
            return Service.GetService().VipGradeExistsByID(vipGrade);
        }

        /// <summary>
        /// DeleteByID
        /// </summary>
        public static void DeleteByID(string vipGrade)
		{
			Service.GetService().VipGradeDeleteByID(vipGrade);
		}

		/// <summary>
		/// Save
		/// </summary>
		public static void Save(DataSet ds)
		{
			// The whole DataSet is compressed and sent in one call.
			Service.GetService().VipGradeSave(ZipService.CompressFromDataSet(ds));
		}
	}
}
