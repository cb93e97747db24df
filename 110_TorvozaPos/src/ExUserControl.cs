using System.Data;

namespace Torvoza.Pos
{
    /// <summary>
    /// 销售界面的扩展控件：插件以基类名 "ExUserControl" 给出其子类（如自提、代发货行的仓库选择），
    /// 销售界面按所选的销售行交给它资料
    /// </summary>
    public class ExUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 所选的销售行；null 表示所选行不需要扩展控件
        /// </summary>
        public virtual void SetData(DataRow row)
        {
        }
    }
}
