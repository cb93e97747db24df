using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 定金单列表：本店待结算的定金单，可按会员卡号筛选；确定时 SelectID 为所选定金单号
    /// </summary>
    public partial class FormDepositList : XtraForm
    {
        private readonly DataView _DvDeposit;

        public string SelectID { get; private set; }

        public FormDepositList(GlobalRegent globalRegent, bool isRePrint)
        {
            InitializeComponent();
            _DvDeposit = Torvoza.Fgs.Agent.CheckOrder.SelectForCheck(globalRegent.ShopID).DefaultView;
            dgDeposit.DataSource = _DvDeposit;
        }

        private void txtVip_EditValueChanged(object sender, EventArgs e)
        {
            string vip = txtVip.Text.Trim().Replace("'", "''");
            _DvDeposit.RowFilter = vip == "" ? "" : string.Format("Vip_Card = '{0}'", vip);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRowView row = gvDeposit.GetFocusedRow() as DataRowView;
            if (row == null) return;
            SelectID = GenericObject.ConvertToString(row["CheckOrderID"]);
            DialogResult = DialogResult.OK;
        }
    }
}
