using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    /// <summary>
    /// 多级审核：列出单据已有的审核记录，审核人填写意见后同意（OK，审核继续）或不同意（单据不审核）
    /// </summary>
    public class MultiplePostOperatForm : XtraForm
    {
        private readonly GridControl gridPosted = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvPosted = new GridView();
        private readonly MemoEdit txtSuggestion = new MemoEdit { Dock = DockStyle.Bottom, Height = 60 };

        public MultiplePostOperatForm()
        {
            Text = LanguageManager.GetLanguage("", "", "多级审核");
            gridPosted.MainView = gvPosted;
            gvPosted.GridControl = gridPosted;
            gvPosted.OptionsBehavior.Editable = false;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = LanguageManager.GetLanguage("", "", "取消"), DialogResult = DialogResult.Cancel };
            SimpleButton btnDisagree = new SimpleButton { Text = LanguageManager.GetLanguage("", "", "不同意") };
            SimpleButton btnAgree = new SimpleButton { Text = LanguageManager.GetLanguage("", "", "同意") };
            btnAgree.Click += (s, e) => Publish(1, DialogResult.OK);
            btnDisagree.Click += (s, e) => Publish(0, DialogResult.Cancel);
            buttons.Controls.AddRange(new Control[] { btnCancel, btnDisagree, btnAgree });
            Controls.Add(gridPosted);
            Controls.Add(txtSuggestion);
            Controls.Add(buttons);
            Width = 560;
            Height = 380;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string UserNo { get; set; }

        public string ModuleID { get; set; }

        public string BillID { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            gridPosted.DataSource = Torvoza.Fgs.Agent.MultiplePost.GetPostedRecod(BillID, ModuleID);
        }

        /// <summary>
        /// 记下本人的审核意见（type 1 同意，0 不同意）后关闭
        /// </summary>
        private void Publish(int type, DialogResult result)
        {
            Torvoza.Fgs.Agent.MultiplePost.PublishSuggestion(UserNo, BillID, ModuleID, txtSuggestion.Text, type);
            DialogResult = result;
        }
    }
}
