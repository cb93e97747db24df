// Written: the arguments of BusinessCenterForm.OpenFormByType, built by its OnOpenFormByType.
using System;

namespace Torvoza.Eip
{
    public class OpenFormByTypeEventArgs : EventArgs
    {
        /// <summary>
        /// 要打开的窗体类型
        /// </summary>
        public Type FormType { get; set; }
        /// <summary>
        /// 已打开时是否另开一个
        /// </summary>
        public bool IsOpenNewForm { get; set; }
        public string Caption { get; set; }
    }
}
