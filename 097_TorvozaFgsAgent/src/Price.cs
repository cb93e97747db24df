/*
 * Looks up prices for goods and customers through the FGS service. The lowest-price case goes
 * through the common service's generic table query instead. Table arguments are packed with either
 * ZIP or ZipService from Torvoza.Core, and the reply is unpacked with the matching library, so
 * each method's packer must match what its endpoint reads. Most DataSet-returning methods give
 * null when the service sends no bytes, and otherwise return either the whole decoded DataSet or
 * its first table. Scalar lookups pass the service's decimal or bool straight through, and the
 * class holds no state.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 价格类
    /// </summary>
	public class Price
	{
		public Price()
		{
		}

		/// <summary>
		/// 取自定义单价
		/// </summary>
		/// <param name="goods_No"></param>
		/// <param name="dtGoods"></param>
		/// <param name="customer_id"></param>
		/// <param name="dtCustomer"></param>
		/// <param name="columnNames"></param>
		/// <returns></returns>
        public static DataTable GetPriceByRetail(string goods_No, DataTable dtGoods, string customer_id, DataTable dtCustomer, string columnNames)
        {
            // A null dtGoods or dtCustomer is sent as a null byte array. Otherwise each table is
            // packed on its own with ZipService.CompressFromDataTable rather than wrapped in a
            // DataSet.
            byte[] byteDataSetGoods = null;
            if (dtGoods != null)
            {
                byteDataSetGoods = ZipService.CompressFromDataTable(dtGoods);
            }


            byte[] byteDataSetCustomers = null;
            if (dtCustomer != null)
            {
                byteDataSetCustomers = ZipService.CompressFromDataTable(dtCustomer);
            }


            byte[] byteDataSetGetCustomGetCustomerPrice = Service.GetFgsService().PriceGetPriceByRetail(goods_No, byteDataSetGoods, customer_id, byteDataSetCustomers, columnNames);

            // A null reply becomes a null result before any decoding. Otherwise only the first
            // table of the decoded DataSet is returned.
            if (byteDataSetGetCustomGetCustomerPrice == null)
                return null;
            DataSet dsResult = ZIP.DecompressDS(byteDataSetGetCustomGetCustomerPrice);
            return dsResult.Tables[0];
        }

        ///<summary>
        /// 单品号批量设置零售价，专用
        ///</summary>
        /// <param name="customer_id"></param>
        /// <param name="goods_No"></param>
        /// <param name="colorid"></param>
        /// <param name="goodsLong"></param>
        /// <param name="size"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataTable GetPriceByRetail(string customer_id, string goods_No, string colorid, string goodsLong,
            string size, string columnNames)
        {
            // In this single-item overload the item is named by goods number, colour, length and
            // size strings instead of a packed goods table, and a different endpoint is called.
            byte[] byteDataSetGetCustomGetCustomerPrice = Service.GetFgsService().PriceGetPriceByRetailBySingle(customer_id, goods_No, colorid, goodsLong, size, columnNames);

            if (byteDataSetGetCustomGetCustomerPrice == null)
                return null;
            DataSet dsResult = ZIP.DecompressDS(byteDataSetGetCustomGetCustomerPrice);
            return dsResult.Tables[0];
        }

		public static DataTable GetDealeReturnBalancePrice(string goods_No, DataTable dtGoods, string customer_id)
		{
            byte[] byteDataSetGoods = null;
            if (dtGoods != null)
            {
                byteDataSetGoods = ZipService.CompressFromDataTable(dtGoods);
            }

		

            // Packs dtGoods with the same null-to-null rule as GetPriceByRetail, but sends no
            // customer table.
            byte[] byteDataSetGetCustomGetCustomerPrice = Service.GetFgsService().GetDealeReturnBalancePrice(goods_No, byteDataSetGoods, customer_id);

			if(byteDataSetGetCustomGetCustomerPrice == null)
				return null;

			DataSet dsResult= ZIP.DecompressDS(byteDataSetGetCustomGetCustomerPrice);
			return dsResult.Tables[0];
		}

		public static decimal GetDealeReturnBalancePriceByGoods(string customer_id,string goods_No)
		{
			return Service.GetFgsService().GetDealeReturnBalancePriceByGoods(customer_id,goods_No);
		}

		public static bool GetCompanyCostPrice(string company_Id, string goods_No, out decimal price)
		{
			// The bool result and the out price both come from the same service call, and nothing
			// is computed locally.
			return Service.GetFgsService().GetCompanyCostPrice(company_Id,goods_No,out price);
		}

        // 为了年底定价
        public static bool GetCompanyCostPrice(string company_Id, string goods_No, DateTime date, out decimal price)
        {
            // The date overload calls the Ex endpoint so that the date reaches the service along
            // with company and goods.
            return Service.GetFgsService().GetCompanyCostPriceEx(company_Id, goods_No, date, out price);
        }



		public static decimal GetLastWareReceivePriceByCompany(string customer_id,string goods_no) 
		{
			return Service.GetFgsService().GetLastWareReceivePriceByCompany(customer_id,goods_no);
		}

        public static decimal GetLastWareReceivePriceByCompany(string company_id, string customer_id, string goods_no)
        {
            // The three-argument overload adds company_id and calls the Ex endpoint, while the
            // two-argument form sends only customer and goods.
            return Service.GetFgsService().GetLastWareReceivePriceByCompanyEx(company_id, customer_id,goods_no);
        }

		/// <summary>
		/// 客户最低价格
		/// </summary>
		/// <param name="customer_id"></param>
		/// <param name="goods_no"></param>
		/// <returns></returns>
		public static decimal GetCustomerLowestPrice(string customer_id,string goods_no) 
		{
			// Builds a filter clause for the generic query on CustLowestPrice that reads the
			// LowestPrice column. For customer_id C01 and goods_no G9 the clause is AND
			// Customer_ID='C01' AND Goods_No='G9'. A null argument formats as an empty string,
			// which gives Customer_ID=''.
			byte[] byteDataSetReturn = Service.GetCommonService().GetTableDataEx("CustLowestPrice","LowestPrice",String.Format("AND Customer_ID='{0}' AND Goods_No='{1}'",EscapeSqlLiteral(customer_id),EscapeSqlLiteral(goods_no)));
            
			// No reply and no matching row both give 0, so a zero result alone does not show
			// whether a row exists.
			if(byteDataSetReturn == null) 
				return 0;

			DataTable dt = ZIP.DecompressDS(byteDataSetReturn).Tables[0];
			if(dt.Rows.Count < 1) 
			{
				return 0;
			}
			// Only the first column of the first row is read, and ConvertService.ConvertToDecimal
			// turns it into a decimal.
			return ConvertService.ConvertToDecimal(dt.Rows[0][0]);
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal, for example a'b
		/// becomes a''b. A null value passes through as null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

        /// <summary>
        /// 差价返还价格
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="goods_no"></param>
        /// <param name="colorID"></param>
        /// <param name="goodslong"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static decimal GetBalancePriceByRetail(string customer_id, string goods_no, string colorID, string goodslong, string size)
        {
            // Colour, length and size are forwarded as given, and the decimal is the service's
            // answer unchanged.
            return Service.GetFgsService().PriceGetBalancePriceByRetail(customer_id,goods_no,colorID,goodslong,size);
        }

        /// <summary>
        /// 批发价取得
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public static DataSet GetPriceByBatch(string customerId, string goodsId)
        {
            // Returns the whole decoded DataSet, or null when the service sends nothing.
            byte[] byteDataSetReturn = Service.GetFgsService().PriceGetPriceByBatch(customerId, goodsId);
            if (byteDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(byteDataSetReturn);
        }

        /// <summary>
        /// 批发价取得
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public static DataSet GetPriceByBatch(string customerId, string goodsId, DataTable dtGoods)
        {
            byte[] byteShopApplyOut = null;
            if (dtGoods != null)
            {
                // The table is copied because a DataTable can belong to only one DataSet at a
                // time, and adding one that already has a parent DataSet throws. The copy also
                // leaves the caller's table and its owner untouched.
                DataTable dtNew = dtGoods.Copy();
                DataSet dsShopApplyOut = new DataSet();
                dsShopApplyOut.Tables.Add(dtNew);
                byteShopApplyOut = ZIP.CompressDS(dsShopApplyOut);
            }
            // When dtGoods is null, the Ex endpoint receives a null byte array.
            byte[] byteDataSetReturn = Service.GetFgsService().PriceGetPriceByBatchEx(customerId, goodsId,byteShopApplyOut);
            if (byteDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(byteDataSetReturn);
        }


        
        /// <summary>
        /// 专柜调货取得价格
        /// </summary>
        /// <param name="tinShop"></param>
        /// <param name="toutShop"></param>
        /// <param name="goods_no"></param>
        /// <param name="dtGoods"></param>
        /// <returns></returns>
        public static DataSet GetPriceForShopMove(string tinShop, string toutShop, string goods_no, DataTable dtGoods)
        {
            byte[] byteShopApplyOut = null;
            if (dtGoods != null)
            {
                // Copied for the same reason as in GetPriceByBatch: a table already owned by
                // another DataSet cannot be added to a second one.
                DataTable dtNew = dtGoods.Copy();
                DataSet dsShopApplyOut = new DataSet();
                dsShopApplyOut.Tables.Add(dtNew);
                // This path compresses and decompresses with ZipService from Torvoza.Core instead
                // of ZIP. The service endpoint must expect that format.
                byteShopApplyOut = ZipService.CompressFromDataSet(dsShopApplyOut);
            }
            byte[] byteDataSetReturn = Service.GetFgsService().PriceGetPriceForShopMove(tinShop, toutShop, goods_no, byteShopApplyOut);
            if (byteDataSetReturn == null)
                return null;
            // The reply is unpacked with ZipService.Decompress2DataSet to match the packing above,
            // and null bytes give a null result.
            return Torvoza.Core.ZipService.Decompress2DataSet(byteDataSetReturn);
        }


        
        /// <summary>
        /// 获取最新的成本价
        /// </summary>
        /// <param name="goods_no"></param>
        /// <param name="company_id"></param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePrice(string goods_no, string company_id)
		    {
		        // The argument order here is goods_no first and then company_id, the reverse of
		        // the company-first lookups above.
		        return Service.GetFgsService().PriceGetLastWareReceivePrice(goods_no, company_id);
		    }



        
        

        /// <summary>
        /// 取客户的货品零售价 (date 为价格日期)
        /// </summary>
        public static DataSet GetCustomerGoodsRetailPrice(string customer_id, DataSet dsGoods, string date, bool isSaveToTempTable)
        {
            byte[] byteDataSetGoods = null;
            // A null dsGoods is sent as a null array, while date and isSaveToTempTable are
            // forwarded untouched.
            if (dsGoods != null) byteDataSetGoods = ZIP.CompressDS(dsGoods);

            byte[] bytes = Service.GetFgsService().PriceGetCustomerGoodsRetailPrice(customer_id, byteDataSetGoods, date, isSaveToTempTable);
            // A null reply becomes a null result, otherwise the whole decoded DataSet is returned.
            if (bytes == null)
                return null;
            return ZIP.DecompressDS(bytes);
        }
    }

}
