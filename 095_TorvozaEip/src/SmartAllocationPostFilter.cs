using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 智能配补调结果审核查询条件: 方案编号, 执行日期从/到 and 是否审核, as the filter table of
    /// SmartAllocationPost.FindCount/FindByPageIndex for the session's user.
    /// </summary>
    public class SmartAllocationPostFilter : XtraUserControl
    {
        private readonly TextEdit txtSmartAllocationID = new TextEdit();
        private readonly DateEdit dateBegin = new DateEdit();
        private readonly DateEdit dateEnd = new DateEdit();
        private readonly ComboBoxEdit cboPost = new ComboBoxEdit();

        public SmartAllocationPostFilter()
        {
            int left = 8;
            foreach (var item in new[] { new { Caption = "方案编号", Box = (BaseEdit)txtSmartAllocationID }, new { Caption = "执行日期从", Box = (BaseEdit)dateBegin }, new { Caption = "到", Box = (BaseEdit)dateEnd }, new { Caption = "审核", Box = (BaseEdit)cboPost } })
            {
                Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", item.Caption), Location = new Point(left, 12), AutoSize = true });
                item.Box.Location = new Point(left + 70, 8);
                item.Box.Size = new Size(140, 20);
                Controls.Add(item.Box);
                left += 230;
            }
        }

        /// <summary>
        /// 审核的选项 (全部, 未审核, 已审核); the dates start at today
        /// </summary>
        public void Init()
        {
            cboPost.Properties.Items.Clear();
            cboPost.Properties.Items.AddRange(new object[] { "", "未审核", "已审核" });
            dateBegin.DateTime = dateEnd.DateTime = System.DateTime.Today;
        }

        public DataTable GetFilter()
        {
            DataTable filter = BusinessCommon.GetFilterDataSet().Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, filter);
            BusinessCommon.AddFilter("SmartAllocationID", txtSmartAllocationID.Text.Trim(), 0, filter);
            if (dateBegin.Text != "") BusinessCommon.AddFilter("ExecutionDateBegin", dateBegin.DateTime.ToString("yyyy-MM-dd"), 0, filter);
            if (dateEnd.Text != "") BusinessCommon.AddFilter("ExecutionDateEnd", dateEnd.DateTime.ToString("yyyy-MM-dd"), 0, filter);
            if (cboPost.Text != "") BusinessCommon.AddFilter("Posted", cboPost.Text == "已审核" ? "1" : "0", 0, filter);
            return filter;
        }
    }

    /// <summary>
    /// 调出方的库存及其说明(当前库存, 可用库存); StockData null means no limit (允许负库存)
    /// </summary>
    internal class StockResult
    {
        public DataTable StockData { get; set; }

        public string StockTypeDesc { get; set; }
    }
}
