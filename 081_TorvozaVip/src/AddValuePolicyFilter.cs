using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Vip
{
    /// <summary>
    /// 储值政策的查询条件: 单号(BillNo 或输入的部分单号)与单据日期范围, 作为代理 Find 的条件
    /// 数据集(ID、Data、CompareType), 用户为 UserID。
    /// </summary>
    public class AddValuePolicyFilter : Torvoza.Controls.UserControl
    {
        private readonly TextEdit txtAddValuePolicyID = new TextEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();

        public AddValuePolicyFilter()
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
            panel.Controls.Add(new Label { Text = "单号" }); panel.Controls.Add(txtAddValuePolicyID);
            panel.Controls.Add(new Label { Text = "日期从" }); panel.Controls.Add(deBegin);
            panel.Controls.Add(new Label { Text = "到" }); panel.Controls.Add(deEnd);
            Controls.Add(panel);
        }

        /// <summary>设定时只查这一张单(精确匹配), 输入的条件不用</summary>
        public string BillNo { get; set; } = "";

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            if (!string.IsNullOrEmpty(BillNo))
            {
                BusinessCommon.AddFilter("AddValuePolicyID", BillNo, 1, dt);
                return ds;
            }
            BusinessCommon.AddFilter("AddValuePolicyID", txtAddValuePolicyID.Text, 0, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter("AddValuePolicy_DateBegin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter("AddValuePolicy_DateEnd", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (FilterData != null)
                foreach (DataRow row in FilterData.Rows)
                    BusinessCommon.AddFilter(row["ID"].ToString(), row["Data"], FilterData.Columns.Contains("CompareType") ? System.Convert.ToInt32(row["CompareType"]) : 0, dt);
            return ds;
        }
    }
}
