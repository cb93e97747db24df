/*
 * Supplies the hook run after a barcode scan on the retail bill. The factory returns a registered
 * IBarcodeAfterScan plugin when the plugin manager has one, or else a built-in default whose
 * method returns null.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos
{
    /// <summary>
    /// 创建时间：2019年04月24日
    /// </summary>
    /// 这个插件用于条码扫描完成后进行定制化匹配
    /// 输入参数 GoodsId 货号， ColorId 颜色编号， GoodsLong 内长， GoodsSize 尺码， Barcode 条码
    /// form 零售单的FormPos窗体，dr行信息
    /// 返回值 True 继续下张处理 False 不继续下张处理
    public class BarcodeAfterScanFactory
    {
        /// <summary>
        /// Only GetIBarcodeAfterScan sets this, only to true, and never resets it. HasPlugin
        /// therefore reads false until that method has run and found a plugin.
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

        public static IBarcodeAfterScan GetIBarcodeAfterScan()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            IBarcodeAfterScan IBarcodeScanBefore = PluginManager.GetPluginFunction(typeof(IBarcodeAfterScan).Name) as IBarcodeAfterScan;
            if (IBarcodeScanBefore != null)
            {
                _HasPlugin = true;
                return IBarcodeScanBefore;
            }

            return new BarcodeAfterScan();
        }
    }

    public class BarcodeAfterScan : IBarcodeAfterScan
    {
        object IBarcodeAfterScan.BarcodeAfterScan(DataRow dr, GridView gridView, Form form, Dictionary<string, object> args)
        {
            return null;
        }
    }
}
