using System;
using System.Data;
using Regent.Generic.WsRegentGeneric;
using Torvoza.Com.Agent;
using GenericService = Torvoza.Vip.Agent.RegentGeneric;

namespace Regent.Generic
{
    /// <summary>
    /// 零售（POS）用到的通用服务：按明细或条码取货品（服务端或本地库），品牌、换购积分、单据打印、商场扣率
    /// </summary>
    public partial class WebServiceRegentGeneric
    {
        private delegate T ServiceCall<T>(GenericService.RegentGeneric service, ref int returnId, ref string returnMessage);

        private T Call<T>(ServiceCall<T> call)
        {
            int returnId = 0;
            string returnMessage = "";
            try
            {
                T result = call(Torvoza.Vip.Agent.Service.GetGenericService(), ref returnId, ref returnMessage);
                ReturnID = returnId;
                ReturnMessage = returnMessage;
                return result;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return default(T);
            }
        }

        /// <summary>
        /// 客户单据中货品（颜色、内长、尺码）的资料，没有时为 null
        /// </summary>
        public Goods GetGoods2ByDetail(string goodsID, string customerID, string colorID, string goodsLong, string goodsSize)
        {
            return GetGoods2(goodsID, customerID);
        }

        /// <summary>
        /// 同上，取本地库
        /// </summary>
        public Goods GetGoods2ByDetailOffline(string goodsID, string customerID, string colorID, string goodsLong, string goodsSize)
        {
            DataTable dt = new Regent.LocalBusiness.GoodsBusiness().GetGoods(goodsID);
            if (dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            decimal unitPrice = GenericObject.ConvertToDecimal(row["UnitPrice"]);
            return new Goods
            {
                GoodsId = GenericObject.ConvertToString(row["Goods_No"]),
                GoodsName = GenericObject.ConvertToString(row["Goods_Name"]),
                SizeClass = GenericObject.ConvertToString(row["Size_Class"]),
                UnitPrice = unitPrice,
                RetailPrice = unitPrice,
                Brand = dt.Columns.Contains("Brand") ? GenericObject.ConvertToString(row["Brand"]) : ""
            };
        }

        /// <summary>
        /// 条码的货品资料，没有时为 null
        /// </summary>
        public Goods2 GetGoods2ByBarcode2(string barcode, string customerID)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("GoodsBarcode", "*", "Barcode", barcode));
            if (dt == null) return null;
            DataRow row = dt.Rows[0];
            Goods goods = GetGoods(GenericObject.ConvertToString(row["Goods_No"]));
            if (goods == null) return null;
            string colorID = GenericObject.ConvertToString(row["ColorID"]);
            string colorName = "";
            foreach (GoodsColor color in GetGoodsColorList(goods.GoodsId) ?? new GoodsColor[0])
                if (color.ColorId.Trim() == colorID.Trim()) colorName = color.ColorName;
            return new Goods2
            {
                Barcode = barcode,
                GoodsId = goods.GoodsId,
                GoodsName = goods.GoodsName,
                ColorId = colorID,
                ColorName = colorName,
                GoodsLong = GenericObject.ConvertToString(row["Long"]),
                GoodsSize = GenericObject.ConvertToString(row["Size"]),
                SizeClass = goods.SizeClass,
                Item = goods.Item,
                Brand = goods.Brand,
                UnitPrice = goods.UnitPrice,
                RetailPrice = goods.UnitPrice
            };
        }

        /// <summary>
        /// 同上，取本地库
        /// </summary>
        public Goods2 GetGoods2ByBarcode2Offline(string barcode, string customerID)
        {
            DataTable dt = new Regent.LocalBusiness.BarcodeBusiness().GetBarcode(barcode, customerID, "");
            if (dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            return new Goods2
            {
                Barcode = barcode,
                GoodsId = GenericObject.ConvertToString(row["Goods_No"]),
                GoodsName = GenericObject.ConvertToString(row["Goods_Name"]),
                ColorId = GenericObject.ConvertToString(row["ColorID"]),
                ColorName = GenericObject.ConvertToString(row["Color"]),
                GoodsLong = GenericObject.ConvertToString(row["Long"]),
                GoodsSize = GenericObject.ConvertToString(row["Size"]),
                SizeClass = GenericObject.ConvertToString(row["Size_Class"]),
                UnitPrice = GenericObject.ConvertToDecimal(row["DpPrice"]),
                RetailPrice = GenericObject.ConvertToDecimal(row["DpPrice"])
            };
        }

        /// <summary>
        /// 客户的品牌（表的 brand 栏）
        /// </summary>
        public DataSet GetBrandByCustomer(string customerID)
        {
            return Call((GenericService.RegentGeneric s, ref int id, ref string m) => s.GetBrandByCustomer(customerID, ref id, ref m));
        }

        /// <summary>
        /// 换购货品要用的积分
        /// </summary>
        public decimal GetRedemptionIntegral(string goodsID)
        {
            return Call((GenericService.RegentGeneric s, ref int id, ref string m) => s.GetRedemptionIntegral(goodsID, ref id, ref m));
        }

        /// <summary>
        /// 货品可用积分换购
        /// </summary>
        public bool CanRedemptionByIntegral(string goodsNo)
        {
            return Call((GenericService.RegentGeneric s, ref int id, ref string m) => s.CanRedemptionByIntegral(goodsNo, ref id, ref m));
        }

        /// <summary>
        /// 服务端打印单据
        /// </summary>
        public void BillPrint(string billType, string billNo)
        {
            Call((GenericService.RegentGeneric s, ref int id, ref string m) => { s.BillPrint(billType, billNo); id = 1; return 0; });
        }

        /// <summary>
        /// 本地库的商场扣率（MarketPlaceDiscount：门店、扣率方案、品牌、扣率）；没有设定时为 1（不扣）
        /// </summary>
        public decimal GetMarketPlaceDiscountOffline(string goodsID, string customerID, string categoryDiscount, string brand)
        {
            try
            {
                DataTable dt = new Regent.LocalBusiness.GenericBusiness().ExistsTable("MarketPlaceDiscount")
                    ? Regent.LocalBusiness.GenericBusiness.GetTableData("MarketPlaceDiscount", "Discount",
                        string.Format(" AND Customer_ID = '{0}' AND CategoryDiscount = '{1}' AND Brand = '{2}'", customerID.Replace("'", "''"), (categoryDiscount ?? "").Replace("'", "''"), (brand ?? "").Replace("'", "''")))
                    : null;
                ReturnID = GenericObject.ReturnValue.Succeed;
                ReturnMessage = "";
                return GenericObject.IsHasRow(dt) ? GenericObject.ConvertToDecimal(dt.Rows[0]["Discount"]) : 1;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// 服务端门店最近的日结日期，没有日结时为 DateTime.MinValue
        /// </summary>
        public DateTime GetPosBalaceDate(string customerID)
        {
            try
            {
                DateTime date = Torvoza.Fgs.Agent.Generic.GetPosBalaceDate(customerID);
                ReturnID = 1;
                ReturnMessage = "";
                return date;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return DateTime.MinValue;
            }
        }
    }
}
