/*
 * Resolves the hook that decides whether a retail bill is saved to the server. It returns a
 * registered IPosIsSaveToServer plugin, or else a default that answers false.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos
{
    /// <summary>
    /// 判断零售单是否要上传到服务器时插件
    /// </summary>
    public class CheckIPosIsSaveToServerFactory
    {
        /// <summary>
        /// Stays false until GetIPosIsSaveToServer runs and finds a plugin, then stays true.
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

        public static IPosIsSaveToServer GetIPosIsSaveToServer()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            IPosIsSaveToServer IPosIsSaveToServer = PluginManager.GetPluginFunction(typeof(IPosIsSaveToServer).Name) as IPosIsSaveToServer;
            if (IPosIsSaveToServer != null)
            {
                _HasPlugin = true;
                return IPosIsSaveToServer;
            }

            return new PosIsSaveToServer();
        }
    }

    public class PosIsSaveToServer : IPosIsSaveToServer
    {
        object IPosIsSaveToServer.PosIsSaveToServer(GridView gridView, PosForm form, Dictionary<string, object> args)
        {
            // The result is a boxed bool; without a plugin it is always false.
            return false;
        }
    }
}
