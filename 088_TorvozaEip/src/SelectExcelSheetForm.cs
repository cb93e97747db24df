using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 导入 Excel 前输入要读取的工作表名称
    /// </summary>
    public class SelectExcelSheetForm : XtraForm
    {
        private readonly TextBox txtSheetName = new TextBox();

        public SelectExcelSheetForm()
        {
            Text = "选择工作表";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 90);

            Label label = new Label { Text = "工作表名称:", Location = new Point(12, 15), AutoSize = true };
            txtSheetName.Text = "Sheet1";
            txtSheetName.Location = new Point(100, 12);
            txtSheetName.Width = 185;
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(120, 52) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(205, 52) };

            Controls.AddRange(new Control[] { label, txtSheetName, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// 输入的工作表名称
        /// </summary>
        public string SheetName
        {
            get { return txtSheetName.Text.Trim(); }
            set { txtSheetName.Text = value; }
        }
    }
}
