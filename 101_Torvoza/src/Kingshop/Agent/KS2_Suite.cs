/*
 * Suite wrappers that go to Service under KS2_Suite name strings. They cover finding by condition
 * or by ID, saving, deleting by ID and saving a bulk import. Queries return ResultDataSet and
 * changes return Result.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
 
    /// <summary>
    /// 套装
    /// </summary>
    public class KS2_Suite
    {
        
        /// <summary>
        /// 查询套装商品
        /// </summary>
        public static ResultDataSet Find(DataSet dsFindCondition)
        {
            return Service.GetResultDataSet("KS2_Suite.Find", new { dsFindCondition = dsFindCondition});
        }

        /// <summary>
        /// 查询套装商品
        /// </summary>
        public static ResultDataSet SelectByID(string suiteID)
        {
            return Service.GetResultDataSet("KS2_Suite.SelectByID", new { suiteID = suiteID });
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public static Result Save(DataSet ds, bool isModify, string suiteID, string userNo)
        {
            // isModify and suiteID travel together with the DataSet. The signature requires a
            // suiteID even when isModify is false, so in that case callers still have to supply a
            // value, possibly null or empty.
            return Service.GetResult("KS2_Suite.Save", new 
		    {
                ds = ds,
                isModify = isModify,
                suiteID = suiteID,
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        public static Result DeleteByID(string suiteID, string userNo)
        {
            return Service.GetResult("KS2_Suite.DeleteByID", new 
		    {
                suiteID = suiteID,
                userNo = userNo
            });
        }
                
        /// <summary>
        /// 批量导入保存
        /// </summary>
        public static Result SaveImportDataToDB(DataSet ds, string UserID)
        {
            // The import save sends UserID, whereas Save and DeleteByID send userNo.
            return Service.GetResult("KS2_Suite.SaveImportDataToDB", new 
		    {
                ds = ds,
                UserID = UserID
            });
        }
    }
}
