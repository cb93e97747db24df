using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// VIP 积分换购：在促销的换购货品（ExchangeIntegral）中勾选要以积分换购的货品，
    /// 确定时 ExchangeIntegral 为所用积分（不超过会员积分；IsSingle 时只换一件；IsJudgePer 时不超过会员积分的 PerExchange 比例）
    /// </summary>
    public partial class SelectExchangeGoods : XtraForm
    {
        private readonly DataTable _DtExchange;
        private readonly decimal _VipIntegral;

        public bool IsSingle { get; set; }

        public bool IsJudgePer { get; set; }

        public decimal PerExchange { get; set; }

        public decimal ExchangeIntegral { get; private set; }

        public SelectExchangeGoods(DataSet dsSource, decimal vipIntegral)
        {
            InitializeComponent();
            _VipIntegral = vipIntegral;
            _DtExchange = dsSource.Tables["ExchangeIntegral"].Copy();
            _DtExchange.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in _DtExchange.Rows) row["IsSelect"] = false;
            dgExchange.DataSource = _DtExchange;
            lblIntegral.Text = "会员积分：" + vipIntegral.ToString("0.##");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gvExchange.PostEditor();
            DataRow[] selected = _DtExchange.Select("IsSelect = true");
            decimal integral = 0;
            foreach (DataRow row in selected) integral += GenericObject.ConvertToDecimal(row["IntegralAmount"]);
            string error = null;
            if (IsSingle && selected.Length > 1)
                error = "只能换购一件货品！";
            else if (integral > _VipIntegral)
                error = "会员积分不足！";
            else if (IsJudgePer && integral > _VipIntegral * PerExchange)
                error = string.Format("换购积分不能超过会员积分的{0:0.##}%！", PerExchange * 100);
            if (error != null)
            {
                XtraMessageBox.Show(error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ExchangeIntegral = integral;
            DialogResult = DialogResult.OK;
        }
    }
}
