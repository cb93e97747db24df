using System;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 箱唛查询: asks for the carton mark (箱号) whose label the carton form prints.
    /// </summary>
    public class FindXMForm : System.Windows.Forms.Form
    {
        private readonly TextBox txtBoxNo = new TextBox();

        public FindXMForm()
        {
            Text = "箱唛打印";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 70);
            Label label = new Label { Text = "箱号:", AutoSize = true, Location = new System.Drawing.Point(10, 12) };
            txtBoxNo.SetBounds(60, 9, 185, 21);
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(90, 38) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(170, 38) };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { label, txtBoxNo, ok, cancel });
        }

        /// <summary>输入的箱号</summary>
        public string ReturnBoxNo { get { return txtBoxNo.Text.Trim(); } }
    }
}
