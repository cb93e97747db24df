/*
 * Gives subclasses an overridable hook: a virtual Form property and a virtual method that takes
 * two shop strings, a batch flag, a DataSet and a dictionary.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺申请横向拨款(调出)扩展
    /// </summary>
    public class ShopApplyOutExtendObject
    {
        /// <summary>
        /// 窗体
        /// </summary>
        public virtual Form Form { get; set; }

        /// <summary>
        /// 服装店不检查额度
        /// </summary>
        public virtual object NoCheckCreditExtend(string strToutShop, string strTinShop, bool isBatch, DataSet DsMain, Dictionary<string, object> DictExpand)
        {
            // The base version ignores every argument and returns null, so any other result has to
            // come from an override.
            return null;
        }
    }
}
