using System.Collections.Generic;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 下拉选字典类型管理：窗体将常用的字典下拉控件与其字典类型登记到一个容器中
    /// </summary>
    public class DictControlManager
    {
        private readonly Dictionary<Control, string> _DictTypes = new Dictionary<Control, string>();

        /// <summary>
        /// 登记控件所用的字典类型（如 ProblemCharacter），同一控件再登记时改为新的类型
        /// </summary>
        public void Add(Control control, string dictType)
        {
            _DictTypes[control] = dictType;
        }
    }
}
