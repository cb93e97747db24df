using System;
using System.Collections.Generic;
using System.Data;
using Regent.Generic;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Common
{
    /// <summary>
    /// 零售（POS）用到的参数、会员、品牌与打印资料
    /// </summary>
    public partial class Utility
    {
        /// <summary>
        /// 零售时可改零售价（参数 PosAllowModifyRetailPrice）
        /// </summary>
        public static bool IsPosAllowModifyRetailPrice()
        {
            return GlobalRegent.CacheManager.GetOption("PosAllowModifyRetailPrice") == "1";
        }

        /// <summary>
        /// 新促销模式：零售价取特价促销（参数 NewPromotionMode）
        /// </summary>
        public static bool IsNewPromotionMode()
        {
            return GlobalRegent.CacheManager.GetOption("NewPromotionMode") == "1";
        }

        /// <summary>
        /// 门店不用吊牌价（参数 IsZeroDpPrice）
        /// </summary>
        public static bool IsZeroDpPrice()
        {
            return GlobalRegent.CacheManager.GetOption("IsZeroDpPrice") == "1";
        }

        /// <summary>
        /// 会员可用积分：有此会员，其等级不是不积分（NotIntegral）的等级
        /// </summary>
        public static bool IsUserVipIntetral(string vip)
        {
            if (string.IsNullOrEmpty((vip ?? "").Trim())) return false;
            DataTable dt = Torvoza.Fgs.Agent.VipGrade.GetInfoByVip(vip.Trim());
            if (!GenericObject.IsHasRow(dt)) return false;
            return !dt.Columns.Contains("NotIntegral") || !GenericObject.ConvertToBoolean(dt.Rows[0]["NotIntegral"]);
        }

        /// <summary>
        /// 条码的货品属于客户经营的品牌
        /// </summary>
        public static bool IsExistBarcodeByCustBrand(string customerID, string userID, string barcode)
        {
            Goods2 goods = new WebServiceRegentGeneric().GetGoods2ByBarcode2(barcode, customerID);
            return goods != null && IsCustBrand(customerID, goods.Brand);
        }

        /// <summary>
        /// 货品属于客户经营的品牌
        /// </summary>
        public static bool IsExistGoodsByCustBrand(string customerID, string userID, string goodsNo)
        {
            Goods goods = new WebServiceRegentGeneric().GetGoods(goodsNo);
            return goods != null && IsCustBrand(customerID, goods.Brand);
        }

        private static bool IsCustBrand(string customerID, string brand)
        {
            DataSet ds = new WebServiceRegentGeneric().GetBrandByCustomer(customerID);
            if (ds == null || ds.Tables.Count == 0) return false;
            foreach (DataRow row in ds.Tables[0].Rows)
                if (GenericObject.ConvertToString(row["brand"]).Trim() == (brand ?? "").Trim()) return true;
            return false;
        }

        /// <summary>
        /// 零售行的财务实销价（离线，不问服务端的等级价）：赠送、赠送退货为 0，其余为折后价乘商场扣率，
        /// 如 DiscountPrice 100 × MarketPlaceDiscount 0.8 为 80，保留两位小数
        /// </summary>
        public static decimal GetBalancePriceOffline(DataRow row, string customerID, string status)
        {
            if (status == "赠送" || status == "赠送退货") return 0;
            return Math.Round(GenericObject.ConvertToDecimal(row["DiscountPrice"]) * GenericObject.ConvertToDecimal(row["MarketPlaceDiscount"]), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        public static void SetCashBox()
        {
            PosIO.CashBox.Open();
        }

        /// <summary>
        /// 会员卡号打印时只留前三位与后四位，其余为 *
        /// </summary>
        public static string FormatVip(string vip)
        {
            vip = (vip ?? "").Trim();
            if (vip.Length <= 7) return vip;
            return vip.Substring(0, 3) + new string('*', vip.Length - 7) + vip.Substring(vip.Length - 4);
        }

        /// <summary>
        /// 本地核销单的打印资料：Check（单头，另有联别 PaperRemarks）、CheckDetail（明细，货号 Goods_No、颜色、内长 Long、尺码 GoodsSize）、Payment（付款）
        /// </summary>
        public static DataSet GetDataSourceFromLocal(string checkID)
        {
            Regent.LocalBusiness.CheckBusiness check = new Regent.LocalBusiness.CheckBusiness();
            DataSet ds = new DataSet();
            DataTable head = check.GetCheck(checkID);
            head.TableName = "Check";
            if (!head.Columns.Contains("PaperRemarks")) head.Columns.Add("PaperRemarks", typeof(string));
            DataTable detail = check.GetCheckDetail(checkID);
            detail.TableName = "CheckDetail";
            detail.Columns["GoodsID"].ColumnName = "Goods_No";
            detail.Columns["GoodsLong"].ColumnName = "Long";
            DataTable payment = check.GetPayment(checkID);
            payment.TableName = "Payment";
            ds.Tables.Add(head);
            ds.Tables.Add(detail);
            ds.Tables.Add(payment);
            return ds;
        }

        /// <summary>
        /// 打印明细中货号、颜色、内长、尺码与单价都相同的行合为一行，数量与金额相加
        /// </summary>
        public static DataSet MergePringData(DataSet ds)
        {
            DataTable detail = ds.Tables["CheckDetail"];
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow row in detail.Select())
            {
                string key = string.Join("|", GenericObject.ConvertToString(row["Goods_No"]).Trim(), GenericObject.ConvertToString(row["ColorID"]).Trim(),
                    GenericObject.ConvertToString(row["Long"]).Trim(), GenericObject.ConvertToString(row["GoodsSize"]).Trim(), GenericObject.ConvertToDecimal(row["RetailPriceUP"]).ToString());
                DataRow first;
                if (!rows.TryGetValue(key, out first))
                {
                    rows.Add(key, row);
                    continue;
                }
                first["Quantity"] = GenericObject.ConvertToDecimal(first["Quantity"]) + GenericObject.ConvertToDecimal(row["Quantity"]);
                first["Amount"] = GenericObject.ConvertToDecimal(first["Amount"]) + GenericObject.ConvertToDecimal(row["Amount"]);
                row.Delete();
            }
            detail.AcceptChanges();
            return ds;
        }
    }
}
