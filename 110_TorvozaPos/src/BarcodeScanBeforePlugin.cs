/*
 * Resolves the hook run before a barcode scan. It returns a registered IBarcodeScanBeforePlugin
 * when the plugin manager has one, and otherwise a default that returns null.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos
{
    /// <summary>
    /// 条码扫描前插件
    /// </summary>
    public class BarcodeScanBeforePluginFactory
    {
        /// <summary>
        /// Becomes true on the first lookup that finds a plugin and stays true, so HasPlugin is
        /// only meaningful after GetIBarcodeScanBeforePlugin has been called.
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

        public static IBarcodeScanBeforePlugin GetIBarcodeScanBeforePlugin()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            // The lookup key is the interface's type name. A found object that doesn't implement
            // the interface becomes null through as and falls through to the default.
            IBarcodeScanBeforePlugin IBarcodeScanBefore = PluginManager.GetPluginFunction(typeof(IBarcodeScanBeforePlugin).Name) as IBarcodeScanBeforePlugin;
            if (IBarcodeScanBefore != null)
            {
                _HasPlugin = true;
                return IBarcodeScanBefore;
            }

            return new BarcodeScanBeforePlugin();
        }
    }

    public class BarcodeScanBeforePlugin : IBarcodeScanBeforePlugin
    {
        object IBarcodeScanBeforePlugin.BarcodeScanBeforePlugin(GridView gridView, PosForm form, BarcodeScan.ScanBeforeEventArgs e, Dictionary<string, object> args)
        {
            return null;
        }
    }
}
