/*
 * Thin wrappers that send warehouse and brand setting operations to Service under a
 * "KS2_JITBaseSetting.<Method>" name string. Arguments travel as an anonymous object whose
 * property names repeat the parameter names. Three kinds of record are handled side by side, each
 * with a query, a delete and a save. Further lookups are keyed either by the user ID or by a
 * KSCustomerID. Queries return ResultDataSet and changes return Result, and no state is kept
 * between calls.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    
    public class KS2_JITBaseSetting
    {
        
        /// <summary>
        /// 查询唯品会仓库代码
        /// </summary>
        public static ResultDataSet QueryWPH_VipShopWarehouse(DataSet dsFilter, string UserID)
        {
            // The property names of the anonymous object (dsFilter, UserID) are part of the
            // object's type handed to Service. Renaming one changes what the receiving side is
            // given, and this code still compiles after the rename.
            return Service.GetResultDataSet("KS2_JITBaseSetting.QueryWPH_VipShopWarehouse", new 
            {
                dsFilter = dsFilter,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 查询唯品会品牌仓库发货仓库代码
        /// </summary>
        public static ResultDataSet QueryWPH_VipShopMcsBrand(DataSet dsFilter, string UserID)
        {
            return Service.GetResultDataSet("KS2_JITBaseSetting.QueryWPH_VipShopMcsBrand", new 
            {
                dsFilter = dsFilter,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 查询发货仓库信息
        /// </summary>
        public static ResultDataSet QueryWPH_SendWarehouseInfo(DataSet dsFilter, string UserID)
        {
            return Service.GetResultDataSet("KS2_JITBaseSetting.QueryWPH_SendWarehouseInfo", new 
            {
                dsFilter = dsFilter,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 删除唯品会仓库代码
        /// </summary>
        public static Result DeleteWPH_VipShopWarehouseByID(string Id, string UserID)
        {
            // Removes one record named by its Id string, and the user ID is sent alongside it.
            return Service.GetResult("KS2_JITBaseSetting.DeleteWPH_VipShopWarehouseByID", new 
            {
                Id = Id,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 删除唯品会品牌仓库发货仓库代码
        /// </summary>
        public static Result DeleteWPH_VipShopMcsBrandByID(string VipShopCode, string Brand, string UserID)
        {
            // Unlike the other two deletes, this record is identified by the pair VipShopCode and
            // Brand rather than by a single Id.
            return Service.GetResult("KS2_JITBaseSetting.DeleteWPH_VipShopMcsBrandByID", new 
            {
                VipShopCode = VipShopCode,
                Brand = Brand,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 删除发货仓库信息
        /// </summary>
        public static Result DeleteWPH_SendWarehouseInfoByID(string Id, string UserID)
        {
            return Service.GetResult("KS2_JITBaseSetting.DeleteWPH_SendWarehouseInfoByID", new 
            {
                Id = Id,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 保存唯品会仓库代码
        /// </summary>
        public static Result SaveWPH_VipShopWarehouse(DataSet ds, string UserID)
        {
            // The whole DataSet is sent as given and nothing here narrows it to changed rows, so
            // the caller decides what the set contains.
            return Service.GetResult("KS2_JITBaseSetting.SaveWPH_VipShopWarehouse", new 
            {
                ds = ds,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 保存唯品会品牌仓库发货仓库代码
        /// </summary>
        public static Result SaveWPH_VipShopMcsBrand(DataSet ds, string UserID)
        {
            return Service.GetResult("KS2_JITBaseSetting.SaveWPH_VipShopMcsBrand", new 
            {
                ds = ds,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 保存发货仓库信息
        /// </summary>
        public static Result SaveWPH_SendWarehouseInfo(DataSet ds, string UserID)
        {
            return Service.GetResult("KS2_JITBaseSetting.SaveWPH_SendWarehouseInfo", new 
            {
                ds = ds,
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 查询唯品会仓库
        /// </summary>
        public static ResultDataSet SearchJitXWarehouse(string UserID)
        {
            // Takes no filter, so the user ID is the only value sent.
            return Service.GetResultDataSet("KS2_JITBaseSetting.SearchJitXWarehouse", new { UserID = UserID });
        }
        
        /// <summary>
        /// 保存唯品会仓库
        /// </summary>
        public static Result SaveJitXWarehouse(DataSet ds, string UserID)
        {
            return Service.GetResult("KS2_JITBaseSetting.SaveJitXWarehouse", new 
		    {
                ds = ds , 
                UserID = UserID
            });
        }
        
        /// <summary>
        /// 查询customWarehouseId
        /// </summary>
        public static ResultDataSet SearchWarehouse(string KSCustomerID)
        {
            // Keyed by KSCustomerID, whereas SearchKSCustomer below is keyed by the user ID.
            return Service.GetResultDataSet("KS2_JITBaseSetting.SearchWarehouse", new { KSCustomerID = KSCustomerID});
        }
        
        /// <summary>
        /// 查询customId
        /// </summary>
        public static ResultDataSet SearchKSCustomer(string UserID)
        {
            return Service.GetResultDataSet("KS2_JITBaseSetting.SearchKSCustomer", new { UserID = UserID });
        }
        
        /// <summary>
        /// Uses the same KSCustomerID key as SearchWarehouse but goes to a different Service
        /// method.
        /// </summary>
        public static ResultDataSet SearchCustomer(string KSCustomerID)
        {
            return Service.GetResultDataSet("KS2_JITBaseSetting.SearchCustomer", new { KSCustomerID = KSCustomerID});
        }
        
        public static ResultDataSet getJitxSynchronousWarehouse(string KSCustomerID)
        {
            // The two getJitxSynchronous lookups start with a lower-case letter, and the name
            // string repeats the method name exactly, lower-case g included.
            return Service.GetResultDataSet("KS2_JITBaseSetting.getJitxSynchronousWarehouse", new { KSCustomerID = KSCustomerID });
        }
        
        public static ResultDataSet getJitxSynchronousCustomer(string KSCustomerID)
        {
            return Service.GetResultDataSet("KS2_JITBaseSetting.getJitxSynchronousCustomer", new { KSCustomerID = KSCustomerID });
        }
    }
}
