/*
 * Loads and saves the rule tables for sorting that separates goods, through the shared Service
 * object. Both directions use RegentZip compression.
 */
using System.Data;
using Torvoza.Json;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 配货（区分配货商品）
    /// </summary>
    public class SortingByPartRulesDetail
    {
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>全部数据</returns>
        public static DataSet SelectAll()
        {
            // The service hands back compressed bytes, or null when there is nothing to return.
            byte[] data = Service.GetService().SortingByPartRulesDetailSelectAll();
            // Null is checked before decompressing, so a missing reply gives null instead of an
            // empty DataSet.
            if (data == null)
                return null;

            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 保存所有规则
        /// </summary>
        /// <param name="ds">包含以下Table: <br />
        /// SortingByPartTypeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartCountryRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartSalesRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartColorRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartSizeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartCodeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingByPartNotInCodeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// </param>
        /// <param name="userNo">操作用户</param>
        public static void Save(DataSet ds,string userNo)
        {
            // A null ds is sent as null bytes, and all rule tables travel together in one
            // compressed DataSet with userNo.
            byte[] data = null ;
            if (ds != null)
                data = RegentZip.ZIP.CompressDS(ds);

            Service.GetService().SortingByPartRulesDetailSave(data,userNo);
        }
    }
}
