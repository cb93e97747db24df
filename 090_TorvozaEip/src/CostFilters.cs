using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 成本户口查询条件：成本户口编号、简称
    /// </summary>
    public class CostAccountFilter : XtraUserControl
    {
        protected readonly TextEdit txtCostAccountNo = new TextEdit();
        protected readonly TextEdit txtAbbrev = new TextEdit();

        /// <summary>
        /// 调用方附加的固定条件(ID、Data、CompareType)，查询时一并带上
        /// </summary>
        public DataTable dtFilter { get; set; }

        public CostAccountFilter()
        {
            AddEditors(new[] { "成本户口编号", "简称" }, new Control[] { txtCostAccountNo, txtAbbrev });
        }

        protected void AddEditors(string[] captions, Control[] editors)
        {
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 4 + (i % 3) * 220, y = 4 + (i / 3) * 26;
                Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", captions[i]), Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                editors[i].Location = new System.Drawing.Point(x + 80, y);
                editors[i].Width = 130;
                Controls.Add(editors[i]);
            }
        }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, 0, filter);
            AddConditions(filter);
            if (dtFilter != null)
                foreach (DataRow row in dtFilter.Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], dtFilter.Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }

        protected virtual void AddConditions(DataTable filter)
        {
            BusinessCommon.AddFilter("CostAccountNo", txtCostAccountNo.Text, 0, filter);
            BusinessCommon.AddFilter("Abbrev", txtAbbrev.Text, 0, filter);
        }
    }

    /// <summary>
    /// 成本结存查询条件：编号、手工单号、成本户口、结存日期起止
    /// </summary>
    public class HCostFilter : CostAccountFilter
    {
        private readonly TextEdit txtID = new TextEdit();
        private readonly TextEdit txtManualID = new TextEdit();
        private readonly DateEdit dateBegin = new DateEdit();
        private readonly DateEdit dateEnd = new DateEdit();

        public HCostFilter()
        {
            Controls.Clear();
            AddEditors(new[] { "编号", "手工单号", "成本户口编号", "结存日期从", "结存日期到" }, new Control[] { txtID, txtManualID, txtCostAccountNo, dateBegin, dateEnd });
        }

        protected override void AddConditions(DataTable filter)
        {
            BusinessCommon.AddFilter("ID", txtID.Text, 0, filter);
            BusinessCommon.AddFilter("Manual_ID", txtManualID.Text, 0, filter);
            BusinessCommon.AddFilter("CostAccountNo", txtCostAccountNo.Text, 0, filter);
            if (dateBegin.Text != "") BusinessCommon.AddFilter("HCostDateBegin", dateBegin.DateTime, filter);
            if (dateEnd.Text != "") BusinessCommon.AddFilter("HCostDateEnd", dateEnd.DateTime, filter);
        }
    }
}
