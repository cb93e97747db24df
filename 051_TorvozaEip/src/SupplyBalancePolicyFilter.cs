using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 供应商结算政策的查询条件：单号、供应商、店铺（只查用户有权限的）
    /// </summary>
    public class SupplyBalancePolicyFilter : XtraUserControl
    {
        private readonly TextEdit txtBillID = new TextEdit();
        private readonly TextEdit txtSupplyNo = new TextEdit();
        private readonly TextEdit txtCustomerID = new TextEdit();

        public SupplyBalancePolicyFilter()
        {
            PolicyFilterLayout.Add(this, new string[] { "单号", "供应商", "店铺" }, new Control[] { txtBillID, txtSupplyNo, txtCustomerID });
        }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, 0, filter);
            BusinessCommon.AddFilter("SupplyBalancePolicyID", txtBillID.Text.Trim(), 0, filter);
            BusinessCommon.AddFilter("Supply_No", txtSupplyNo.Text.Trim(), 0, filter);
            BusinessCommon.AddFilter("Customer_ID", txtCustomerID.Text.Trim(), 0, filter);
            return dsFilter;
        }
    }

    /// <summary>
    /// 供应商活动结算政策的查询条件：单号、日期起止、供应商（只查用户有权限的）
    /// </summary>
    public class SupplyActiveBalancePolicyFilter : XtraUserControl
    {
        private readonly TextEdit txtBillID = new TextEdit();
        private readonly DateEdit dateBegin = new DateEdit();
        private readonly DateEdit dateEnd = new DateEdit();
        private readonly TextEdit txtSupplyNo = new TextEdit();

        public SupplyActiveBalancePolicyFilter()
        {
            PolicyFilterLayout.Add(this, new string[] { "单号", "日期从", "日期到", "供应商" }, new Control[] { txtBillID, dateBegin, dateEnd, txtSupplyNo });
        }

        /// <summary>
        /// 调用方附加的条件（ID、Data、CompareType），查询时一并带上
        /// </summary>
        public DataSet FilterData { get; set; }

        public string ModuleID { get; set; }

        /// <summary>
        /// 查询人；为空时取当前用户
        /// </summary>
        public string UserID { get; set; }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", string.IsNullOrEmpty(UserID) ? GlobalObject.UserID : UserID, 0, filter);
            BusinessCommon.AddFilter("SupplyActiveBalancePolicyID", txtBillID.Text.Trim(), 0, filter);
            if (dateBegin.Text != "") BusinessCommon.AddFilter("SupplyActiveBalancePolicy_DateBegin", dateBegin.DateTime.Date, filter);
            if (dateEnd.Text != "") BusinessCommon.AddFilter("SupplyActiveBalancePolicy_DateEnd", dateEnd.DateTime.Date, filter);
            BusinessCommon.AddFilter("Supply_No", txtSupplyNo.Text.Trim(), 0, filter);
            if (FilterData != null && FilterData.Tables.Count > 0)
                foreach (DataRow row in FilterData.Tables[0].Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], FilterData.Tables[0].Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }
    }

    internal static class PolicyFilterLayout
    {
        /// <summary>
        /// 标签与输入框按每行四组排列
        /// </summary>
        public static void Add(Control parent, string[] captions, Control[] editors)
        {
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 4 + (i % 4) * 170, y = 4 + (i / 4) * 26;
                parent.Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                editors[i].Location = new System.Drawing.Point(x + 50, y);
                editors[i].Width = 110;
                parent.Controls.Add(editors[i]);
            }
        }
    }
}
