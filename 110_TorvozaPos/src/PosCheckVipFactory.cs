/*
 * Resolves the VIP check hook for the POS form. It returns a registered IPosCheckVip plugin when
 * one exists, otherwise a default whose check returns null.
 */
namespace Torvoza.Pos
{
    public class PosCheckVipFactory
    {
        /// <summary>
        /// Turns true only once GetIPosCheckVip has found a plugin, and never turns back.
        /// </summary>
        private static bool _HasPlugin = false;

        /// <summary>
        /// 是否存在插件
        /// </summary>
        public static bool HasPlugin
        {
            get
            {
                return _HasPlugin;
            }
        }

        public static IPosCheckVip GetIPosCheckVip()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            IPosCheckVip IPosCheckVip = PluginManager.GetPluginFunction(typeof(IPosCheckVip).Name) as IPosCheckVip;
            if (IPosCheckVip != null)
            {
                _HasPlugin = true;
                return IPosCheckVip;
            }

            return new PosCheckVip();
        }
    }

    public class PosCheckVip : IPosCheckVip
    {
        object IPosCheckVip.PosCheckVip(string strID, bool isMobile, PosForm from)
        {
            // Null is the result when no plugin is installed.
            return null;
        }
    }
}
