/*
 * Plugin that supplies a display caption, gates access on the "OrderCancel" right, and names the
 * replacement form type.
 */
namespace Torvoza.Eip
{
    public class ExtenOrderCancel : PluginManager.IPluginEx
    {
        public string GetText()
        {
            return "订单调整(按单)";
        }

        public bool IsHaveRight()
        {
            // The right is looked up by a fixed key.
            return AccessRightManager.IsHaveRight("OrderCancel");
        }

        public string ReplaceModule()
        {
            return "Torvoza.Eip.frmOrderCancel";
        }
    }
}
