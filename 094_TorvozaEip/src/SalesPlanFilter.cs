using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 销售计划查询条件：单号、模板、计划方式、日期起止、店铺编号与名称（只查用户有权限的店铺）
    /// </summary>
    public class SalesPlanFilter : XtraUserControl
    {
        private readonly TextEdit txtSalesPlanID = new TextEdit();
        private readonly TextEdit txtTempletName = new TextEdit();
        private readonly TextEdit txtPlanMode = new TextEdit();
        private readonly DateEdit datePlanBegin = new DateEdit();
        private readonly DateEdit datePlanEnd = new DateEdit();
        private readonly TextEdit txtCustomerID = new TextEdit();
        private readonly TextEdit txtCustomerNa = new TextEdit();

        /// <summary>
        /// 调用方附加的固定条件(ID、Data、CompareType)，查询时一并带上
        /// </summary>
        public DataTable FilterTable { get; set; }

        public SalesPlanFilter()
        {
            string[] captions = { "单号", "模板", "计划方式", "日期从", "日期到", "店铺编号", "店铺名称" };
            Control[] editors = { txtSalesPlanID, txtTempletName, txtPlanMode, datePlanBegin, datePlanEnd, txtCustomerID, txtCustomerNa };
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 4 + (i % 4) * 158, y = 2 + (i / 4) * 24;
                Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("FormSalesPlan", "", captions[i]), Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                editors[i].Location = new System.Drawing.Point(x + 56, y);
                editors[i].Width = 96;
                Controls.Add(editors[i]);
            }
        }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, 0, filter);
            BusinessCommon.AddFilter("SalesPlanID", txtSalesPlanID.Text, 0, filter);
            BusinessCommon.AddFilter("TempletName", txtTempletName.Text, 0, filter);
            BusinessCommon.AddFilter("PlanMode", txtPlanMode.Text, 0, filter);
            if (datePlanBegin.Text != "") BusinessCommon.AddFilter("Plan_DateBegin", datePlanBegin.DateTime, filter);
            if (datePlanEnd.Text != "") BusinessCommon.AddFilter("Plan_DateEnd", datePlanEnd.DateTime, filter);
            BusinessCommon.AddFilter("Customer_ID", txtCustomerID.Text, 0, filter);
            BusinessCommon.AddFilter("Customer_Na", txtCustomerNa.Text, 0, filter);
            if (FilterTable != null)
                foreach (DataRow row in FilterTable.Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], FilterTable.Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }
    }
}
