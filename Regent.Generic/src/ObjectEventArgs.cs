using System;

namespace Regent.Generic
{
    /// <summary>
    /// 事件参数：携带一个对象（如要显示的单号）
    /// </summary>
    public class ObjectEventArgs : EventArgs
    {
        public object ObjectRegent { get; set; }
    }

    /// <summary>
    /// 单据操作（如删除）的事件参数：单号及单号字段名
    /// </summary>
    public class BillOperateEventArgs : EventArgs
    {
        public string BillID { get; set; }

        public string BillIDFieldName { get; set; }
    }
}
