using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 促销规则的查询条件：单号、日期起止、描述；Type 为规则类别（如 1 代用券、2 电子折扣券）
    /// </summary>
    public class PromoFilter : XtraUserControl
    {
        private readonly TextEdit txtBillID = new TextEdit { Name = "txtBillID" };
        private readonly DateEdit dateBegin = new DateEdit { Name = "dateBegin" };
        private readonly DateEdit dateEnd = new DateEdit { Name = "dateEnd" };
        private readonly TextEdit txtDescription = new TextEdit { Name = "txtDescription" };

        public PromoFilter()
        {
            string[] captions = { "单号", "日期从", "日期到", "描述" };
            Control[] editors = { txtBillID, dateBegin, dateEnd, txtDescription };
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 4 + (i % 2) * 220, y = 4 + (i / 2) * 28;
                Controls.Add(new LabelControl { Text = captions[i], Location = new Point(x, y + 3), AutoSize = true });
                editors[i].Location = new Point(x + 50, y);
                editors[i].Width = 150;
                Controls.Add(editors[i]);
            }
        }

        /// <summary>
        /// 调用方附加的条件（ID、Data、CompareType），查询时一并带上
        /// </summary>
        public DataSet FilterData { get; set; }

        public string ModuleID { get; set; }

        /// <summary>
        /// 规则类别
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 查询人；为空时取当前用户
        /// </summary>
        public string UserID { get; set; }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", string.IsNullOrEmpty(UserID) ? GlobalObject.UserID : UserID, 0, filter);
            BusinessCommon.AddFilter("TicketRuleType", Type ?? "", 0, filter);
            BusinessCommon.AddFilter("TicketRuleID", txtBillID.Text.Trim(), 0, filter);
            if (dateBegin.Text != "") BusinessCommon.AddFilter("TicketRule_DateBegin", dateBegin.DateTime.Date, filter);
            if (dateEnd.Text != "") BusinessCommon.AddFilter("TicketRule_DateEnd", dateEnd.DateTime.Date, filter);
            BusinessCommon.AddFilter("Description", txtDescription.Text.Trim(), 0, filter);
            if (FilterData != null && FilterData.Tables.Count > 0)
                foreach (DataRow row in FilterData.Tables[0].Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], FilterData.Tables[0].Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }
    }
}
