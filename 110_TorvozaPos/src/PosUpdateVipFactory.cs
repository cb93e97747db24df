/*
 * Resolves the VIP update hook. It returns the plugin manager's IPosUpdateVip implementation when
 * one is registered, otherwise a default that returns null.
 */
using System.Collections.Generic;

namespace Torvoza.Pos
{
    public class PosUpdateVipFactory
    {
        /// <summary>
        /// Only GetIPosUpdateVip sets this, and only to true, when it finds a plugin.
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

        public static IPosUpdateVip GetIPosUpdateVip()
        {
            // A new plugin manager is created on each call, so each call repeats the lookup.
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            IPosUpdateVip IPosUpdateVip = PluginManager.GetPluginFunction(typeof(IPosUpdateVip).Name) as IPosUpdateVip;
            if (IPosUpdateVip != null)
            {
                _HasPlugin = true;
                return IPosUpdateVip;
            }

            return new PosUpdateVip();
        }
    }

    public class PosUpdateVip : IPosUpdateVip
    {
        object IPosUpdateVip.PosUpdateVip(string strID, bool isMobile, Dictionary<string, object> args)
        {
            return null;
        }
    }
}
