/*
 * Resolves the stock check run at payment. It returns a registered ICheckStockWhenPay plugin, or
 * else a default that asks the POS form whether stock is sufficient and returns the answer as a
 * boxed bool.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 使用库存检查插件
    /// 时间：2016年06月01日
    /// </summary>
    public class CheckStockWhenPayFactory
    {
        /// <summary>
        /// Set true once a lookup finds a plugin, and never reset.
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

        public static ICheckStockWhenPay GetICheckStockWhenPay()
        {
            PluginManager.PluginManager PluginManager = new PluginManager.PluginManager();
            ICheckStockWhenPay ICheckStockWhenPay = PluginManager.GetPluginFunction(typeof(ICheckStockWhenPay).Name) as ICheckStockWhenPay;
            if (ICheckStockWhenPay != null)
            {
                _HasPlugin = true;
                return ICheckStockWhenPay;
            }

            return new CheckStockWhenPay();
        }
    }

    public class CheckStockWhenPay : ICheckStockWhenPay
    {
        object ICheckStockWhenPay.CheckStockWhenPay(GridView gridView, PosForm form, Dictionary<string, object> args)
        {
            //退款的时候也需要判断库存
            if (form._DsReturnByBill == null || ConvertService.ConvertToInt(form._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) != 0)
            {
                // Reached when no return-by-bill data is loaded, or when its first Check row has a
                // ReturnType other than 0. With ReturnType 0, the method returns true without any
                // stock check.
                if (!form.IsSaleType())
                {
                    // Only a failed form check gives false; every other path returns true.
                    if (!form.CheckStockWhenPay())
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
