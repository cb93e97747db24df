using System;
using System.Data;

namespace Regent.Generic
{
    /// <summary>
    /// 模块服务的客户端：通过代理调用服务端。ReturnID 小于 0 为出错，ReturnMessage 为错误信息。
    /// </summary>
    public partial class WebServiceRegentModule : WebServiceRegentBase
    {
        /// <summary>
        /// 用户有权限的公司
        /// </summary>
        public DataSet GetCompanyListByUser(string userID)
        {
            try
            {
                DataSet ds = Torvoza.Com.Agent.Generic.GetTableDataByOrganization("Company", userID, "*", "");
                ReturnID = 1;
                ReturnMessage = "";
                return ds;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return null;
            }
        }
    }
}
