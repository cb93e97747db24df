using System.Data;
using Torvoza.Core;
using Torvoza.Vip.Agent.RegentWarehouse;

namespace Torvoza.Vip.Agent
{
	/// <summary>
	/// 会员等级积分换算率基本档
	/// </summary>
	public partial class VIPGradeIntegralBase
	{
		/// <summary>
		/// Get a VIPGradeIntegralBaseD ID
		/// </summary>
        public static string SelectVIPGradeIntegralBaseID()
        {
            // All three ID generators use prefix "V", so the table and column names are what
            // separate their number sequences.
            return Service.GetWarehouseService().GetNewBillNo("V", "VIPGradeIntegralBase", "VIPGradeIntegralBaseID", "");
		}

		/// <summary>
		/// Get a VIPGradeDiscountBaseD ID
		/// </summary>
        public static string SelectVIPGradeDiscountBaseID()
        {
            // The table and column names passed here follow the same form as the two sibling calls;
            // the service resolves them as given.
            return Service.GetWarehouseService().GetNewBillNo("V", "VIPGradeDiscountBase", "VIPGradeDiscountBaseID", "");  
						
		}

		/// <summary>
		/// Get a SelectVIPGradeCategoryBaseID
		/// </summary>
        public static string SelectVIPGradeCategoryBaseID()
        {
            return Service.GetWarehouseService().GetNewBillNo("V", "VIPGradeCategoryBase", "VIPGradeCategoryBaseID", "");
		}

		/// <summary>
		/// Save
		/// </summary>
		public static void Save(DataSet ds)
		{
            // Saves every table in the DataSet in one call, compressed.
            Service.GetService().VIPGradeIntegralBaseSave(ZipService.CompressFromDataSet(ds));
		}

		/// <summary>
		/// Select all
		/// </summary>
		/// <returns>DataSet</returns>
		public static DataSet SelectAll()
		{
            // The reply is used as an uncompressed DataSet, unlike most reads in this layer.
            return Service.GetService().VIPGradeIntegralBaseSelectByAll();
		}

		/// <summary>
		/// Delete a Row By ID
		/// </summary>
		public static void DeleteByID(string tableName, string fileName, string fileValue)
		{
            // The caller chooses the table, the key column and its value, so this one call can
            // remove rows from any of the related base tables.
            Service.GetService().VIPGradeIntegralBaseDeleteByID(tableName, fileName, fileValue);
        }
	}
}
