using Regent.Generic;

namespace Torvoza.Eip
{
    public partial class AccessRightManager
    {
        /// <summary>
        /// 权限项 rightID 为较新版本加入的：用户的权限表中还没有此项时视为有权限
        /// </summary>
        public static void SetCompatibleIDList(string rightID)
        {
            RightList.CompatibleIDList.Add(rightID);
        }
    }
}
