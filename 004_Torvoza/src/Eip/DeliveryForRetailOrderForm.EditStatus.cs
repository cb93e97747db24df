/*
 * Declares EditStatus, the set of edit states for DeliveryForRetailOrderForm, as a nested enum
 * with explicitly numbered members.
 */
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Kingshop.JDSafe;
using Torvoza.KingShop.BLL;
using Regent.LocalBusiness;

using Torvoza.ReportManager;

namespace Torvoza.Eip
{
    public partial class DeliveryForRetailOrderForm : Torvoza.Controls.Form
    {
        #region 参数设置
        /// <summary>
        /// Each member has an explicit value from 0 to 5, so its integer stays the same even if
        /// members are later reordered or new ones are inserted between them.
        /// </summary>
        public enum EditStatus
        {
            Browse = 0,
            New = 1,
            Modify = 2,
            Delivery = 3,
            Process = 4,
            NoProcess = 5
        }
        #endregion
    }
}
