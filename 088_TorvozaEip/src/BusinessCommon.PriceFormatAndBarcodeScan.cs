/*
 * Helpers for bill editing. They locate goods rows, read balance prices by bill type from price
 * batch tables, and round or format prices and discounts using cached options. They also compare a
 * bill date with the latest stock dates and merge scanned barcode rows into a goods table and its
 * color, length and size detail table. Every formatting method reads its rule or digit count
 * through CacheManager.GetOption, with "GetPriceType" choosing the rounding. Each scan method
 * finds or creates the goods row, then finds or creates the detail row keyed by that row's detail
 * ID, ColorID and Long, and hands both rows back through ref parameters along with isNewGoods.
 */
using System;
using System.Linq;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using System.Data;
using System.Windows.Forms;
using Torvoza.Report.Agent;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 更新GridView选中行
        /// </summary>
        /// <param name="gv"></param>
        public static void UpdateCurrentGridRow(GridView gv)
        {
            // Posts the focused row's pending editor value into the bound data source, so later
            // reads of the underlying DataTable see what the user just typed.
            gv.UpdateCurrentRow();
        }

        /// <summary>
        /// 判断指定行的数据之前是否存在当前商品
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public static bool ExistGoodsID2(DataTable dtDetail, string goodsID, ref int existIndex)
        {
            // Looks up a single key column. The returned index counts positions in table.Rows, so
            // existIndex is 1-based: a match at position 2 gives 3, and no match gives -1 + 1 = 0,
            // which the caller must treat as "not found" together with the false result.
            int index = LocateRowByMultipleValues(dtDetail, new string[] { "Goods_No" }, new object[] { goodsID });
            existIndex = index + 1;
            return index >= 0;
        }

        /// <summary>
        /// Returns the position of the first non-deleted row whose listed columns all equal the
        /// given values, or -1. Arrays of different lengths give -1 at once. Two empty arrays leave
        /// isMatch true, so the first non-deleted row's position is returned.
        /// </summary>
        public static int LocateRowByMultipleValues(DataTable table, string[] colsName, object[] values)
        {
            if (colsName.Length != values.Length)
                return -1;

            bool isMatch;
            string colVlue;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Reading a field of a Deleted DataRow throws, so such rows are skipped, but i
                // still counts them and the returned index remains a position in table.Rows.
                if (table.Rows[i].RowState == DataRowState.Deleted)
                    continue;

                isMatch = true;
                for (int j = 0; j < colsName.Length; j++)
                {
                    // Both sides are converted to strings and trimmed, and the comparison ignores
                    // case, so a stored "ab01 " matches a search value of "AB01".
                    colVlue = ConvertService.ConvertToString(table.Rows[i][colsName[j]]).Trim();
                    if (!colVlue.Equals(ConvertService.ConvertToString(values[j]).Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// 根据传入的类型取出商品的相应的平衡价
        /// </summary>
        /// <param name="ChannelID"></param>
        /// <param name="goodsNo"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static decimal GetBalancePrice(string ChannelID, string goodsNo, string Type)
        {
            // Zero is the result whenever ChannelID is null or empty, the lookup returns no rows,
            // or Type is not one of the four recognised labels.
            decimal price = 0;
            if (string.IsNullOrEmpty(ChannelID))
            {
                return price;
            }
            // Asks for the batch prices of one goods number with no parameter table. Only the
            // first returned row is read.
            DataTable dtGoodsPrice = Generic.GetPriceByBatch(ChannelID, goodsNo, null);
            if (GenericCommon.IsHasRow(dtGoodsPrice))
            {
                DataRow drPrice = dtGoodsPrice.Rows[0];
                // Each trimmed type label selects one price column: 期货 → QiPrice, 补货 → BuPrice, 铺货
                // → PuPrice, 买断 → MaiPrice. Any other label leaves price at 0.
                if (Type.Trim() == "期货")
                {
                    price = ConvertService.ConvertToDecimal(drPrice["QiPrice"]);
                }
                else if (Type.Trim() == "补货")
                {
                    price = ConvertService.ConvertToDecimal(drPrice["BuPrice"]);
                }
                else if (Type.Trim() == "铺货")
                {
                    price = ConvertService.ConvertToDecimal(drPrice["PuPrice"]);
                }
                else if (Type.Trim() == "买断")
                {
                    price = ConvertService.ConvertToDecimal(drPrice["MaiPrice"]);
                }
            }

            return price;
        }

        /// <summary>
        /// 根据商品号从价格批次表中获取相应数据
        /// </summary>
        /// <param name="dtBatchTable"></param>
        /// <param name="goodsNo"></param>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public static decimal GetBalancePriceFromBatchTable(DataTable dtBatchTable, string goodsNo, string priceType)
        {
            object value = null;
            // Takes one row of the batch table whose Goods_No equals goodsNo. No row means the
            // result is the conversion of 0.
            DataRow drBatch = GenericCommon.GetDataRowByDataTableSelect(dtBatchTable, "Goods_No = '" + goodsNo + "'");
            if (drBatch == null)
            {
                value = 0;
            }
            else
            {
                if (priceType.Trim() == "期货")
                {
                    value = drBatch["QiPrice"];
                }
                else if (priceType.Trim() == "补货")
                {
                    value = drBatch["BuPrice"];
                }
                else if (priceType.Trim() == "铺货")
                {
                    value = drBatch["PuPrice"];
                }
                else if (priceType.Trim() == "买断")
                {
                    value = drBatch["MaiPrice"];
                }
                else if (priceType.Trim() == "")
                {
                    value = drBatch["DpPrice"];
                }
            }
            return ConvertService.ConvertToDecimal(value);
        }

        /// <summary>
        /// Applies the rounding rule chosen by the GetPriceType option. reValue starts at 0, so an
        /// option value outside "" and "0" through "5" returns 0 rather than the input price.
        /// </summary>
        public static decimal GetPriceByOptions(decimal price)
        {
            string getPriceType = "";
            // No default is passed, so an option that is empty is handled the same way as "0" by
            // the switch below.
            getPriceType = CacheManager.GetOption("GetPriceType");
            decimal reValue = 0;
            switch (getPriceType)
            {
                case "":
                case "0":     //不处理，保持原取值
                    reValue = price;
                    break;
                case "1": //"向上取整";
                    // Ceiling moves up to the next whole number: 12.1 becomes 13, and 12.0 stays
                    // 12.
                    reValue = Math.Ceiling(price);
                    break;
                case "2":   //“保留一位小数”;
                    reValue = GenericCommon.ForamtDecimal(price, 1);
                    break;
                case "3":  //“保留两位小数”;
                    reValue = GenericCommon.ForamtDecimal(price, 2);
                    break;
                case "4":// 四舍五入;
                    // Adds 0.5 and then truncates toward zero through the long cast. So 12.5 →
                    // 13.0 → 13 and 12.49 → 12.99 → 12, but -2.7 → -2.2 → -2. A price outside the
                    // long range makes the cast throw OverflowException.
                    reValue = (long)(price + System.Convert.ToDecimal(0.5));
                    break;
                case "5": //向下取整
                    // Floor drops the fraction for positive prices: 12.9 becomes 12.
                    reValue = Math.Floor(price);
                    break;
            }

            return reValue;
        }

        /// <summary>
        /// 单据平衡价格式化
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static decimal BillFormatBalancePriceDecimal(decimal price)
        {
            // The default here is "0", so an unset option takes this branch. In that case
            // GetPriceByOptions returns the price unchanged, and the value is then passed through
            // ForamtDecimal with BalancePriceDigit places (2 when unset). Any other option returns
            // the rounded price without the extra digit step.
            string getPriceType = CacheManager.GetOption("GetPriceType", "0");
            decimal reValue = price;
            if (getPriceType == "0")
            {
                reValue = GetPriceByOptions(price);
                int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
                reValue = GenericCommon.ForamtDecimal(reValue, decimalDigit);
            }
            else
            {
                reValue = GetPriceByOptions(price);
            }
            return reValue;
        }

        /// <summary>
        /// 单据进价格式化
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static decimal BillFormatPurchasePriceDecimal(decimal price)
        {
            // Same flow as the balance price version, but the "0" branch uses the
            // PurchasePriceDigit option for the number of places.
            string getPriceType = CacheManager.GetOption("GetPriceType", "0");
            decimal reValue = price;
            if (getPriceType == "0")
            {
                reValue = GetPriceByOptions(price);
                int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
                reValue = GenericCommon.ForamtDecimal(reValue, decimalDigit);
            }
            else
            {
                reValue = GetPriceByOptions(price);
            }
            return reValue;
        }

        /// <summary>
        /// 单据中平衡折扣格式化
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        public static decimal BillFormatBalanceDiscountDecimal(decimal discount)
        {
            // Discount formatting ignores GetPriceType and depends only on BalanceDiscountDigit,
            // which defaults to 2 places.
            int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("BalanceDiscountDigit", "2"));
            decimal reValue = GenericCommon.ForamtDecimal(discount, decimalDigit);
            return reValue;
        }

        /// <summary>
        /// 单据中进价折扣格式化
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        public static decimal BillFormatPurchaseDiscountDecimal(decimal discount)
        {
            // Same as the balance discount version, using PurchaseDiscountDigit.
            int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchaseDiscountDigit", "2"));
            decimal reValue = GenericCommon.ForamtDecimal(discount, decimalDigit);
            return reValue;
        }

        /// <summary>
        /// 单据平衡价、平衡折扣格式化
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="priceField"></param>
        /// <param name="discountField"></param>
        /// <param name="amountField"></param>
        public static void BillFormatBalancePriceDecimal(GridView gridView, string priceField, string discountField, string amountField)
        {
            // This overload changes only how grid columns display values, not the stored values.
            // Price and amount columns use BalancePriceDigit, so 2 gives the format "n2" and
            // 1234.5 shows as 1,234.50. A field name with no matching column is skipped by the
            // null checks.
            int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
            if (gridView.Columns[priceField] != null)
            {
                gridView.Columns[priceField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[priceField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
            }
            if (gridView.Columns[amountField] != null)
            {
                gridView.Columns[amountField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[amountField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
                // The footer format is replaced only when the column already has a Sum summary, so
                // any other summary type keeps its own display format.
                if (gridView.Columns[amountField].SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                {
                    gridView.Columns[amountField].SummaryItem.DisplayFormat = "{0:n" + decimalDigit.ToString() + "}"; ;
                }
            }
            if (gridView.Columns[discountField] != null)
            {
                // decimalDigit is reused and reassigned here. The price and amount columns must be
                // formatted before this point, or they would pick up the discount digit count.
                decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("BalanceDiscountDigit", "2"));
                gridView.Columns[discountField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[discountField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
            }
        }

        /// <summary>
        /// 单据进价、进价折扣格式化
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="priceField"></param>
        /// <param name="discountField"></param>
        /// <param name="amountField"></param>
        public static void BillFormatPurchasePriceDecimal(GridView gridView, string priceField, string discountField, string amountField)
        {
            // Mirrors the balance grid overload, reading PurchasePriceDigit for price and amount
            // and PurchaseDiscountDigit for the discount column.
            int decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
            if (gridView.Columns[priceField] != null)
            {
                gridView.Columns[priceField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[priceField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
            }
            if (gridView.Columns[amountField] != null)
            {
                gridView.Columns[amountField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[amountField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
                if (gridView.Columns[amountField].SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                {
                    gridView.Columns[amountField].SummaryItem.DisplayFormat = "{0:n" + decimalDigit.ToString() + "}"; ;
                }
            }
            if (gridView.Columns[discountField] != null)
            {
                decimalDigit = ConvertService.ConvertToInt(CacheManager.GetOption("PurchaseDiscountDigit", "2"));
                gridView.Columns[discountField].DisplayFormat.FormatType = FormatType.Numeric;
                gridView.Columns[discountField].DisplayFormat.FormatString = "n" + decimalDigit.ToString();
            }
        }

        /// <summary>
        /// 检查单据日期是否比库存日期要早
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static bool CheckBillDateStockDate(DateTime billDate, string customerID)
        {
            // In offline mode the check passes without asking for the customer's stock date.
            if (GlobalObject.IsOffline)
            {
                return true;
            }

            // Only the day parts are compared, and the bill day must be strictly later. For
            // example, with a stock date on day 10, a bill at 18:00 on day 10 fails and a bill on
            // day 11 passes.
            DateTime stockDate = Torvoza.Fgs.Agent.Stock.GetHStockMaxDateByCustomer(customerID);
            if (billDate.Date > stockDate.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查单据日期是否比库存日期要早
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="warehouseNo"></param>
        /// <returns></returns>
        public static bool BillCheckWareStockDate(DateTime billDate, string warehouseNo)
        {
            // Same strict day comparison against the warehouse's latest stock date. There is no
            // offline shortcut in this method.
            DateTime stockDate = Warehouse.GetWarehouseMaxHStockDate(warehouseNo);
            if (billDate.Date > stockDate.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查单据日期是否比库存日期要早
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="warehouseNo"></param>
        /// <returns></returns>
        public static bool BillCheckWareStockForWayDate(DateTime billDate, string warehouseNo)
        {
            // Same strict day comparison, using the date returned by
            // GetWarehouseMaxHStockForWayDate for the warehouse.
            DateTime stockDate = Warehouse.GetWarehouseMaxHStockForWayDate(warehouseNo);
            if (billDate.Date > stockDate.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

           /// <summary>
        /// 检查单据日期是否比库存日期要早
        /// </summary>
        /// <param name="billDate"></param>
        /// <param name="cusotmer_ID"></param>
        /// <returns></returns>
        public static bool BillCheckCustStockForWayDate(DateTime billDate, string cusotmer_ID)
        {
            // Same strict day comparison, using the date returned by
            // GetCustomerMaxHCStockForWayDate for the customer.
            DateTime stockDate = Customer.GetCustomerMaxHCStockForWayDate(cusotmer_ID);
            if (billDate.Date > stockDate.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region BillEdit_Goods 用户控件

        /// <summary>
        /// Returns null when the customer has no default price customer. Callers must handle that
        /// before reading rows.
        /// </summary>
        public static DataTable GetBatchPriceTableLower(DataTable dtGoods, string customerID)
        {
            DataTable dtBatchPrice = null;

            // 获取下级客户的批次价格表
            string defaultPriceCustomer = Customer.GetDefaultPriceCustomer(customerID);
            if (!string.IsNullOrEmpty(defaultPriceCustomer))
            {
                // 因为一般的DataRow里面会有很多字段，这些字段都不会用来做过滤的参数，所以需要转换一下代码工厂分析不了的，避免传输不必要的内容给云端。
                DataTable dtParam = ConvertBillGoodsTableParamater(dtGoods);
                // Passes an empty goods number. Here the goods to price come from the reduced
                // parameter table rather than from a single number, as they do in GetBalancePrice.
                dtBatchPrice = Generic.GetPriceByBatch(defaultPriceCustomer, "", dtParam);
            }

            return dtBatchPrice;
        }

        /// <summary>
        /// Matches the two labels exactly, with no trimming. A label with surrounding spaces, or
        /// null, gives false.
        /// </summary>
        public static bool IsCheck(string mathod)
        {
            if (mathod == "自营" || mathod == "专柜")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 扫描条码的方式获取单据中商品、SS明细的数据.
        /// </summary>
        /// <param name="dtGoods"></param>
        /// <param name="dtDetail"></param>
        /// <param name="drBarocde"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="drGoodsDetail"></param>
        /// <param name="drSizeDetail"></param>
        public static void BillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail, DataRow drBarocde, string billID, string billIDField, string goodsDetailIDField, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods)
        {
            // In this overload the goods row's Quantity is increased directly by the scanned
            // quantity, and the size column in the detail row is increased by the same amount. The
            // goods total is not recomputed from the detail rows.
            string strGoodsDetailID = "";

            //1.获取条码里的数据
            string goodsNo = ConvertService.ConvertToString(drBarocde["Goods_No"]);
            string goodsNoName = ConvertService.ConvertToString(drBarocde["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drBarocde["ColorID"]);
            string color = ConvertService.ConvertToString(drBarocde["Color"]);
            string Long = ConvertService.ConvertToString(drBarocde["Long"]);
            // SizeFieldName names the detail column that receives the scanned quantity, so it must
            // match a column in dtDetail.
            string sizeField = ConvertService.ConvertToString(drBarocde["SizeFieldName"]);
            decimal quantity = ConvertService.ConvertToDecimal(drBarocde["Quantity"]);
            string sizeClass = ConvertService.ConvertToString(drBarocde["Size_Class"]);

            //2.检索GoodsTable是否存在当前扫描的商品,存在则取出当前商品编号.
            string filterGoodsStr = string.Format("Goods_No='{0}'", goodsNo);
            // The field name is compared lower-cased and trimmed. For the checkgoodsid table only
            // goods rows with Status 销售 can be reused, so a goods row with another status is not
            // matched and a new goods row is created instead.
            if (goodsDetailIDField.ToLower().Trim() == "checkgoodsid") // 盘点单据中特殊过滤处理，盘点单中不会有条码取不出销售状态的情况，这种情况在进行条码验证的时候就会验证出来。
                filterGoodsStr = string.Format("Goods_No='{0}' AND Status = '销售'", goodsNo);
            DataRow[] drsExist = dtGoods.Select(filterGoodsStr);
            if (drsExist.Length != 0)
            {
                // When several goods rows share the goods number, only the first returned by
                // Select is updated.
                drGoodsDetail = drsExist[0];
                drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                isNewGoods = false;
            }
            else
            {
                // A new goods row is filled and added to dtGoods in the same call, and isNewGoods
                // tells the caller which case happened.
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsNoName;
                drGoodsDetail["Quantity"] = quantity;

                if (dtGoods.Columns.Contains("DpPrice")) // 进销存经常会调小店零售价小于零售价的商品，所以此处处理一下
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }

                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);   // 增加订单默认款系附加值
                // The detail ID is generated before Rows.Add, so GetNextDetailID sees only the
                // rows already in dtGoods. The same ID is then written to the detail row below,
                // which ties the two tables together.
                strGoodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = strGoodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);

                isNewGoods = true;
            }

            //3.查询(或添加)SSDetailTable的数据行
            DataRow[] drsExistDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                strGoodsDetailID, colorID, Long, goodsDetailIDField));
            // The detail row is looked up by the goods detail ID, ColorID and Long, with the ID
            // column name filled into placeholder {3}. If the goods Quantity value is stored as
            // Int32, the scan quantity is passed through ConvertToInt before it is written into a
            // size column.
            if (drGoodsDetail["Quantity"].GetType() == typeof(System.Int32))
                quantity = ConvertService.ConvertToInt(quantity);
            if (drsExistDetail.Length != 0) //存在数据行
            {
                // An existing color and length row accumulates into the scanned size column: a
                // stored 2 plus a scan of 1 gives 3.
                drsExistDetail[0][sizeField] = ConvertService.ConvertToDecimal(drsExistDetail[0][sizeField]) + quantity;
                drSizeDetail = drsExistDetail[0];
            }
            else
            {
                drSizeDetail = dtDetail.NewRow();

                // AutoID is assigned before the row is added, so GetNextAutoID works over the rows
                // already in dtDetail.
                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = strGoodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = Long;
                drSizeDetail[sizeField] = quantity;

                dtDetail.Rows.Add(drSizeDetail);
            }
        }

        /// <summary>
        /// With isByNeatCodeScan set, one scan adds the quantity to every size of the size class.
        /// In both branches the goods row's Quantity is then replaced by SUM(Quantity) over its
        /// detail rows. This overload also passes the bill's customer ID into
        /// SchemeGoodsAddGoodsDetail.
        /// </summary>
        public static void BillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail, DataRow drBarocde, bool isByNeatCodeScan, string billID, string billIDField, string goodsDetailIDField, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods)
        {
            string strGoodsDetailID = "";

            //1.获取条码里的数据
            string goodsNo = ConvertService.ConvertToString(drBarocde["Goods_No"]);
            string goodsNoName = ConvertService.ConvertToString(drBarocde["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drBarocde["ColorID"]);
            string color = ConvertService.ConvertToString(drBarocde["Color"]);
            string Long = ConvertService.ConvertToString(drBarocde["Long"]);
            string sizeField = ConvertService.ConvertToString(drBarocde["SizeFieldName"]);
            decimal quantity = ConvertService.ConvertToDecimal(drBarocde["Quantity"]);
            string sizeClass = ConvertService.ConvertToString(drBarocde["Size_Class"]);

            // 读取客户ID，用于计算总价计算到商品款数明细上面

            string customer_ID = String.Empty; // 客户ID
            // Derives a table name from the detail ID field. "SSGoodsID" is removed before
            // "GoodsID"; the other order would leave "SS" behind, so "SaleSSGoodsID" becomes
            // "Sale". "OrderGoodsID" gives "Order", which is then renamed to "Orders".
            string detailName = goodsDetailIDField.Replace("SSGoodsID", String.Empty).Replace("GoodsID", String.Empty);
            if (detailName.Equals("Order", System.StringComparison.InvariantCultureIgnoreCase)) detailName = "Orders";
            DataTable masterDataTable = null;
            if (dtGoods.DataSet.Tables[detailName] != null)
                masterDataTable = dtGoods.DataSet.Tables[detailName];
            // customer_ID stays empty when that table is absent, has no rows, or lacks a
            // Customer_ID column. Only the first row is read.
            if (masterDataTable != null && masterDataTable.Rows.Count > 0 && masterDataTable.Columns.Contains("Customer_ID"))
                customer_ID = ConvertService.ConvertToString(masterDataTable.Rows[0]["Customer_ID"]).Trim();

            //2.检索GoodsTable是否存在当前扫描的商品,存在则取出当前商品编号.
            string[] sizeList = GetSizeList(sizeClass);

            // For a neat-code scan the provisional goods quantity is the quantity times the number
            // of sizes: 5 sizes and a quantity of 2 add 10. Step 3 overwrites this with the sum
            // over the detail rows.
            DataRow[] drsExist = dtGoods.Select(string.Format("Goods_No='{0}'", goodsNo));
            if (drsExist.Length != 0)
            {
                drGoodsDetail = drsExist[0];
                drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + (isByNeatCodeScan ? quantity * sizeList.Length : quantity);
                strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                isNewGoods = false;
            }
            else
            {
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsNoName;
                drGoodsDetail["Quantity"] = isByNeatCodeScan ? quantity * sizeList.Length : quantity;
                

                if (dtGoods.Columns.Contains("DpPrice")) // 进销存经常会调小店零售价小于零售价的商品，所以此处处理一下
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }

                // Unlike the other scan methods, this call passes the customer ID read from the
                // table above.
                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail, customer_ID);   // 增加订单默认款系附加值，传入客户ID
                strGoodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = strGoodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);

                isNewGoods = true;
            }

            //3.查询(或添加)SSDetailTable的数据行
            DataRow[] drsExistDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                strGoodsDetailID, colorID, Long, goodsDetailIDField));
            // Same Int32 check as the first overload, so size values written below match an
            // integer Quantity type.
            if (drGoodsDetail["Quantity"].GetType() == typeof(System.Int32))
                quantity = ConvertService.ConvertToInt(quantity);
            if (drsExistDetail.Length != 0) //存在数据行
            {
                // A neat-code scan adds the quantity to each size column that
                // LoadSizeQuantityByNeatCodeScan does not skip. A plain scan adds only to the
                // scanned size column.
                if (isByNeatCodeScan)
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drsExistDetail[0], quantity, goodsNo);
                else
                    drsExistDetail[0][sizeField] = ConvertService.ConvertToDecimal(drsExistDetail[0][sizeField]) + quantity;

                drSizeDetail = drsExistDetail[0];

                // The goods row's Quantity is overwritten with the sum of the detail table's
                // Quantity column over every detail row that carries this goods detail ID.
                string filterSizeSStr = goodsDetailIDField + " = '" + drGoodsDetail[goodsDetailIDField].ToString() + "'";
                decimal goodsQuantity = ConvertService.ConvertToDecimal(drSizeDetail.Table.Compute("SUM(Quantity)", filterSizeSStr));
                drGoodsDetail["Quantity"] = goodsQuantity;
            }
            else
            {
                drSizeDetail = dtDetail.NewRow();

                // A new color and length row takes its AutoID before being added. Its size values
                // are filled before Rows.Add, so the sum below already includes the row.
                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = strGoodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = Long;

                if (isByNeatCodeScan)
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drSizeDetail, quantity, goodsNo);
                else
                    drSizeDetail[sizeField] = quantity;

                dtDetail.Rows.Add(drSizeDetail);

                string filterSizeSStr = goodsDetailIDField + " = '" + drGoodsDetail[goodsDetailIDField].ToString() + "'";
                decimal goodsQuantity = ConvertService.ConvertToDecimal(drSizeDetail.Table.Compute("SUM(Quantity)", filterSizeSStr));
                drGoodsDetail["Quantity"] = goodsQuantity;
            }
        }

        /// <summary>
        /// For each size in the list, the column name is resolved through the cached dictionary
        /// table. The quantity is added only when CheckGoodsSizeCancel returns false for this
        /// goods, color, length and size column. "long" is written in lower case, and DataRow
        /// column lookup resolves it case-insensitively.
        /// </summary>
        private static void LoadSizeQuantityByNeatCodeScan(string[] sizeList, string sizeClass, DataRow drSizeDetail, decimal quantity, string goodsNo = "")
        {
            // The dictionary table is fetched once per call and reused for every size in the loop.
            DataTable dtDict = CacheManager.GetDictTable();
            for (int i = 0; i < sizeList.Length; i++)
            {
                string size = sizeList[i];
                string sizeField = GetSizeFieldBySize(dtDict, sizeClass, size);
                if (!CheckGoodsSizeCancel(goodsNo, drSizeDetail["ColorID"].ToString(), drSizeDetail["long"].ToString(), sizeField))
                {
                    drSizeDetail[sizeField] = ConvertService.ConvertToDecimal(drSizeDetail[sizeField]) + quantity;
                }
            }
        }

        /// <summary>
        /// 盘点单 条码方式获取商品
        /// </summary>
        /// <param name="dtGoods"></param>
        /// <param name="dtDetail"></param>
        /// <param name="drBarocde"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="drGoodsDetail"></param>
        /// <param name="drSizeDetail"></param>
        public static void PdBillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail, DataRow drBarocde, string billID, string billIDField, string goodsDetailIDField, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, string location)
        {
            // Stock-count variant. Goods rows are keyed by both Goods_No and Location, so the same
            // goods counted at two locations forms two goods rows, each with its own detail rows.
            string strGoodsDetailID = "";

            //1.获取条码里的数据
            string goodsNo = ConvertService.ConvertToString(drBarocde["Goods_No"]);
            string goodsNoName = ConvertService.ConvertToString(drBarocde["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drBarocde["ColorID"]);
            string color = ConvertService.ConvertToString(drBarocde["Color"]);
            string Long = ConvertService.ConvertToString(drBarocde["Long"]);
            string sizeField = ConvertService.ConvertToString(drBarocde["SizeFieldName"]);
            decimal quantity = ConvertService.ConvertToDecimal(drBarocde["Quantity"]);

            //2.检索GoodsTable是否存在当前扫描的商品,存在则取出当前商品编号.
            DataRow[] drsExist = dtGoods.Select(string.Format("Goods_No='{0}' AND ISNULL(Location, '')='{1}'", goodsNo, location)); // 修正多库位问题
            // ISNULL turns a null Location into an empty string, so an empty location argument
            // matches rows whose Location is null as well as rows where it is "".
            if (drsExist.Length != 0)
            {
                drGoodsDetail = drsExist[0];
                drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) +
                                            quantity;
                strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                isNewGoods = false;
            }
            else
            {
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsNoName;
                drGoodsDetail["Quantity"] = quantity;
                // The location is stored on the new row so that later scans at the same location
                // find and update it.
                drGoodsDetail["Location"] = location;

                if (dtGoods.Columns.Contains("DpPrice")) // 进销存经常会调小店零售价小于零售价的商品，所以此处处理一下
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }

                // Called without a customer ID, as in the first overload.
                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);   // 增加订单默认款系附加值
                strGoodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = strGoodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);

                isNewGoods = true;
            }

            //3.查询(或添加)SSDetailTable的数据行
            DataRow[] drsExistDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                strGoodsDetailID, colorID, Long, goodsDetailIDField));
            // Same Int32 check, made against the goods row after its quantity has been set.
            if (drGoodsDetail["Quantity"].GetType() == typeof(System.Int32))
                quantity = ConvertService.ConvertToInt(quantity);
            if (drsExistDetail.Length != 0) //存在数据行
            {
                // An existing detail row adds the scan into its size column. The goods total in
                // this overload was already increased directly above.
                drsExistDetail[0][sizeField] = ConvertService.ConvertToDecimal(drsExistDetail[0][sizeField]) + quantity;
                drSizeDetail = drsExistDetail[0];
            }
            else
            {
                drSizeDetail = dtDetail.NewRow();

                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = strGoodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = Long;
                drSizeDetail[sizeField] = quantity;

                dtDetail.Rows.Add(drSizeDetail);
            }
        }

        public static void PdBillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail, DataRow drBarocde, bool isByNeatCodeScan, string billID, string billIDField, string goodsDetailIDField, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, string location)
        {
            // Combines the Location key of the stock-count scan with the neat-code spreading and
            // the SUM recomputation of the goods quantity. Unlike BillGetDataByBarcodeScan with
            // the neat-code flag, no customer ID is read or passed.
            string strGoodsDetailID = "";

            //1.获取条码里的数据
            string goodsNo = ConvertService.ConvertToString(drBarocde["Goods_No"]);
            string goodsNoName = ConvertService.ConvertToString(drBarocde["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drBarocde["ColorID"]);
            string color = ConvertService.ConvertToString(drBarocde["Color"]);
            string Long = ConvertService.ConvertToString(drBarocde["Long"]);
            string sizeField = ConvertService.ConvertToString(drBarocde["SizeFieldName"]);
            decimal quantity = ConvertService.ConvertToDecimal(drBarocde["Quantity"]);
            string sizeClass = ConvertService.ConvertToString(drBarocde["Size_Class"]);

            //2.检索GoodsTable是否存在当前扫描的商品,存在则取出当前商品编号.
            string[] sizeList = GetSizeList(sizeClass);

            // Same Goods_No plus Location match. For a neat-code scan the provisional quantity is
            // multiplied by the size count, then replaced by the detail sum in step 3.
            DataRow[] drsExist = dtGoods.Select(string.Format("Goods_No='{0}' AND ISNULL(Location, '')='{1}'", goodsNo, location)); // 修正多库位问题
            if (drsExist.Length != 0)
            {
                drGoodsDetail = drsExist[0];
                drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) +
                                            (isByNeatCodeScan ? quantity * sizeList.Length : quantity);
                strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                isNewGoods = false;
            }
            else
            {
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsNoName;
                drGoodsDetail["Quantity"] = isByNeatCodeScan ? quantity * sizeList.Length : quantity;
                drGoodsDetail["Location"] = location;

                if (dtGoods.Columns.Contains("DpPrice")) // 进销存经常会调小店零售价小于零售价的商品，所以此处处理一下
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }

                // Called without a customer ID, unlike the neat-code overload of
                // BillGetDataByBarcodeScan.
                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);   // 增加订单默认款系附加值
                strGoodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = strGoodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);

                isNewGoods = true;
            }

            //3.查询(或添加)SSDetailTable的数据行
            DataRow[] drsExistDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                strGoodsDetailID, colorID, Long, goodsDetailIDField));
            // Same Int32 check, so the values written into size columns match an integer Quantity
            // type.
            if (drGoodsDetail["Quantity"].GetType() == typeof(System.Int32))
                quantity = ConvertService.ConvertToInt(quantity);
            if (drsExistDetail.Length != 0) //存在数据行
            {
                // Same size handling as the neat-code bill overload: spread across the size list,
                // skipping the sizes that CheckGoodsSizeCancel reports.
                if (isByNeatCodeScan)
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drsExistDetail[0], quantity, goodsNo);
                else
                    drsExistDetail[0][sizeField] = ConvertService.ConvertToDecimal(drsExistDetail[0][sizeField]) + quantity;

                drSizeDetail = drsExistDetail[0];

                // The goods Quantity is replaced by the detail sum for this goods detail ID, so it
                // reflects the detail rows rather than the provisional value.
                string filterSizeSStr = goodsDetailIDField + " = '" + drGoodsDetail[goodsDetailIDField].ToString() + "'";
                decimal goodsQuantity = ConvertService.ConvertToDecimal(drSizeDetail.Table.Compute("SUM(Quantity)", filterSizeSStr));
                drGoodsDetail["Quantity"] = goodsQuantity;
            }
            else
            {
                drSizeDetail = dtDetail.NewRow();

                // The new detail row is fully filled before Rows.Add, so the SUM that follows
                // includes its Quantity.
                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = strGoodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = Long;

                if (isByNeatCodeScan)
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drSizeDetail, quantity, goodsNo);
                else
                    drSizeDetail[sizeField] = quantity;

                dtDetail.Rows.Add(drSizeDetail);

                // The goods total is recomputed after the new detail row is added, keeping the
                // goods row in step with its detail rows.
                string filterSizeSStr = goodsDetailIDField + " = '" + drGoodsDetail[goodsDetailIDField].ToString() + "'";
                decimal goodsQuantity = ConvertService.ConvertToDecimal(drSizeDetail.Table.Compute("SUM(Quantity)", filterSizeSStr));
                drGoodsDetail["Quantity"] = goodsQuantity;
            }
        }

        #endregion
    }
}
