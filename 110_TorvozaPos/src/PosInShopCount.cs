using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 客流统计：录入并保存本店某日的进店人数，显示该日已有的客流
    /// </summary>
    public partial class PosInShopCount : XtraForm
    {
        private readonly GlobalRegent _GlobalRegent;

        public PosInShopCount(GlobalRegent globalRegent)
        {
            InitializeComponent();
            _GlobalRegent = globalRegent;
        }

        private void PosInShopCount_Load(object sender, EventArgs e)
        {
            // 改日期即显示该日的客流
            dteInDate.DateTime = DateTime.Today;
        }

        private void dteInDate_EditValueChanged(object sender, EventArgs e)
        {
            ShowCount();
        }

        private void ShowCount()
        {
            lblCount.Text = Torvoza.Pos.Agent.InShopCount.GetInShopCount(_GlobalRegent.ShopID, dteInDate.DateTime.Date).ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Torvoza.Pos.Agent.InShopCount.Save(_GlobalRegent.ShopID, (int)speCount.Value, chkSummary.Checked, dteInDate.DateTime.Date);
            ShowCount();
            XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
