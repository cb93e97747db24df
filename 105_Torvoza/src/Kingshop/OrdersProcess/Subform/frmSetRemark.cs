using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 修改备注: edits one remark (the operator's, the seller's or a notice's), with an optional note
    /// under it; OK returns the text in OperatorRemark.
    /// </summary>
    public class frmSetRemark : Torvoza.Controls.Form
    {
        private readonly Label lblRemark = new Label { Location = new Point(12, 12), AutoSize = true, Text = "备注：" };
        private readonly MemoEdit txtRemark = new MemoEdit { Name = "txtRemark", Location = new Point(12, 32), Size = new Size(376, 110) };
        private readonly Label lblNote = new Label { Location = new Point(12, 148), AutoSize = true };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(232, 172) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(313, 172), DialogResult = DialogResult.Cancel };

        public frmSetRemark()
        {
            Text = "修改备注";
            ClientSize = new Size(400, 206);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lblRemark, txtRemark, lblNote, btnOK, btnCancel });
            btnOK.Click += (s, e) => DialogResult = DialogResult.OK;
            CancelButton = btnCancel;
        }

        public string FormText { get { return Text; } set { Text = value; } }
        public string RemarkDisplayText { get { return lblRemark.Text; } set { lblRemark.Text = value; } }
        public string OperatorRemark { get { return txtRemark.Text; } set { txtRemark.Text = value; } }
        public string NoteText { get { return lblNote.Text; } set { lblNote.Text = value; } }
        public Color NoteFontColor { get { return lblNote.ForeColor; } set { lblNote.ForeColor = value; } }
    }
}
