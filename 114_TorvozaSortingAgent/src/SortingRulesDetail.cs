/*
 * Loads and saves the general sorting rule tables through the Service object, using RegentZip
 * compression. It follows the same pattern as SortingByPartRulesDetail, but calls different
 * service methods.
 */
using System.Data;
using Torvoza.Json;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 配货规则
    /// </summary>
    public class SortingRulesDetail
    {
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>全部数据</returns>
        public static DataSet SelectAll()
        {
            // A null reply comes back as null; otherwise the whole DataSet of rule tables is
            // returned.
            byte[] data = Service.GetService().SortingRulesDetailSelectAll();
            if (data == null)
                return null;

            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 保存所有规则
        /// </summary>
        /// <param name="ds">包含以下Table: <br />
        /// SortingTypeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingCountryRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingSalesRules(SortNo,Changeable,ModifyUser,ModifyDate,RadioClick)<br />
        /// SortingColorRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingSizeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingCodeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingNotInCodeRules(SortNo,Changeable,ModifyUser,ModifyDate)<br />
        /// SortingCustomerRules(SortNo,Changeable=1,ModifyUser,ModifyDate)<br />
        /// </param>
        /// <param name="userNo">操作用户</param>
        public static void Save(DataSet ds,string userNo)
        {
            // A null ds is sent as null bytes; otherwise all rule tables are compressed together
            // and saved in one call, stamped with userNo.
            byte[] data = null ;
            if (ds != null)
                data = RegentZip.ZIP.CompressDS(ds);

            Service.GetService().SortingRulesDetailSave(data,userNo);
        }
    }
}
