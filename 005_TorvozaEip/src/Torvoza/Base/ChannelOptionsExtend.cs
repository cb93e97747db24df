/*
 * Base class of overridable hooks that all return null unless a derived class overrides them; the
 * ChannelOptions property is settable but never read here.
 */
using System.Collections.Generic;

namespace Torvoza.Base
{
    /// <summary>
    /// 渠道选择属性筛选工具
    /// </summary>
    public class ChannelOptionsExtend
    {
        public ChannelOptions ChannelOptionsObject { get; set; }
        /// <summary>
        /// Ignores the options table and dictionary; an override can return its own data.
        /// </summary>
        public virtual object InitDataExtend(System.Data.DataTable _options, Dictionary<string, object> data)
        {
            return null;
        }
        public virtual object ConvertDataExtend(string name, string newValue, Dictionary<string, object> data)
        {
            return null;
        }
        /// <summary>
        /// Ignores the tree node and combo box editor and returns null.
        /// </summary>
        public virtual object FocusedNodeChanged(DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1, Dictionary<string, object> data)
        {
            return null;
        }
    }
}
