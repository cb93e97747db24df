/*
 * XtraUserControl subclass whose constructor only runs designer setup: a components container and
 * font-based scaling.
 */
#region using directives

using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace Torvoza.Controls {
    public partial class UserControl : XtraUserControl {
        #region Constructor and Destructor
        public UserControl() {
            InitializeComponent();
        }
        #endregion
    }
}
