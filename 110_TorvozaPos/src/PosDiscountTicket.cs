using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 折扣券：输入券号，按本单货品与会员从服务端取券的折扣（Pos 代理的 DiscountTicket.GetInfo）
    /// </summary>
    public class PosDiscountTicket : DevExpress.XtraEditors.XtraForm, IDiscountTicket
    {
        private readonly GlobalRegent _GlobalRegent;
        private readonly TextBox txtTicketNo = new TextBox();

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
            _GlobalRegent = globalRegent;
            Text = "折扣券";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 90);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.Add(new Label { Text = "券号", AutoSize = true });
            panel.Controls.Add(txtTicketNo);
            Button btnOK = new Button { Text = "确定" };
            btnOK.Click += (s, e) => { if (ReadTicket(txtTicketNo.Text.Trim())) DialogResult = DialogResult.OK; };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnCancel);
            Controls.Add(panel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 取券号 manualID 对本单货品的折扣；没有此券时提示并返回 false
        /// </summary>
        public bool ReadTicket(string manualID)
        {
            DataSet dsGoods = new DataSet();
            if (GoodsTable != null) dsGoods.Tables.Add(GoodsTable.Copy());
            DataSet info = Torvoza.Pos.Agent.DiscountTicket.GetInfo("", manualID, _GlobalRegent.ShopID, Vip ?? "", Convert.ToDateTime(_GlobalRegent.ShopDate), dsGoods);
            if (info == null || info.Tables.Count == 0 || info.Tables[0].Rows.Count == 0)
            {
                Regent.Common.Utility.ShowMessage("没有此折扣券", Text);
                return false;
            }
            DataRow row = info.Tables[0].Rows[0];
            DsDiscountTIcketInfo = info;
            DiscountTicketManualID = manualID;
            DiscountTicketNo = GenericObject.ConvertToString(row["DiscountTicketID"]).Trim();
            Discount = GenericObject.ConvertToDecimal(row["Discount"]);
            PriceType = GenericObject.ConvertToInt(row["PriceType"]);
            DiscountByUnitPrice = GenericObject.ConvertToInt(row["DiscountByUnitPrice"]);
            PriceOrder = GenericObject.ConvertToInt(row["PriceOrder"]);
            GoodsQuantity = GenericObject.ConvertToInt(row["GoodsQuantity"]);
            return true;
        }
    }
}
