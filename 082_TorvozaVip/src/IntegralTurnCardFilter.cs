using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Vip
{
    /// <summary>
    /// 积分转卡单的查询条件：单号、手工单号、转出卡、转入卡、日期范围、审核状态，作为代理 Find 的
    /// 条件表（ID、Data、CompareType），用户为 UserID。
    /// </summary>
    public class IntegralTurnCardFilter : Torvoza.Controls.UserControl
    {
        private readonly TextEdit txtBillID = new TextEdit();
        private readonly TextEdit txtManualID = new TextEdit();
        private readonly TextEdit txtTurnOutCard = new TextEdit();
        private readonly TextEdit txtTurnInCard = new TextEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly ComboBoxEdit cboPosted = new ComboBoxEdit();

        public IntegralTurnCardFilter()
        {
            cboPosted.Properties.Items.AddRange(new object[] { "全部", "已审核", "未审核" });
            cboPosted.SelectedIndex = 0;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 8 };
            panel.Controls.Add(new Label { Text = "单号" }); panel.Controls.Add(txtBillID);
            panel.Controls.Add(new Label { Text = "手工单号" }); panel.Controls.Add(txtManualID);
            panel.Controls.Add(new Label { Text = "转出卡" }); panel.Controls.Add(txtTurnOutCard);
            panel.Controls.Add(new Label { Text = "转入卡" }); panel.Controls.Add(txtTurnInCard);
            panel.Controls.Add(new Label { Text = "日期从" }); panel.Controls.Add(deBegin);
            panel.Controls.Add(new Label { Text = "到" }); panel.Controls.Add(deEnd);
            panel.Controls.Add(new Label { Text = "审核" }); panel.Controls.Add(cboPosted);
            Controls.Add(panel);
        }

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        /// <summary>
        /// 输入的条件：单号部分匹配，卡号精确匹配。
        /// </summary>
        public DataTable GetFilter()
        {
            DataTable dt = BusinessCommon.GetFilterDataSet().Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            BusinessCommon.AddFilter("IntegralTurnCardID", txtBillID.Text, 0, dt);
            BusinessCommon.AddFilter("Manual_Id", txtManualID.Text, 0, dt);
            BusinessCommon.AddFilter("TurnOutCard", txtTurnOutCard.Text, 1, dt);
            BusinessCommon.AddFilter("TurnInCard", txtTurnInCard.Text, 1, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter("IntegralTurnCard_DateBegin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter("IntegralTurnCard_DateEnd", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (cboPosted.SelectedIndex > 0) BusinessCommon.AddFilter("Posted", cboPosted.SelectedIndex == 1 ? "1" : "0", 1, dt);
            if (FilterData != null)
                foreach (DataRow row in FilterData.Rows)
                    BusinessCommon.AddFilter(row["ID"].ToString(), row["Data"], FilterData.Columns.Contains("CompareType") ? System.Convert.ToInt32(row["CompareType"]) : 0, dt);
            return dt;
        }
    }
}
