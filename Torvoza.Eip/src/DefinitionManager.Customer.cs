using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class DefinitionManager
    {
        /// <summary>
        /// 客户自定义项（Customer 表 Definition1..N 列）的个数
        /// </summary>
        public static int GetCustomerDefinitionCount()
        {
            return ConvertService.ConvertToInt(Torvoza.General.Agent.General.InvokeMember(
                "Torvoza.Common.Dal.dll", "Torvoza.Common.Dal.Commons", "getCustomerDefinitionCount", GlobalObject.UserID));
        }
    }
}
