using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip.SmartAllocation
{
    /// <summary>
    /// 选择新增方案的调货类型: the shown types of SmartAllocationTypeSetting; OK gives SelectType
    /// </summary>
    public class SmartAllocationTypeBox : XtraForm
    {
        private readonly ComboBoxEdit cboType = new ComboBoxEdit { Location = new Point(90, 16), Width = 180 };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "确定", Location = new Point(110, 56), DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(195, 56), DialogResult = DialogResult.Cancel };

        public SmartAllocationTypeBox()
        {
            Text = LanguageManager.GetLanguage("", "", "选择调货类型");
            ClientSize = new Size(290, 92);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("", "", "调货类型"), Location = new Point(16, 19) });
            Controls.AddRange(new Control[] { cboType, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            SmartAllocationCommon.InitTransFerType(cboType, false);
        }

        /// <summary>
        /// 选中的调货类型, 没有选时为空
        /// </summary>
        public string SelectType
        {
            get { return cboType.Text.Trim(); }
        }
    }
}
