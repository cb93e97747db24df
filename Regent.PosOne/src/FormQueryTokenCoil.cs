using DevExpress.XtraEditors;

namespace Regent.PosOne
{
    /// <summary>
    /// 会员代用券查询：列出会员在本店可用的代用券
    /// </summary>
    public partial class FormQueryTokenCoil : XtraForm
    {
        public FormQueryTokenCoil(string shopID, string vip)
        {
            InitializeComponent();
            Text = "代用券查询 " + vip;
            dgTokenCoil.DataSource = Torvoza.Fgs.Agent.TokenCoil.GetValidTokenCoilListTable(shopID, "", vip);
        }
    }
}
