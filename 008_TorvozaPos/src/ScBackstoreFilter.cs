using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Pos
{
    /// <summary>
    /// 维修退仓的查询条件: bill number, channel, date range and posted state, as the filter DataSet
    /// (ID, Data, CompareType) that the agent's Find takes, for the user in UserID; 023's apply filter asks the same
    /// under its bill's field names.
    /// </summary>
    public class ScBackstoreFilter : Torvoza.Controls.UserControl
    {
        private readonly TextEdit txtBillID = new TextEdit();
        private readonly TextEdit txtCustomer = new TextEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly ComboBoxEdit cboPosted = new ComboBoxEdit();
        private readonly string _BillIDField;
        private readonly string _DateField;

        public ScBackstoreFilter() : this("BackID", "Back_Date")
        {
        }

        /// <param name="billIDField">the bill number's filter ID</param>
        /// <param name="dateField">the bill date's filter ID, before Begin and End</param>
        protected ScBackstoreFilter(string billIDField, string dateField)
        {
            _BillIDField = billIDField;
            _DateField = dateField;
            cboPosted.Properties.Items.AddRange(new object[] { "全部", "已审核", "未审核" });
            cboPosted.SelectedIndex = 0;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
            panel.Controls.Add(new Label { Text = "单号" }); panel.Controls.Add(txtBillID);
            panel.Controls.Add(new Label { Text = "渠道" }); panel.Controls.Add(txtCustomer);
            panel.Controls.Add(new Label { Text = "日期从" }); panel.Controls.Add(deBegin);
            panel.Controls.Add(new Label { Text = "到" }); panel.Controls.Add(deEnd);
            panel.Controls.Add(new Label { Text = "审核" }); panel.Controls.Add(cboPosted);
            Controls.Add(panel);
        }

        public DataTable FilterData { get; set; }

        public DataTable FilterTable { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        /// <summary>
        /// The conditions entered; the number matches in part, the channel exactly.
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            BusinessCommon.AddFilter(_BillIDField, txtBillID.Text, 0, dt);
            BusinessCommon.AddFilter("Customer_ID", txtCustomer.Text, 1, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter(_DateField + "Begin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter(_DateField + "End", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (cboPosted.SelectedIndex > 0) BusinessCommon.AddFilter("Posted", cboPosted.SelectedIndex == 1 ? "1" : "0", 1, dt);
            return ds;
        }
    }
}
