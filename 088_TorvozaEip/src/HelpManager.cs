using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 单据快捷键: a bill form answers its shortcut keys (F7 the goods inputer, F8 the detail's
    /// lower panel, F11 barcode or goods number) in its own KeyDown, so the form must see each key
    /// before the control that has the focus.
    /// </summary>
    public class HelpManager
    {
        private readonly Form _Form;

        public HelpManager(Form form)
        {
            _Form = form;
        }

        /// <summary>
        /// Lets the form take the keys first. The bill forms pass false; what true asks for is
        /// named by no caller.
        /// </summary>
        public void InitBillShortcut(bool isDictionary)
        {
            _Form.KeyPreview = true;
        }
    }
}
