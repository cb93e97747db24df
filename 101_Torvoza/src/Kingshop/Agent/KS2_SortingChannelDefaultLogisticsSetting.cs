/*
 * Find, save, delete and import wrappers for the default logistics settings of sorting channels.
 * Each sends an anonymous argument object to Service under a
 * KS2_SortingChannelDefaultLogisticsSetting name string. The class also holds one save for stock
 * exclusion settings, and nothing is shared between calls.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    
    public class KS2_SortingChannelDefaultLogisticsSetting
    {
        
        /// <summary>
        /// 查询
        /// </summary>
        public static ResultDataSet Find(DataSet dsFilter, string UserID)
        {
            return Service.GetResultDataSet("KS2_SortingChannelDefaultLogisticsSetting.Find", new 
		    {
                dsFilter = dsFilter, 
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public static Result Save(DataSet ds, string UserID)
        {
            return Service.GetResult("KS2_SortingChannelDefaultLogisticsSetting.Save", new 
		    {
                ds = ds, 
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 保存排除库存设置
        /// </summary>
        public static Result SaveAutoSortingExcludeStock(DataSet ds, string UserID)
        {
            // Although it sits in this class, this save goes to the KS2_AutoSortingExcludeStock
            // name string rather than to this class's own prefix.
            return Service.GetResult("KS2_AutoSortingExcludeStock.Save", new 
		    {
                ds = ds,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        public static Result Delete(string AutoID, string UserID)
        {
            // The row is named by AutoID, passed as a string.
            return Service.GetResult("KS2_SortingChannelDefaultLogisticsSetting.Delete", new 
		    {
                AutoID = AutoID, 
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 导入数据
        /// </summary>
        public static ResultDataSet Import(DataTable dtImport, string UserNo)
        {
            // Import sends the user as UserNo, whereas the other methods send UserID, and it
            // returns a ResultDataSet rather than a Result.
            return Service.GetResultDataSet("KS2_SortingChannelDefaultLogisticsSetting.Import", new 
		    {
                dtImport = dtImport, 
                UserNo = UserNo
            });
        }
    }
}
