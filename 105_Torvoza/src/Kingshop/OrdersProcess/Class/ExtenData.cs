/*
 * Describes a form to the plugin host: its caption, whether the user holds the "KS_OrdersProcess"
 * right, and the form's full type name.
 */
using PluginManager;
using Torvoza.Eip.Interfaces;

namespace Torvoza.Kingshop.OrdersProcess.Class
{
    public class ExtenData : IPluginEx
    {
        public string GetText()
        {
            return "零售订单处理界面";
        }

        public bool IsHaveRight()
        {
            return Torvoza.Eip.AccessRightManager.IsHaveRight("KS_OrdersProcess");
        }

        public string ReplaceModule()
        {
            return "Torvoza.Kingshop.OrdersProcess.frmOrdersProcess";
        }
    }
}
