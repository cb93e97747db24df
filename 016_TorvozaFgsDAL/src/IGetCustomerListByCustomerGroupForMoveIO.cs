 using System.Collections.Generic;
   using System.Data;
   using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 实现IGetCustomerListByCustomerGroupForMoveIO接口
    /// </summary>
    public interface IGetCustomerListByCustomerGroupForMoveIO
    {
        /// <summary>
        /// 获取     
        /// </summary>
        /// <param name="args">输出参数</param>
        DataSet GetCustomerListByCustomerGroupForMoveIO(string customer_ID, string userNo, Dictionary<string, object> args);

    }
}
