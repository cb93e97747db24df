using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos
{
    /// <summary>
    /// 插件追加的业务提醒：GetAppendData 为业务中心的提醒行，GetAppendDetaulData 装入提醒类型 type 的明细
    /// </summary>
    public interface IAppendAlertData
    {
        DataSet GetAppendData(string shopID, string userID, DateTime endDate, DateTime beginDate, int days, object parameter);

        DataSet GetAppendDetaulData(string shopID, string userID, DateTime beginDate, DateTime endDate, GridView gvDetail, GridView gvModule, Form form, string type, object parameter);
    }

    /// <summary>
    /// 插件追加的提醒明细双击事件
    /// </summary>
    public interface IAppendDoubleClick
    {
        void GetAppendDoubleClick(string shopID, string userID, DateTime beginDate, DateTime endDate, GridView gvDetail, GridView gvModule, Form form, string type, object parameter);
    }
}
