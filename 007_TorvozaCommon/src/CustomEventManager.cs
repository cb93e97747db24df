/*
 * Raises two static, process-wide events: one with an empty EventArgs and one whose
 * CommonEventArgs carries a caller-supplied object. Subscribers attach to the static events
 * directly, and each On method invokes its event only if a handler is attached.
 */
using System;

namespace Torvoza.Common
{
    /// <summary>
    /// 自定义事件控制
    /// </summary>
    public class CustomEventManager
    {

        public static event EventHandler<EventArgs> ShowGoodsPicture;

        public static void OnShowGoodsPicture()
        {
            // Copying the delegate to a local before the null check means the list that was
            // checked is the one invoked, even if handlers are removed meanwhile.
            EventHandler<EventArgs> evtHandler = ShowGoodsPicture;
            EventArgs eArgs = new EventArgs();
            if (evtHandler != null)
            {
                evtHandler(null, eArgs);
            }
        }


        public static event EventHandler<CommonEventArgs> MainFormStatusChanged;
        /// <summary>
        /// 主菜单状态改变事件
        /// </summary>
        public static void OnMainStatusChanged(object eventArgsValue)
        {
            if (MainFormStatusChanged != null)
            {
                CommonEventArgs args = new CommonEventArgs();
                args.ObjectValue = eventArgsValue;
         
                // The sender is a fresh GlobalObject on every raise, not the caller.
                MainFormStatusChanged(new GlobalObject(), args);
            }
        }
    }

}
