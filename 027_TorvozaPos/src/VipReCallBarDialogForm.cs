using System;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;

namespace Torvoza.Vip
{
    /// <summary>
    /// 消费回访：输入一张核销单的回访结果，确定时以当前用户、今天保存
    /// </summary>
    public class VipReCallBarDialogForm : Regent.Windows.FormDialogRegent
    {
        private readonly string _CheckID;
        private readonly DevExpress.XtraEditors.MemoEdit txtReCallResult = new DevExpress.XtraEditors.MemoEdit();

        public VipReCallBarDialogForm(string checkID, string reCallResult)
        {
            _CheckID = checkID;
            Text = "消费回访";
            ClientSize = new Size(360, 180);
            StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = "回访结果", Location = new Point(12, 12), AutoSize = true };
            txtReCallResult.Location = new Point(12, 32);
            txtReCallResult.Size = new Size(336, 100);
            txtReCallResult.Text = reCallResult;
            Button btnOK = new Button { Text = "确定", Location = new Point(192, 142) };
            btnOK.Click += btnOK_Click;
            Button btnCancel = new Button { Text = "取消", Location = new Point(273, 142), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, txtReCallResult, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Torvoza.Vip.Agent.CheckReCall.Save(_CheckID, DateTime.Today.ToString("yyyy-MM-dd"), txtReCallResult.Text.Trim(), GlobalRegent.GlobalRegentObject.UserID);
            DialogResult = DialogResult.OK;
        }
    }
}
