using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 营销活动：本单的商场小票号、商场会员及商场促销（一行，MarketCheckID、MarketVip、MarketSPromoID），确定时交回
    /// </summary>
    public partial class PosMarket : XtraForm
    {
        public PosMarket()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 本单的营销活动资料；确定后为所录的一行
        /// </summary>
        public DataTable DataSource { get; set; }

        private void PosMarket_Load(object sender, EventArgs e)
        {
            if (DataSource != null && DataSource.Rows.Count > 0)
            {
                txtMarketCheckID.Text = ConvertService.ConvertToString(DataSource.Rows[0]["MarketCheckID"]);
                txtMarketVip.Text = ConvertService.ConvertToString(DataSource.Rows[0]["MarketVip"]);
                txtMarketSPromoID.Text = ConvertService.ConvertToString(DataSource.Rows[0]["MarketSPromoID"]);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dtMarket = new DataTable();
            dtMarket.Columns.Add("MarketCheckID", typeof(string));
            dtMarket.Columns.Add("MarketVip", typeof(string));
            dtMarket.Columns.Add("MarketSPromoID", typeof(string));
            dtMarket.Rows.Add(txtMarketCheckID.Text.Trim(), txtMarketVip.Text.Trim(), txtMarketSPromoID.Text.Trim());
            DataSource = dtMarket;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
