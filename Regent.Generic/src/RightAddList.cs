namespace Regent.Generic
{
    /// <summary>
    /// 当前用户的权限（会话的权限列表）
    /// </summary>
    public class RightAddList
    {
        /// <summary>
        /// 当前用户对模块有任一权限
        /// </summary>
        public static bool IsHaveModuleRightStatic(string moduleID)
        {
            return GlobalRegent.GlobalRegentObject != null && GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight(moduleID);
        }
    }
}
