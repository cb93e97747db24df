using System;
using System.Collections.Generic;
using System.Data;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Generic
{
    /// <summary>
    /// 本地库（离线）中的货品、条码与会员生日，与服务端的同名功能相同
    /// </summary>
    public class LocalBusiness
    {
        public bool IsExistBarcode(string userID, string barcode)
        {
            return new Regent.LocalBusiness.BarcodeBusiness().IsExistBarcode(userID, barcode);
        }

        public bool IsExistGoods(string userID, string goodsNo)
        {
            return new Regent.LocalBusiness.GoodsBusiness().IsExistGoods(userID, goodsNo);
        }

        public GoodsColor[] GetGoodsColorList(string goodsNo)
        {
            List<GoodsColor> colors = new List<GoodsColor>();
            foreach (DataRow row in new Regent.LocalBusiness.GoodsBusiness().GetGoodsColor(goodsNo).Rows)
                colors.Add(new GoodsColor { ColorId = GenericObject.ConvertToString(row["ColorID"]), ColorName = GenericObject.ConvertToString(row["Color"]) });
            return colors.ToArray();
        }

        public string[] GetGoodsLongList(string goodsNo)
        {
            List<string> longs = new List<string>();
            foreach (DataRow row in new Regent.LocalBusiness.GoodsBusiness().GetGoodsLong(goodsNo).Rows)
                longs.Add(GenericObject.ConvertToString(row["Long"]));
            return longs.ToArray();
        }

        public string[] GetGoodsSizeList(string goodsNo)
        {
            List<string> sizes = new List<string>();
            foreach (DataRow row in new Regent.LocalBusiness.GoodsBusiness().GetGoodsSize(goodsNo).Rows)
                sizes.Add(GenericObject.ConvertToString(row["Size"]));
            return sizes.ToArray();
        }

        /// <summary>
        /// 本地会员今天生日（月、日与今天相同）
        /// </summary>
        public bool IsBirthdayByVip(string vip)
        {
            DataTable dt = new Regent.LocalBusiness.CustomerVip().GetCustomerVip(vip);
            if (dt.Rows.Count == 0 || dt.Rows[0]["BirthDate"] == DBNull.Value) return false;
            DateTime birthDate = Convert.ToDateTime(dt.Rows[0]["BirthDate"]);
            return birthDate.Month == DateTime.Today.Month && birthDate.Day == DateTime.Today.Day;
        }
    }
}
