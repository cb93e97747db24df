using System.Data;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 用户有权限的品牌（BrandCode、Brand）
        /// </summary>
        public DataTable GetDictBrandList(string userID)
        {
            return Torvoza.Com.Agent.Generic.GetTableDataByOrganization("DictBrand", userID, "BrandCode,Brand", "").Tables[0];
        }
    }
}
