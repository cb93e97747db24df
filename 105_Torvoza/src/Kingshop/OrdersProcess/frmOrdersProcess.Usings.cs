using System.Windows.Forms;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Safe;
using Torvoza.Report.Common;
using Torvoza.DevGridEx;
using System.Web;
using Torvoza.Report.Agent;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.TaoBaoSafe;
using Torvoza.Kingshop.Agent;
using PluginManager;
using DevExpress.XtraGrid;
using System.Security.Cryptography;
using Torvoza.Controls;

namespace Torvoza.Kingshop.OrdersProcess
{
	public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin
	{
		

	}
}
