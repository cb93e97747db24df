using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 渠道调价的查询条件：调价单号、渠道、调价日期范围、审核状态，作为列表查询的条件数据集（ID、Data、CompareType），
    /// 用户为 UserID。
    /// </summary>
    public class AdjustPriceFilter : Torvoza.Controls.UserControl
    {
        private readonly TextEdit txtAdjustNo = new TextEdit();
        private readonly TextEdit txtCustomerID = new TextEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly ComboBoxEdit cboPosted = new ComboBoxEdit();

        public AdjustPriceFilter()
        {
            cboPosted.Properties.Items.AddRange(new object[] { "全部", "已审核", "未审核" });
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
            panel.Controls.Add(new Label { Text = "单号" }); panel.Controls.Add(txtAdjustNo);
            panel.Controls.Add(new Label { Text = "渠道" }); panel.Controls.Add(txtCustomerID);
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
        /// 条件回到初始：全部状态，不限单号、渠道和日期
        /// </summary>
        public void Initialize()
        {
            txtAdjustNo.Text = txtCustomerID.Text = "";
            deBegin.EditValue = deEnd.EditValue = null;
            cboPosted.SelectedIndex = 0;
        }

        /// <summary>
        /// 输入的条件：单号部分匹配，渠道精确匹配。
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            BusinessCommon.AddFilter("AdjustNo", txtAdjustNo.Text, 0, dt);
            BusinessCommon.AddFilter("Customer_ID", txtCustomerID.Text, 1, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter("Adjust_DateBegin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter("Adjust_DateEnd", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (cboPosted.SelectedIndex > 0) BusinessCommon.AddFilter("Posted", cboPosted.SelectedIndex == 1 ? "1" : "0", 1, dt);
            if (FilterData != null)
                foreach (DataRow row in FilterData.Rows)
                    BusinessCommon.AddFilter(row["ID"].ToString(), row["Data"], FilterData.Columns.Contains("CompareType") ? System.Convert.ToInt32(row["CompareType"]) : 0, dt);
            return ds;
        }
    }
}
