using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;
using Torvoza.Taobao.Agent;

namespace Regent.PosOne
{
    /// <summary>
    /// 结算（付款）窗口：应收金额按各付款方式收款，收多于应收时找零（cheng）。
    /// 收款后交回付款表 dt（PaymentID、PaymentName、Amount、SetDefault、ReturnChange、ChangeAmount……）与券、会员付款等表
    /// </summary>
    public class PosCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 可暂存（挂单）
        /// </summary>
        public static bool AllowSaveTemp { get; set; }

        public event EventHandler<ObjectEventArgs> RecalPrice;
        public event EventHandler<ObjectEventArgs> CalDetailIntegral;

        private readonly decimal _Amount;
        private readonly string _ShopID;
        private readonly string _Vip;
        private readonly SaleInfo _SaleInfo;
        private readonly DataGridView gridPayment = new DataGridView();
        private readonly Label lblChange = new Label();

        // 收款结果
        public DataTable dt = new DataTable("Payment");
        public string cheng = "0";
        public DataTable Tokdt = new DataTable("TokenCoil");
        public DataTable dataTableVipPayment = new DataTable("VipPayment");
        public DataTable DataTableBankCard = new DataTable("BankCard");
        public DataTable DataTableWeiXin = null;
        public DataTable dataTableReturnTokin = new DataTable("ReturnTokenCoil");
        public AlipayAcquireCreateandpayRequest Request = null;
        public object Response = null;
        public AlipayAcquireRefundRequest RequestReturn = null;
        public object ResponseReturn = null;
        public object ExtendedProperties = new Dictionary<string, object>();
        public decimal PayAmount = 0;
        public string PayPromoID = "";
        public string Remark = "";
        public bool IsAddValueRestoreDpPrice = false;
        public bool IsNeedReturnOnlineToken = false;
        public decimal IntegralExchange = 0;
        public decimal IntegralExchangeAmount = 0;
        public decimal IntegralRate = 0;
        public bool HasRecal = false;

        // 销售窗口传入的条件
        public string DiscountTicketID = "";
        public bool CannotExchange = false;
        public string CannotExchangeReson = "";
        public bool CannotUseValueCard = false;
        public bool CannotUseTokenCoil = false;
        public decimal ReturnTokinAmount = 0;
        public bool IsDepositMode = false;
        public bool CheckOrderMode = false;
        public bool DiscountIdentical = false;
        public decimal Discount = 1;
        public DataTable PromoList = null;
        public DataTable AllPromoList = null;
        public bool CanPromo = false;
        public DataSet DsReturnByBill = null;
        public bool IsMarketVip = false;
        public bool CanModifyReturnPrice = false;
        public string Manual_ID = "";

        public PosCheck(string amount, string shopID, string languageID, decimal discountAmount, bool returnToken, string vip,
            GlobalRegent globalRegent, SaleInfo saleInfo, decimal surcharge)
        {
            _Amount = GenericObject.ConvertToDecimal(amount) + surcharge;
            // 此窗口在收款时不另给折扣：货品按单据金额结算（销售窗口按它与明细金额之差分摊付款折扣）
            PayAmount = GenericObject.ConvertToDecimal(amount);
            _ShopID = shopID;
            _Vip = vip;
            _SaleInfo = saleInfo;
            dt.Columns.Add("PaymentID", typeof(string));
            dt.Columns.Add("PaymentName", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("SetDefault", typeof(int));
            dt.Columns.Add("ReturnChange", typeof(bool));
            dt.Columns.Add("ChangeAmount", typeof(decimal));
            dt.Columns.Add("IsIntegral", typeof(int));
            dt.Columns.Add("NotInCome", typeof(int));
            dt.Columns.Add("IsAddValue", typeof(int));
            dt.Columns.Add("PayAmount", typeof(decimal));
            Tokdt.Columns.Add("TokenCoilId", typeof(string));
            Tokdt.Columns.Add("PaymentName", typeof(string));
            dataTableVipPayment.Columns.Add("VIP", typeof(string));
            dataTableVipPayment.Columns.Add("Payment", typeof(decimal));
            dataTableVipPayment.Columns.Add("PayAmount", typeof(decimal));
            DataTableBankCard.Columns.Add("ID", typeof(string));
            DataTableBankCard.Columns.Add("TranID", typeof(string));
            DataTableBankCard.Columns.Add("Data", typeof(string));
            dataTableReturnTokin.Columns.Add("TokenCoilId", typeof(string));
            foreach (Regent.Generic.WsRegentGeneric.RetailPayment payment in new WebServiceRegentGeneric().GetRetailPaymentList() ?? new Regent.Generic.WsRegentGeneric.RetailPayment[0])
                dt.Rows.Add(payment.PaymentId, payment.PaymentName, 0m, dt.Rows.Count == 0 ? 1 : 0, dt.Rows.Count == 0, 0m, 1, 0, 0, 0m);
            // 应收全额先记在默认付款方式（第一种）上
            if (dt.Rows.Count > 0) dt.Rows[0]["Amount"] = _Amount;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "结算";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 320);
            Label lblAmount = new Label { Text = "应收: " + _Amount.ToString("n2"), Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 12f) };
            lblChange.Dock = DockStyle.Top;
            lblChange.Height = 24;
            gridPayment.Dock = DockStyle.Fill;
            gridPayment.AllowUserToAddRows = false;
            gridPayment.DataSource = dt;
            gridPayment.CellEndEdit += (s, e) => ShowChange();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Text = "确定" };
            btnOK.Click += (s, e) => Settle();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(gridPayment);
            Controls.Add(lblChange);
            Controls.Add(lblAmount);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ShowChange();
        }

        private decimal Paid()
        {
            return GenericObject.ConvertToDecimal(dt.Compute("SUM(Amount)", ""));
        }

        private void ShowChange()
        {
            lblChange.Text = "实收: " + Paid().ToString("n2") + "    找零: " + Math.Max(0, Paid() - _Amount).ToString("n2");
        }

        /// <summary>
        /// 收款：实收不足应收时不结算；多收的由可找零的付款方式找回（cheng），再请销售窗口按付款重算积分
        /// </summary>
        public bool Settle()
        {
            decimal paid = Paid();
            if (Math.Abs(paid) < Math.Abs(_Amount) || Math.Sign(paid) * Math.Sign(_Amount) < 0)
            {
                Regent.Common.Utility.ShowMessage("实收金额不足", "提示");
                return false;
            }
            decimal change = paid - _Amount;
            DataRow[] changeRows = dt.Select("ReturnChange = true AND Amount <> 0");
            if (change != 0 && changeRows.Length == 0)
            {
                Regent.Common.Utility.ShowMessage("所收的付款方式不能找零", "提示");
                return false;
            }
            if (changeRows.Length > 0) changeRows[0]["ChangeAmount"] = change;
            cheng = change.ToString();
            if (CalDetailIntegral != null) CalDetailIntegral(this, new ObjectEventArgs());
            DialogResult = DialogResult.OK;
            return true;
        }

    }
}
