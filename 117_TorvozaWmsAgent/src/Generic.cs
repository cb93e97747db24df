using Torvoza.Wms.Agent; 
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 公用方法
    /// </summary>
    public class Generic
    {
        #region post      

        /// <summary>
        /// 传单据是否反审
        /// </summary>
        /// <param name="billFieldName">检索单据字段名</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>0，未反审；1，已反审；2，执行过程或传参有问题</returns>
        public static int Post(string tableName, string billFieldName, string billNo, string billType, string userNo, bool addInStock)
        {
            // Passes the request straight to the service; the return value comes back as the
            // service gives it, and addInStock is forwarded unchanged.
            return Service.GetWmsService().Post(tableName, billFieldName, billNo, billType, userNo, addInStock);
        }

        /// <summary>
        /// 传单据是否审核
        /// </summary>
        /// <param name="billFieldName">检索单据字段名</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>0，未审核；1，已审核；2，执行过程或传参有问题</returns>
        public static int Posted(string tableName, string billFieldName, string billNo, string billType, string userNo)
        {
            // The date field name is always "PostedDate" here, so callers cannot choose a
            // different date column to check.
            return Service.GetWmsService().Posted(tableName, billFieldName, billNo, billType, userNo, "PostedDate");
        }

        #endregion
    }
}
