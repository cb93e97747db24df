// Written: the plug-in interface that adds alert rows to the business centre's list (010) and
// fills the alert finder's grids for an alert type it has no case for (027's FormFind). The first
// commit calls it and holds no definition; plug-ins implementing it are found by PluginManager.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos.PosAlert
{
    public interface IAppendAlertData
    {
        /// <summary>
        /// 追加待办业务：与 Warning.GetBusinessWarening 同参数，返回首表同列（ItemKey, ItemName, BillCount, Quantity）
        /// </summary>
        DataSet GetAppendData(string shopID, string userID, DateTime beginDate, DateTime endDate, int days, object args);

        /// <summary>
        /// 待办业务明细：由插件填充单据及明细列表
        /// </summary>
        DataSet GetAppendDetaulData(string shopID, string userID, DateTime beginDate, DateTime endDate, GridView gvBill, GridView gvDetail, Form form, string type, object args);
    }
}
