using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Eip;

namespace Torvoza.Base
{
    /// <summary>
    /// 公司资料的查询条件：公司编号、名称、录入日期，作为代理 Find 的条件数据集（ID、Data、CompareType）。
    /// </summary>
    public class CompanyFilter : XtraUserControl
    {
        private readonly TextEdit txtOrganizationID = new TextEdit();
        private readonly TextEdit txtOrganization = new TextEdit();
        private readonly DateEdit dateInput = new DateEdit();

        /// <summary>
        /// 调用方附加的固定条件（ID、Data、CompareType），查询时一并带上
        /// </summary>
        public DataTable dtFilter { get; set; }

        public CompanyFilter()
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6 };
            panel.Controls.Add(new Label { Text = "编号" }); panel.Controls.Add(txtOrganizationID);
            panel.Controls.Add(new Label { Text = "名称" }); panel.Controls.Add(txtOrganization);
            panel.Controls.Add(new Label { Text = "录入日期" }); panel.Controls.Add(dateInput);
            Controls.Add(panel);
        }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, 0, filter);
            BusinessCommon.AddFilter("OrganizationID", txtOrganizationID.Text, 0, filter);
            BusinessCommon.AddFilter("Organization", txtOrganization.Text, 0, filter);
            if (dateInput.Text != "") BusinessCommon.AddFilter("Input_Date", dateInput.DateTime, filter);
            if (dtFilter != null)
                foreach (DataRow row in dtFilter.Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], dtFilter.Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }
    }
}
