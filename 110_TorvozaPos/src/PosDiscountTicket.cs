using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 电子扣券：按券号向服务取券的折扣（对本单货品与会员），确定时给出券的折扣方式与可用货品；
    /// 券绑定会员时 Vip 为该会员
    /// </summary>
    public partial class PosDiscountTicket : XtraForm, IDiscountTicket
    {
        private readonly GlobalRegent _GlobalRegent;

        public DataTable GoodsTable { get; set; }

        public string Vip { get; set; }

        public DataSet DsTokencoil { get; set; }

        public string DiscountTicketNo { get; set; }

        public string DiscountTicketManualID { get; private set; }

        public DataSet DsDiscountTIcketInfo { get; private set; }

        public int PriceType { get; private set; }

        public decimal Discount { get; private set; }

        public int DiscountByUnitPrice { get; private set; }

        public int PriceOrder { get; private set; }

        public int GoodsQuantity { get; private set; }

        public PosDiscountTicket(GlobalRegent globalRegent)
        {
            InitializeComponent();
            _GlobalRegent = globalRegent;
        }

        private void PosDiscountTicket_Load(object sender, EventArgs e)
        {
            txtTicketNo.Text = DiscountTicketNo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string ticketNo = txtTicketNo.Text.Trim();
            DataSet info = ticketNo == "" ? null : Torvoza.Pos.Agent.DiscountTicket.GetInfo(ticketNo, "", _GlobalRegent.ShopID, Vip, Convert.ToDateTime(_GlobalRegent.ShopDate), GoodsTable == null ? null : GoodsTable.DataSet);
            if (info == null || info.Tables.Count == 0 || info.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("无效的电子扣券！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = info.Tables[0].Rows[0];
            DiscountTicketNo = ticketNo;
            DiscountTicketManualID = GenericObject.ConvertToString(row["ManualID"]);
            PriceType = GenericObject.ConvertToInt(row["PriceType"]);
            Discount = GenericObject.ConvertToDecimal(row["Discount"]);
            DiscountByUnitPrice = GenericObject.ConvertToInt(row["DiscountByUnitPrice"]);
            PriceOrder = GenericObject.ConvertToInt(row["PriceOrder"]);
            GoodsQuantity = GenericObject.ConvertToInt(row["GoodsQuantity"]);
            if (row.Table.Columns.Contains("Vip") && GenericObject.ConvertToString(row["Vip"]) != "")
                Vip = GenericObject.ConvertToString(row["Vip"]);
            DsDiscountTIcketInfo = info;
            DialogResult = DialogResult.OK;
        }
    }
}
