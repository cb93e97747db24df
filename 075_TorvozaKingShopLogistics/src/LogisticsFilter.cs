using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Kingshop.Logistics
{
    /// <summary>
    /// 快递公司查询条件: 快递公司编号 and 快递公司名称, as the filter set that KS2_Logistics.Find takes.
    /// </summary>
    public class LogisticsFilter : XtraUserControl
    {
        private readonly TextEdit txtLogisticsID = new TextEdit();
        private readonly TextEdit txtLogisticsName = new TextEdit();

        public LogisticsFilter()
        {
            Label lblID = new Label { Text = "快递公司编号", AutoSize = true, Location = new Point(8, 12) };
            Label lblName = new Label { Text = "快递公司名称", AutoSize = true, Location = new Point(280, 12) };
            txtLogisticsID.Location = new Point(90, 8);
            txtLogisticsID.Size = new Size(170, 20);
            txtLogisticsName.Location = new Point(362, 8);
            txtLogisticsName.Size = new Size(170, 20);
            Controls.AddRange(new Control[] { lblID, txtLogisticsID, lblName, txtLogisticsName });
        }

        /// <summary>
        /// 过滤条件: each non-empty box is one row (ID, Data, CompareType 0)
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("LogisticsID", txtLogisticsID.Text, 0, ds.Tables[0]);
            BusinessCommon.AddFilter("LogisticsName", txtLogisticsName.Text, 0, ds.Tables[0]);
            return ds;
        }
    }
}
