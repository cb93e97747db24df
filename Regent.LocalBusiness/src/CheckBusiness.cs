using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的零售核销单（单机、离线时先存本地，联网后上传）：单头 LocalCheck 与其明细、付款、券、会员付款、
    /// 提成比例、储值卡、促销、银行卡、支付宝、微信与标签各表，按 CheckID（标签表为 AccBillNo）相连
    /// </summary>
    public class CheckBusiness
    {
        // 各表的栏位；写入时库中没有的栏位会自动加上
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "LocalCheck", "CheckID TEXT PRIMARY KEY, Manual_ID TEXT, PaymentWay TEXT, PaymentWay1 TEXT, Customer_ID TEXT, Remark TEXT, Input_Date DATETIME, PostedDate DATETIME, CheckDate DATETIME, CheckTime DATETIME, Operator TEXT, PostUser TEXT, Type INTEGER, Posted INTEGER, Status INTEGER, MachineID TEXT, Warehouse_No TEXT, BusinessType TEXT, MarketCheckID TEXT, MarketVip TEXT, MarketSPromoID TEXT, ClassName TEXT, VIP_Card TEXT, Money NUMERIC, Money3 NUMERIC, CheckCounteractIntegral NUMERIC, IntegralAmount NUMERIC, CheckOrderID TEXT, Weather TEXT, Temperature1 TEXT, Temperature2 TEXT, ReturnType INTEGER, dealed INTEGER" },
            { "LocalCheckDetail", "CheckID TEXT, GoodsID TEXT, ColorID TEXT, GoodsLong TEXT, GoodsSize TEXT, Quantity NUMERIC, UnitPrice NUMERIC, RetailPrice NUMERIC, DiscountPrice NUMERIC, Pre_DiscountPrice NUMERIC, Discount NUMERIC, RetailPriceUP NUMERIC, BalancePrice NUMERIC, Amount NUMERIC, BuisnessMan TEXT, lSale TEXT, Integral NUMERIC, SPromoInfo TEXT, Explain TEXT, BarCode TEXT, GoodsSortID INTEGER, OriginalCheckGoodsID TEXT, RetailOrderID TEXT, Warehouse_No TEXT, SaleTypeID TEXT, ExtData TEXT" },
            { "LocalPayment", "CheckID TEXT, PaymentID TEXT, PaymentName TEXT, SetDefault INTEGER, IsReturnChange INTEGER, Balance NUMERIC, Amount NUMERIC" },
            { "CheckTokenCoil", "CheckID TEXT, TokenCoilId TEXT, PaymentID TEXT" },
            { "CheckVipAmount", "CheckID TEXT, VIP TEXT, Amount NUMERIC, PayAmount NUMERIC" },
            { "CheckScale", "CheckID TEXT, Employee TEXT, Scale NUMERIC" },
            { "DepositCardUse", "CheckID TEXT, CardNo TEXT, Amount NUMERIC" },
            { "CheckSPromoEx", "CheckID TEXT, SPromoID TEXT" },
            { "CheckBankCardTran", "CheckID TEXT, ID TEXT, TranID TEXT, Data TEXT" },
            { "CheckAlipay", "CheckID TEXT, Customer_ID TEXT, Amount NUMERIC, Quantity NUMERIC, BuyerID TEXT, SellerID TEXT, OutTradeNo TEXT, TradeNo TEXT, TradeDate DATETIME, IsManual INTEGER" },
            { "CheckWeiXinPay", "CheckID TEXT, Customer_ID TEXT, Amount NUMERIC, MchID TEXT, Openid TEXT, OutTradeNo TEXT, OutRefundNo TEXT, TradeNo TEXT, TradeDate DATETIME, IsManual INTEGER" },
            { "GoodsLabelBill", "LabelNo TEXT, AccBillType TEXT, AccBillNo TEXT, CartonMark TEXT" }
        };

        public CheckBusiness()
        {
            foreach (KeyValuePair<string, string> table in Tables)
                LocalTable.Ensure(table.Key, table.Value);
        }

        private static string KeyOf(string tableName)
        {
            return tableName == "GoodsLabelBill" ? "AccBillNo" : "CheckID";
        }

        private static DataTable Get(string tableName, string checkID)
        {
            return LocalTable.Select(tableName, KeyOf(tableName) + " = @CheckID", "@CheckID", checkID);
        }

        public DataTable GetCheck(string checkID) { return Get("LocalCheck", checkID); }
        public DataTable GetCheckDetail(string checkID) { return Get("LocalCheckDetail", checkID); }
        public DataTable GetPayment(string checkID) { return Get("LocalPayment", checkID); }
        public DataTable GetCheckTokenCoil(string checkID) { return Get("CheckTokenCoil", checkID); }
        public DataTable GetCheckVipAmount(string checkID) { return Get("CheckVipAmount", checkID); }
        public DataTable GetCheckScale(string checkID) { return Get("CheckScale", checkID); }
        public DataTable GetDepositCardUse(string checkID) { return Get("DepositCardUse", checkID); }
        public DataTable GetCheckSPromoEx(string checkID) { return Get("CheckSPromoEx", checkID); }
        public DataTable GetCheckBankCardTran(string checkID) { return Get("CheckBankCardTran", checkID); }
        public DataTable GetCheckAlipay(string checkID) { return Get("CheckAlipay", checkID); }
        public DataTable GetCheckWeiXinPay(string checkID) { return Get("CheckWeiXinPay", checkID); }
        public DataTable GetGoodsLabelBill(string checkID) { return Get("GoodsLabelBill", checkID); }

        /// <summary>
        /// 存一张核销单：ds 中与本地表同名的各表写入（标签表 GoodsLabelBill 亦同），其余的表不存
        /// </summary>
        public void WriteCheck(string checkID, DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
            {
                if (Tables.ContainsKey(table.TableName))
                    LocalTable.Insert(table.TableName, table);
            }
        }

        /// <summary>
        /// 门店尚未上传的核销单
        /// </summary>
        public DataTable GetToDealCheckList(string shopID)
        {
            return LocalTable.Select("LocalCheck", "Customer_ID = @Customer_ID AND IFNULL(dealed, 0) <> 1 ORDER BY CheckTime", "@Customer_ID", shopID);
        }

        public int GetToDealCheckListCount(string shopID)
        {
            return GetToDealCheckList(shopID).Rows.Count;
        }

        /// <summary>
        /// 标为已上传
        /// </summary>
        public void DealCheck(string checkID)
        {
            Common.Query("UPDATE LocalCheck SET dealed = 1 WHERE CheckID = @CheckID", "@CheckID", checkID);
        }

        /// <summary>
        /// 删除一张核销单的各表
        /// </summary>
        public void DeleteCheck(string checkID)
        {
            foreach (string table in Tables.Keys)
                Common.Query(string.Format("DELETE FROM [{0}] WHERE {1} = @CheckID", table, KeyOf(table)), "@CheckID", checkID);
        }

        /// <summary>
        /// 删除核销日期早于 date 的已上传核销单
        /// </summary>
        public void DeleteDealedCheck(DateTime date)
        {
            foreach (DataRow row in LocalTable.Select("LocalCheck", "dealed = 1 AND CheckDate < @Date", "@Date", date.Date).Rows)
                DeleteCheck(ConvertService.ConvertToString(row["CheckID"]));
        }

        /// <summary>
        /// 新核销单号：门店、机号与日期（yyMMdd）之后接当天的四位流水号，如 A1 机 01 于 2026-12-14 的第 3 张为 A1012612140003
        /// </summary>
        public string GetMaxCheckId(string shopID, string machine, DateTime checkDate)
        {
            string prefix = shopID + machine + checkDate.ToString("yyMMdd");
            object max = Common.Scalar("SELECT MAX(CheckID) FROM LocalCheck WHERE CheckID LIKE @Prefix AND LENGTH(CheckID) = @Length",
                "@Prefix", prefix + "%", "@Length", prefix.Length + 4);
            int serial = max == null || max == DBNull.Value ? 0 : ConvertService.ConvertToInt(Convert.ToString(max).Substring(prefix.Length));
            return prefix + (serial + 1).ToString("0000");
        }

        /// <summary>
        /// 门店尚未上传的核销单中该货品（颜色、内长、尺码）的数量合计，即服务端库存还没减去的数量
        /// </summary>
        public decimal GetLocalCheckQuantityByDecimal(string shopID, string goodsNo, string colorID, string goodsLong, string size)
        {
            return ConvertService.ConvertToDecimal(Common.Scalar(
                "SELECT SUM(d.Quantity) FROM LocalCheckDetail d INNER JOIN LocalCheck c ON c.CheckID = d.CheckID" +
                " WHERE c.Customer_ID = @Shop AND IFNULL(c.dealed, 0) <> 1 AND d.GoodsID = @Goods AND d.ColorID = @Color AND IFNULL(d.GoodsLong, '') = @Long AND d.GoodsSize = @Size",
                "@Shop", shopID, "@Goods", goodsNo, "@Color", colorID, "@Long", goodsLong ?? "", "@Size", size));
        }
    }
}
