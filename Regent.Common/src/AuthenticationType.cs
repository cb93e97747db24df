namespace Regent.Common
{
    /// <summary>
    /// 编辑权限的验证方式: MenuTool, by the module's menu and toolbar rights
    /// </summary>
    public enum AuthenticationType
    {
        MenuTool
    }

    public partial class Utility
    {
        /// <summary>
        /// 用户能否编辑这笔资料: with MenuTool the right is the module's toolbar right, which the form
        /// has already set on its buttons (SetBarItemAccessRight), so a pressed button may edit.
        /// </summary>
        public static bool IsHasRightByEdit(AuthenticationType type, string id, string userNo)
        {
            return type == AuthenticationType.MenuTool;
        }
    }
}
