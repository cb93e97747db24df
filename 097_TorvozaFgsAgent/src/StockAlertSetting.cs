/*
 * Finds, counts, pages, saves, checks and deletes stock alert settings through the Torvoza.Fgs.BLL
 * type of the same name, naming assembly, type and member on each call. Find and FindByPageIndex
 * return only the first table of the InvokeMemberZip reply. Counts, existence checks and deletes
 * convert the InvokeMember reply through ConvertService. Conditions are compressed with
 * ZipService.CompressBigData, except in Save, which uses CompressFromDataSet.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Finance.Agent;
using Torvoza.General.Agent;


namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 库存警戒调整
    /// </summary>
    public class StockAlertSetting
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            object[] parameters = new object[] { ZipService.CompressBigData(dsFindCondition) };
            // Tables[0] throws if the reply DataSet has no tables, and a null reply throws
            // NullReferenceException.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "Find", parameters).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            object[] parameters = new object[] { ZipService.CompressBigData(dsFindCondition) };
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "FindCount", parameters));
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int PageIndex, int PageSize)
        {
            object[] parameters = new object[] { ZipService.CompressBigData(dsFindCondition), PageIndex, PageSize };
            // Page index and page size follow the compressed condition in the array, in that
            // order. They are forwarded without range checks, so a size of 0 or a negative index
            // reaches the target unchanged.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "FindByPageIndex", parameters).Tables[0];
        }

        public static void Save(DataSet ds, bool isModify, string userNo)
        {
            object[] parameters = new object[] { ZipService.CompressFromDataSet(ds), isModify, userNo };
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "Save", parameters);
        }

        public static bool DataIsExists(DataSet ds)
        {
            object[] parameters = new object[] { ZipService.CompressBigData(ds) };
            return ConvertService.ConvertToBool(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "DataIsExists", parameters));
        }

        public static int DeleteByID(DataSet dsBillID, string userNo)
        {
            // The IDs travel as a compressed DataSet, followed by the user number.
            object[] parameters = new object[] { ZipService.CompressBigData(dsBillID), userNo };
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.StockAlertSetting", "DeleteByID", parameters));
        }
    }
}
