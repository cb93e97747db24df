using System.Windows.Forms;
using Torvoza.Common.GenericCommon;
using Torvoza.Kingshop.Common;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.BusinessCommon;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.RetailExchange;
using DevExpress.XtraGrid.Columns;
using RegentLibGeneric;
using Torvoza.Kingshop.Exchange;
using Torvoza.Fgs.Agent;
using RegentLibGenericBusiness;
using Torvoza.Eip.LanguageManager;
using Torvoza.Kingshop.Safe;
using DevGridEx.Enums;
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
using Torvoza.Eip.AccessRightManager;
using Torvoza.Eip.SchemeManager;
using RegentLibWindows;
using Torvoza.Kingshop.CustomService.ServiceControl;
using PluginManager;
using DevExpress.XtraGrid;
using System.Security.Cryptography;
using Torvoza.Kingshop.RetailOrder.EqueCloudPrint;
using Torvoza.Kingshop.RetailOrder.DirectCloudPrint;
using Torvoza.KuaiChuKouMongoApi;
using Torvoza.Kingshop.GoodsPreference;
using Torvoza.Controls;
using Torvoza.Eip.LanguageManager.Controls;

namespace Torvoza.Kingshop.OrdersProcess
{
	public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin
	{
		

	}
}
