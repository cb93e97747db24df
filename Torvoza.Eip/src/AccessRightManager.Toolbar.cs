using Torvoza.Controls;

namespace Torvoza.Eip
{
    public partial class AccessRightManager
    {
        /// <summary>
        /// 按模块的权限设置工具栏按钮：新增、修改、删除、审核、导入
        /// </summary>
        public static void SetAccessRight(ToolbarManager barManager, string moduleID)
        {
            barManager.SetBarItemAccessRight(ToolbarItems.New, IsHaveRight(moduleID, "AddNew"));
            barManager.SetBarItemAccessRight(ToolbarItems.Modify, IsHaveRight(moduleID, "Modify"));
            barManager.SetBarItemAccessRight(ToolbarItems.Delete, IsHaveRight(moduleID, "DeleteRec"));
            barManager.SetBarItemAccessRight(ToolbarItems.Post, IsHaveRight(moduleID, "Post"));
            barManager.SetBarItemAccessRight(ToolbarItems.Import, IsHaveRight(moduleID, "AddIn"));
        }
    }
}
