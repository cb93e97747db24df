/*
 * Price look-ups for goods and customers: retail, balance, batch, shop-move, dealer return,
 * lowest, cost and last ware-receive prices. Table arguments are packed into bytes and sent with
 * key values to the object from Service.GetService(). Packed replies are unpacked and either
 * returned whole or reduced to their first table, and a null reply becomes null. Scalar prices
 * come back directly as decimal or through an out parameter. GetCustomerLowestPrice is the only
 * method that reads a table itself, through Generic.GetTableData.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class Price
    {
        /// <summary>
        /// date is a string passed on unchanged, and the reply DataSet is returned whole.
        /// </summary>
        public static DataSet GetCustomerGoodsRetailPrice(string customer_id, string goods_No, string date)
        {
            byte[] buf = Service.GetService().PriceGetCustomerGoodsRetailPrice(customer_id, goods_No, date);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 按零售价和客户资料取得商品价格。
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorid"></param>
        /// <param name="goodslong"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static DataTable GetPriceByRetail(string goods_No, DataTable dtGoods, string customer_id, DataTable dtCustomer, string columnNames)
        {
            // As in Goods.Select, a copy of dtGoods is sent, so the caller's table stays free.
            byte[] zipBytes = null;
            // Either table may be null; a null table is sent as a null byte array.
            if (dtGoods != null)
            {
                zipBytes = ZipService.CompressFromDataTable(dtGoods);
            }
            byte[] custBytes = null;
            if (dtCustomer != null)
            {
                // Customer rows are copied the same way as the goods table.
                custBytes = ZipService.CompressFromDataTable(dtCustomer);
            }
            byte[] buf = Service.GetService().PriceGetPriceByRetail(goods_No, zipBytes, customer_id, custBytes, columnNames);
            if (buf == null)
                return null;
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// 按零售价和客户资料取得商品价格。
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorid"></param>
        /// <param name="goodslong"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static DataTable GetPriceByRetail(string customer_id, string goods_No, string colorid, string goodsLong, string size, string columnNames)
        {
            // The single-item overload sends only key values, so nothing is packed on the way out.
            byte[] buf = Service.GetService().PriceGetPriceByRetailBySingle(customer_id, goods_No, colorid, goodsLong, size, columnNames);
            if (buf == null)
                return null;
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// Packs dtGoods and handles null the same way as the table overload of GetPriceByRetail,
        /// but sends no customer rows and no column list.
        /// </summary>
        public static DataTable GetDealeReturnBalancePrice(string goods_No, DataTable dtGoods, string customer_id)
        {
            byte[] zipBytes = null;
            if (dtGoods != null)
            {
                zipBytes = ZipService.CompressFromDataTable(dtGoods);
            }
            byte[] buf = Service.GetService().GetDealeReturnBalancePrice(goods_No, zipBytes, customer_id);
            if (buf == null)
                return null;
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }
        public static decimal GetDealeReturnBalancePriceByGoods(string customer_id, string goods_No)
        {
            return Service.GetService().GetDealeReturnBalancePriceByGoods(customer_id, goods_No);
        }

        /// <summary>
        /// 取得商品成本价。
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="price">成本价</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public static Boolean GetCompanyCostPrice(string company_Id, string goods_No, out decimal price)
        {
            // price is assigned by the service call's out argument, and the bool result is passed
            // back as is.
            return Service.GetService().GetCompanyCostPrice(company_Id, goods_No, out price);
        }

        public static Boolean GetCompanyCostPrice(string company_Id, string goods_No, DateTime date, out decimal price)
        {
            // The date overload calls GetCompanyCostPriceEx with the extra date; it is otherwise
            // the same.
            return Service.GetService().GetCompanyCostPriceEx(company_Id, goods_No, date, out price);
        }

        public static decimal GetLastWareReceivePriceByCompany(string customer_id, string goods_no)
        {

            return Service.GetService().GetLastWareReceivePriceByCompany(customer_id, goods_no);
        }
        /// <summary>
        /// Adds company_id and calls GetLastWareReceivePriceByCompanyEx instead.
        /// </summary>
        public static decimal GetLastWareReceivePriceByCompany(string company_id, string customer_id, string goods_no)
        {

            return Service.GetService().GetLastWareReceivePriceByCompanyEx(company_id, customer_id, goods_no);
        }

        public static decimal GetCustomerLowestPrice(string customer_id, string goods_no)
        {
            // A null customer_id or goods_no becomes an empty string before its single quotes are
            // doubled, so Replace never runs on null.
            DataTable dt = Torvoza.Com.Agent.Generic.GetTableData("CustLowestPrice", "LowestPrice", string.Format("AND Customer_ID='{0}' AND Goods_No='{1}'", (customer_id ?? "").Replace("'", "''"), (goods_no ?? "").Replace("'", "''"))).Tables[0];

            // If several rows exist, the first row's LowestPrice is used. With no row the result
            // is 0, which callers cannot tell apart from a stored 0.
            if (dt.Rows.Count >= 1)
                return ConvertService.ConvertToDecimal(dt.Rows[0][0]);
            return 0;
        }

        public static decimal GetBalancePriceByRetail(string customer_id, string goods_no, string colorID, string goodslong, string size)
        {
            // Returns one decimal for the given goods_no, colorID, goodslong and size; nothing is
            // packed or unpacked.
            return Service.GetService().PriceGetBalancePriceByRetail(customer_id, goods_no, colorID, goodslong, size);
        }

        public static DataSet GetPriceByBatch(string customerId, string goodsId)
        {
            byte[] value = Service.GetService().PriceGetPriceByBatch(customerId, goodsId);
            // A null reply gives null, as in the overload below.
            if (value == null)
                return null;
            return RegentZip.ZIP.DecompressDS(value);
        }

        public static DataSet GetPriceByBatch(string customerId, string goodsId, DataTable dtGoods)
        {
            byte[] zipBytes = null;
            if (dtGoods != null)
            {
                // The table is copied because a DataTable that already belongs to a DataSet cannot
                // be added to another one (Tables.Add throws ArgumentException). The copy also
                // leaves the caller's table where it was.
                DataTable dtGoodsCopy = dtGoods.Copy();
                DataSet ds = new DataSet();
                ds.Tables.Add(dtGoodsCopy);
                zipBytes = RegentZip.ZIP.CompressDS(ds);
            }
            byte[] buf = Service.GetService().PriceGetPriceByBatchEx(customerId, goodsId, zipBytes);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 店铺档期调拨取价
        /// </summary>
        /// <param name="tinShop"></param>
        /// <param name="toutShop"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static DataSet GetPriceForShopMove(string tinShop, string toutShop, string goods_no,DataTable dtGoods)
        {
            byte[] zipBytes = null;
            if (dtGoods != null)
            {
                // Uses the same copy-and-wrap as GetPriceByBatch, but packs with
                // ZipService.CompressFromDataSet and unpacks with ZipService.Decompress2DataSet.
                DataTable dtGoodsCopy = dtGoods.Copy();
                DataSet ds = new DataSet();
                ds.Tables.Add(dtGoodsCopy);
                zipBytes = ZipService.CompressFromDataSet(ds);
            }
            byte[] buf = Service.GetService().PriceGetPriceForShopMove(tinShop, toutShop, goods_no,zipBytes);
            if (buf == null)
                return null;
            return ZipService.Decompress2DataSet(buf);
        }

        public static decimal GetLastWareReceivePrice(string goods_no, string company_id)
        {
            return Service.GetService().PriceGetLastWareReceivePrice(goods_no, company_id);
        }

        /// <summary>
        /// Adds supply_no and calls PriceGetLastWareReceivePriceBySupply instead.
        /// </summary>
        public static decimal GetLastWareReceivePrice(string goods_no, string company_id, string supply_no)
        {
            return Service.GetService().PriceGetLastWareReceivePriceBySupply(goods_no, company_id, supply_no);
        }

    }
}
