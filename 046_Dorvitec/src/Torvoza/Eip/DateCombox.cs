using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 导入时一个渠道有多组生效/失效日期：列出各组（生效日期 ~ 失效日期），选中的一组的位置为 SelectIndex
    /// </summary>
    public class DateCombox : XtraForm
    {
        private readonly ComboBoxEdit cboDate = new ComboBoxEdit();

        public int SelectIndex { get; private set; }

        public DateCombox(DataTable dtDate)
        {
            Text = "选择日期";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            cboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            foreach (DataRow row in dtDate.Rows)
                cboDate.Properties.Items.Add(Convert.ToDateTime(row["TakeEffectDt"]).ToShortDateString() + " ~ " + Convert.ToDateTime(row["LapseDate"]).ToShortDateString());
            cboDate.SelectedIndex = 0;
            cboDate.SetBounds(12, 12, 296, 20);
            SimpleButton btnOK = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK };
            btnOK.SetBounds(233, 52, 75, 25);
            btnOK.Click += delegate { SelectIndex = Math.Max(cboDate.SelectedIndex, 0); };
            Controls.Add(cboDate);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
