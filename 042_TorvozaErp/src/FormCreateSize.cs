using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

namespace Torvoza.Erp
{
    /// <summary>
    /// 尺码构造：按尺码字典的尺码数重建各表的尺码列（S1..Sn），再更新缓存中的尺码数与尺码
    /// </summary>
    public class FormCreateSize : XtraForm
    {
        private readonly LabelControl lblSizeCount = new LabelControl { Name = "lblSizeCount", Left = 12, Top = 16, AutoSize = true };
        private readonly SimpleButton btnCreate = new SimpleButton { Name = "btnCreate", Text = "构造", Left = 12, Top = 44, Width = 80 };
        private readonly SimpleButton btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Left = 100, Top = 44, Width = 80 };

        public FormCreateSize()
        {
            Text = "尺码构造";
            Width = 300;
            Height = 120;
            StartPosition = FormStartPosition.CenterParent;
            btnCreate.Click += btnCreate_Click;
            btnClose.Click += (sender, e) => Close();
            Controls.Add(lblSizeCount);
            Controls.Add(btnCreate);
            Controls.Add(btnClose);
            Load += (sender, e) => ShowSizeCount();
        }

        private void ShowSizeCount()
        {
            lblSizeCount.Text = "尺码数: " + Generic.GetMaxSizeCount();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            using (new WaitDialogForm("尺码构造", "请稍候"))
            {
                DictSize.AlterSize();
            }
            CacheManager.MaxSizeCount = Generic.GetMaxSizeCount();
            CacheManager.DictSize = Generic.GetDictSize(null).Tables[0];
            ShowSizeCount();
        }
    }
}
