using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Common
{
    public partial class GenericCommon
    {
        /// <summary>
        /// SetControlStatus，例外控件以列表给出
        /// </summary>
        public static void SetControlStatus(Control.ControlCollection Controls, bool editAbled, IEnumerable<Control> noHandle)
        {
            SetControlStatus(Controls, editAbled, noHandle == null ? null : noHandle.ToArray());
        }
    }
}
