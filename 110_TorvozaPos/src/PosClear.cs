using System;
using System.Windows.Forms;
using Regent.Windows;

namespace Torvoza.Pos
{
    /// <summary>
    /// 放弃单据：删除所选的一行（No）或取消整张单（Yes），Cancel 不做
    /// </summary>
    public partial class PosClear : FormDialogRegent
    {
        public PosClear(string languageID)
        {
            InitializeComponent();
            Language = languageID;
        }

        /// <summary>
        /// 可否删除单行记录（锁定会员的券插件、定金单时不可）
        /// </summary>
        public bool AllowDeleteOnRecord
        {
            get { return btnDeleteRecord.Enabled; }
            set { btnDeleteRecord.Enabled = value; }
        }

        private void btnDeleteRecord_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnClearBill_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
