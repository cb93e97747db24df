using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyncStockSetting
{
    /// <summary>
    /// 设置时间: the start and end dates that the SKU scale settings take, all rows at once.
    /// </summary>
    public class SetSkuTime : Torvoza.Controls.Form
    {
        private readonly DateEdit dateBegin = new DateEdit { DateTime = DateTime.Today };
        private readonly DateEdit dateEnd = new DateEdit { DateTime = DateTime.Today };

        public SetSkuTime()
        {
            Text = "设置时间";
            ClientSize = new Size(300, 110);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "开始日期", Location = new Point(10, 14), Width = 70 });
            dateBegin.SetBounds(90, 10, 190, 20);
            Controls.Add(new Label { Text = "结束日期", Location = new Point(10, 44), Width = 70 });
            dateEnd.SetBounds(90, 40, 190, 20);
            SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(120, 75) };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(205, 75), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { dateBegin, dateEnd, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        public DateTime BeginDate { get { return dateBegin.DateTime.Date; } }

        public DateTime EndDate { get { return dateEnd.DateTime.Date; } }

        public void Confirm()
        {
            DialogResult = DialogResult.OK;
        }
    }
}
