using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;

namespace Torvoza.Vip
{
    /// <summary>
    /// 会员的查询条件：卡号、姓名、手机、会员组（取自 DictGroupData）（tableLayoutPanel1）、发卡日期范围（tableLayoutPanel2）、
    /// 只查有效卡（tableLayoutPanel3），作为查询的条件数据集（ID、Data、CompareType），用户为 UserID。
    /// </summary>
    public class UserVIPFilter : Torvoza.Controls.UserControl
    {
        public readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
        public readonly TableLayoutPanel tableLayoutPanel2 = new TableLayoutPanel { Dock = DockStyle.Bottom, ColumnCount = 4, Height = 30 };
        public readonly TableLayoutPanel tableLayoutPanel3 = new TableLayoutPanel { Dock = DockStyle.Right, ColumnCount = 1, Width = 120 };
        private readonly TextEdit txtVip = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtMobileTel = new TextEdit();
        private readonly ComboBoxEdit cboGroup = new ComboBoxEdit();
        private readonly DateEdit deBegin = new DateEdit();
        private readonly DateEdit deEnd = new DateEdit();
        private readonly CheckEdit chkValid = new CheckEdit { Text = "有效卡" };

        public UserVIPFilter()
        {
            tableLayoutPanel1.Controls.Add(new Label { Text = "卡号" }); tableLayoutPanel1.Controls.Add(txtVip);
            tableLayoutPanel1.Controls.Add(new Label { Text = "姓名" }); tableLayoutPanel1.Controls.Add(txtName);
            tableLayoutPanel1.Controls.Add(new Label { Text = "手机" }); tableLayoutPanel1.Controls.Add(txtMobileTel);
            tableLayoutPanel1.Controls.Add(new Label { Text = "会员组" }); tableLayoutPanel1.Controls.Add(cboGroup);
            tableLayoutPanel2.Controls.Add(new Label { Text = "发卡日期从" }); tableLayoutPanel2.Controls.Add(deBegin);
            tableLayoutPanel2.Controls.Add(new Label { Text = "到" }); tableLayoutPanel2.Controls.Add(deEnd);
            tableLayoutPanel3.Controls.Add(chkValid);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel3);
        }

        /// <summary>
        /// 会员组字典（列 Group）
        /// </summary>
        public DataTable DictGroupData { get; set; }

        public DataSet Filter { get; set; }

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        /// <summary>
        /// 会员组的下拉项取自 DictGroupData
        /// </summary>
        public void SetControl()
        {
            cboGroup.Properties.Items.Clear();
            if (DictGroupData == null) return;
            foreach (DataRow row in DictGroupData.Rows)
                cboGroup.Properties.Items.Add(row[0].ToString().Trim());
        }

        /// <summary>
        /// 输入的条件：卡号、手机、会员组精确匹配，姓名部分匹配。
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            BusinessCommon.AddFilter("__UserNo", UserID ?? Torvoza.Common.GlobalObject.UserID, 0, dt);
            BusinessCommon.AddFilter("VIP", txtVip.Text, 1, dt);
            BusinessCommon.AddFilter("Name", txtName.Text, 0, dt);
            BusinessCommon.AddFilter("MobileTel", txtMobileTel.Text, 1, dt);
            BusinessCommon.AddFilter("Group", cboGroup.Text, 1, dt);
            if (deBegin.EditValue != null) BusinessCommon.AddFilter("BegainDateBegin", deBegin.DateTime.ToShortDateString(), 0, dt);
            if (deEnd.EditValue != null) BusinessCommon.AddFilter("BegainDateEnd", deEnd.DateTime.ToShortDateString(), 0, dt);
            if (chkValid.Checked) BusinessCommon.AddFilter("Valid", "1", 1, dt);
            if (FilterData != null)
                foreach (DataRow row in FilterData.Rows)
                    BusinessCommon.AddFilter(row["ID"].ToString(), row["Data"], FilterData.Columns.Contains("CompareType") ? System.Convert.ToInt32(row["CompareType"]) : 0, dt);
            Filter = ds;
            return ds;
        }
    }
}
