using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Vip
{
    /// <summary>
    /// 会员积分兑换的查询条件：兑换单号、会员、兑换日期范围、审核状态，作为代理 Find 的条件
    /// 数据集（ID、Data、CompareType），用户为 UserID。
    /// </summary>
    public class VipIntegralExchangeFilter : Torvoza.Controls.UserControl
    {
        private readonly TextEdit txtTokenCoilID = new TextEdit();
        private readonly TextEdit txtVip = new TextEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly ComboBoxEdit cboPosted = new ComboBoxEdit();

        public VipIntegralExchangeFilter()
        {
            cboPosted.Properties.Items.AddRange(new object[] { "全部", "已审核", "未审核" });
            cboPosted.SelectedIndex = 0;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
            panel.Controls.Add(new Label { Text = "单号" }); panel.Controls.Add(txtTokenCoilID);
            panel.Controls.Add(new Label { Text = "会员" }); panel.Controls.Add(txtVip);
            panel.Controls.Add(new Label { Text = "审核" }); panel.Controls.Add(cboPosted);
            panel.Controls.Add(new Label { Text = "日期从" }); panel.Controls.Add(deBegin);
            panel.Controls.Add(new Label { Text = "到" }); panel.Controls.Add(deEnd);
            Controls.Add(panel);
        }

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        /// <summary>
        /// 输入的条件：单号部分匹配，会员精确匹配。
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            BusinessCommon.AddFilter("TokenCoilID", txtTokenCoilID.Text, 0, dt);
            BusinessCommon.AddFilter("VIP", txtVip.Text, 1, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter("ExchangeDateBegin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter("ExchangeDateEnd", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (cboPosted.SelectedIndex > 0) BusinessCommon.AddFilter("Posted", cboPosted.SelectedIndex == 1 ? "1" : "0", 1, dt);
            if (FilterData != null)
                foreach (DataRow row in FilterData.Rows)
                    BusinessCommon.AddFilter(row["ID"].ToString(), row["Data"], FilterData.Columns.Contains("CompareType") ? System.Convert.ToInt32(row["CompareType"]) : 0, dt);
            return ds;
        }
    }
}
