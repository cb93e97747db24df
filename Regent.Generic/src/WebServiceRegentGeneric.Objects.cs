using Torvoza.Com.Agent;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 数据库对象是否存在: type IsUserTable asks for a user table of that name
        /// </summary>
        public bool IsExistObject(string item, string type)
        {
            return type == "IsUserTable" && Common.ExistTable(item);
        }
    }
}
