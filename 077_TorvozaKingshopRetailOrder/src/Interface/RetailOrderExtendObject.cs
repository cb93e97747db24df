using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Kingshop.RetailOrder.Interface
{
    /// <summary>
    /// 零售订单三方扩展接口: a plug-in derives from it; the order form finds it by this class's name.
    /// </summary>
    public class RetailOrderExtendObject
    {
        /// <summary>The order form that calls the extension.</summary>
        public virtual Form Form { get; set; }

        /// <summary>
        /// 导入订单校验后: sees the imported rows that passed the checks before they are saved; a
        /// non-empty message stops the import.
        /// </summary>
        public virtual string ImportRetailOrderAfterCheck(DataTable data, Dictionary<string, object> parameters)
        {
            return null;
        }
    }
}
