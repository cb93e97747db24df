/*
 * Helpers for bill editing. They check scanned barcode rows against size-cancel records and
 * auto-create goods labels from scanned barcodes. They add size-total expression columns,
 * recompute discounts and fill customer batch prices by price type. They build a table of stock
 * shortfalls, set up SelectControl pickers and merge box contents into a bill. Most of the data
 * code follows one size-column rule: quantities sit in columns S1..Sn, where n is sizeCount, and
 * DataTable expressions of the form ISNULL(Sk, 0) add them up. A bill is held as a goods table
 * keyed by a detail ID field plus a size-detail table with one row per detail ID, ColorID and
 * Long; the box-scan merges keep both tables in step. Options come from CacheManager and server
 * data from Generic calls, so label building and the bill-date check do nothing when
 * GlobalObject.IsOffline is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.IO;
using Torvoza.Com.Agent;
using Generic = Torvoza.Fgs.Agent.Generic;
using DevExpress.Data;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 处理条形码数据
        /// </summary>
        /// <param name="dt"></param>
        private static void ProcessLocalBarcodeData(DataTable dt)
        {
            // worker caches size-cancel detail rows fetched so far. It is created lazily from the
            // schema of the first row found, so later rows with the same Goods_No, ColorID and
            // Long are matched locally instead of calling GetGoodsSizeCancelDetail again. Rows
            // with no detail are skipped and keep their Status.
            DataTable worker = null;
            DataTable dictGoods = CacheManager.GetDictTable();
            foreach (DataRow row in dt.Rows)
            {
                string goodsID = ConvertService.ConvertToString(row["Goods_No"]).Trim();
                string colorID = ConvertService.ConvertToString(row["ColorID"]).Trim();
                string sizeLong = ConvertService.ConvertToString(row["Long"]).Trim();
                string sizeName = ConvertService.ConvertToString(row["FieldName"]).Trim();
                DataRow goods = null;
                if (worker == null)
                {
                    // While worker is still null, a miss just moves on and leaves worker null, so
                    // the next row tries again to start the cache.
                    goods = GetGoodsSizeCancelDetail(goodsID, colorID, sizeLong);
                    if (goods == null)
                        continue;
                    
                    // Clone copies only the schema, so the fetched values are added through
                    // ItemArray to make the first cached row.
                    worker = goods.Table.Clone();
                    worker.Rows.Add(goods.ItemArray);
                    
                }
                else
                {
                    // Values are quoted straight into the filter. For example, goods A1, colour 01
                    // and Long L give " Goods_No = 'A1' AND ColorID='01' AND Long='L'".
                    goods = GenericCommon.GetDataRowByDataTableSelect(worker, string.Format(" Goods_No = '{0}' AND ColorID='{1}' AND Long='{2}'", goodsID, colorID, sizeLong));

                    if (goods == null)
                    {
                        goods = GetGoodsSizeCancelDetail(goodsID, colorID, sizeLong);
                        if (goods == null)
                            continue;

                        // Adding the fetched row means later rows with the same goods, colour and
                        // Long hit the cache.
                        worker.Rows.Add(goods.ItemArray);
                    }
                }
              
                // The size to test comes from the row's FieldName column. When
                // CheckGoodsSizeCancelByRow returns true for that size, Status is set to -10;
                // otherwise Status is left as it was.
                if (CheckGoodsSizeCancelByRow(goods, sizeName))
                    row["Status"] = -10;

            }
            worker = null;
        }

        static void AutoBuildGoodsLabel(DataTable dtBarCode, string shopID, string warehouseNo)
        {
            // Labels are built only when the option GoodsLabelScanAutoBuildOfRule is exactly "1".
            if (CacheManager.GetOption("GoodsLabelScanAutoBuildOfRule") != "1")
                return;
            if (GlobalObject.IsOffline)//离线扫商品自动生成的情况是指 有了条码，扫描生成标签的方式。而在联机下，至少已经有了条码，才可以直接生成，所以直接返回。如果是离线，在扫描商品时，自动生成
                return;

            string barCode = string.Empty;

            //定义一个等待条。
            FormWaiting WaitForm = new FormWaiting() { ShowText = "自动生成标签", ProgressBarLength = dtBarCode.Rows.Count };
            // The progress bar length is the row count, and it advances once per row, skipped rows
            // included. The finally block closes the wait form even when label creation throws.
            WaitForm.Show();
            try
            {
                foreach (DataRow row in dtBarCode.Rows)
                {
                    WaitForm.SetProgressValue();
                    barCode = ConvertService.ConvertToString(row["条形码"]).Trim();

                    if (string.IsNullOrEmpty(barCode))
                        continue;

                   
                    // The option is read again for every row. Its default is "5", and any value
                    // outside 3..8 falls back to 5. For example, "10" becomes 5 and "4" stays 4.
                    int labelSeqLen = ConvertService.ConvertToInt(CacheManager.GetOption("GoodsLabelNumberLength", "5"));
                    if (3 > labelSeqLen || labelSeqLen > 8)
                    {
                        labelSeqLen = 5;
                    }
                    // The last labelSeqLen characters are the label sequence, so a shorter barcode
                    // cannot be split. A barcode of exactly that length leaves an empty prefix.
                    if (barCode.Length < labelSeqLen)
                        continue;

                    // A barcode that already exists as a GoodsLabel LabelNo is skipped, so running
                    // the scan again does not create duplicates.
                    if (Generic.CheckReferenceFieldContent("GoodsLabel", "LabelNo", barCode))
                        continue;
                    
                    CreateLabel(barCode,labelSeqLen,shopID,warehouseNo);
                    
                }
            }
            finally
            {
                WaitForm?.Close();
            }
        }

        /// <summary>
        /// Takes the barcode minus its trailing sequence part as the product barcode. For example,
        /// "ABC12300042" with length 5 gives "ABC123". A label is created only if that prefix
        /// exists in the Barcode table; otherwise nothing happens. The label is created with the
        /// current user's ID, the given warehouse and shop, and the literal arguments passed here.
        /// </summary>
        private static void CreateLabel(string labelNo,int labelSeqLen,string shopID,string warehouseNo)
        { 
                string procduceNo = labelNo.Substring(0, labelNo.Length - labelSeqLen);
                if (Generic.CheckReferenceFieldContent("Barcode", "Barcode", procduceNo))
                {
                    GoodsLabel.CreateGoodsLabel(labelNo, procduceNo, 0, warehouseNo, shopID, "", GlobalObject.UserID, 1);
                }
        }
        /// <summary>
        /// 回写错误的行到指定的文件
        /// </summary>
        /// <param name="row">数据行</param>
        /// <param name="fullFileName">输出文件</param>
        /// <param name="colCount">输出的列数</param>
        private static void BackErrorBarcode(DataRow row, string fullFileName, int colCount)
        {
            
            // Opens the file in append mode with Encoding.Default (the system ANSI code page on
            // .NET Framework), so repeated calls add one line per error row to the same file.
            StreamWriter sw = new StreamWriter(fullFileName, true, Encoding.Default);
            string writeRowsText = "";
            try
            {
                for (int i = 0; i < colCount; i++)
                {
                    // Each of the first colCount columns is wrapped in double quotes and followed
                    // by a comma. For example, values A and 3 with colCount 2 build "A","3",
                    writeRowsText += "\"" + ConvertService.ConvertToString(row[i]) + "\",";
                }
                // Trim removes the trailing comma. Nothing leading is lost because the line starts
                // with a quote.
                sw.WriteLine(writeRowsText.Trim(new char[] { ',' }));
                writeRowsText = "";
            }
            finally
            {
                // Closing in finally releases the file handle even if reading a column throws, for
                // example when colCount exceeds the row's column count.
                sw.Close();
            }
        }

        /// <summary>
        /// 单据明细表格添加数量统计列
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="sizeCount"></param>
        public static void BillDetailTableAppendQtyColumn(DataTable dtDetail, int sizeCount)
        {
            // Makes Quantity a computed sum of the size columns. The column is added if it is
            // missing. If it exists without an expression, it gets one. If it already has an
            // expression, that expression is kept. For example, sizeCount 3 gives "ISNULL(S1, 0) +
            // ISNULL(S2, 0) + ISNULL(S3, 0)", which is the same string GetSizeTotalExpression
            // returns.
            string exp = "";

            if (!dtDetail.Columns.Contains("Quantity"))
            {
                for (int i = 1; i <= sizeCount; i++)
                {
                    if (i > 1)
                        exp += " + ";
                    exp += "ISNULL(S" + i.ToString() + ", 0)";
                }

                //注：货品数量暂时用decimal型，因为老系统里面有小数输入
                dtDetail.Columns.Add("Quantity", GetSizeQtyFieldType(), exp);
            }
            else 
            {
                // Only a plain Quantity column is turned into an expression column. Once
                // Expression is set, the column is computed from S1..Sn and can no longer be
                // assigned directly.
                if (dtDetail.Columns["Quantity"].Expression=="")
                {
                    for (int i = 1; i <= sizeCount; i++)
                    {
                        if (i > 1)
                            exp += " + ";
                        exp += "ISNULL(S" + i.ToString() + ", 0)";
                    }
                    dtDetail.Columns["Quantity"].Expression =exp;
                }
            }
        }

        /// <summary>
        /// 重新计算单据折扣
        /// </summary>
        /// <param name="dtGoods">单据货品</param>
        /// <param name="balancePriceField">结算价</param>
        /// <param name="discountDecimal">折扣小数位</param>
        /// <param name="dpPriceField">吊牌价</param>
        public static void RecalBillDiscount(DataTable dtGoods, string balancePriceField, int discountDecimal, string dpPriceField)
        {
            //不能进行Discount==""这样的比较，因为有些单据的DISCOUNT的类型是int
            foreach (DataRow goods in dtGoods.Rows)
            {
                // Deleted rows are skipped because reading fields from a deleted DataRow throws.
                if (goods.RowState == DataRowState.Deleted) continue;

                // A zero tag price sets Discount to 0 instead of dividing by zero.
                if (ConvertService.ConvertToDecimal(goods[dpPriceField]) == 0)
                {
                    goods["Discount"] = 0;
                }
                else
                {
                    // Discount is the balance price divided by the tag price, passed through
                    // GenericCommon.ForamtDecimal with discountDecimal. For example, balance 80
                    // and tag 100 give 0.8 before formatting.
                    goods["Discount"] = GenericCommon.ForamtDecimal(ConvertService.ConvertToDecimal(goods[balancePriceField]) / ConvertService.ConvertToDecimal(goods[dpPriceField]), discountDecimal);
                }

            }
        }

        /// <summary>
        /// 通过厂家价格标准，与客户结算价格作匹配
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="customerID"></param>
        /// <param name="dtGoods"></param>
        /// <param name="priceType">价格类型（铺货、期货、补货）</param>
        /// <param name="priceFieldName">单据中价格字段名</param>
        /// <param name="forceRecal">强制重取，tue:将已在货品上的结算价格也刷新；false:如果单据上的货品已经有结算价格就不刷新了-用于有结算价格的单据重新选择货品的场景</param>
        /// <param name="amountFiled">填金额的字段名</param>
        public static void GetBatchBalancePriceByBatch(DataTable dtGoodsDetail, string customerID, DataTable dtGoods,
            string priceType, string priceFieldName, bool forceRecal, string amountFiled, bool byOption)
        {
            //用颜色尺码表的货品信息构造一个货品表
            DataTable dtGoodsArg = ConvertBillGoodsTableParamater(dtGoods);
            // One batch call fetches prices for all goods. The goods parameter table is built from
            // dtGoods by ConvertBillGoodsTableParamater, and the goods ID argument is left empty.
            // If the call returns null or no rows, dtGoodsDetail is left completely unchanged.
            DataTable dtResult = Generic.GetPriceByBatch(customerID, "", dtGoodsArg);


            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                
                DataRow drFind = null;
                string goodsID = "";

                foreach (DataRow drGds in dtGoodsDetail.Rows)
                {
                    if (drGds.RowState == DataRowState.Deleted)
                        continue;

                    // Rows that already have a nonzero price are kept unless forceRecal is true.
                    // For example, a row priced 120 keeps 120 when forceRecal is false, while a
                    // row priced 0 is always refetched.
                    if (ConvertService.ConvertToDecimal(drGds[priceFieldName]) != 0 && !forceRecal)
                        continue;
                    //有两种货品表：一种是GoodsID，一种是Goods_No -补货or库存转移
                    if (dtGoodsDetail.Columns.Contains("GoodsID"))
                    {
                        goodsID = ConvertService.ConvertToString(drGds["GoodsID"]);
                    }
                    else
                    {
                        goodsID = ConvertService.ConvertToString(drGds["Goods_No"]);
                    }

                   
                    // The detail key, from GoodsID when that column exists and from Goods_No
                    // otherwise, is matched against Goods_No in the price result.
                    drFind = GenericCommon.GetDataRowByDataTableSelect(dtResult, "Goods_No = '" + goodsID + "'");

                    if (drFind == null)
                    {
                        // Goods missing from the result get price 0. Their amount column is not
                        // recalculated on this path.
                        drGds[priceFieldName] = 0;
                    }
                    else
                    {
                        // priceType is trimmed and picks the price column: 期货 reads QiPrice, 补货
                        // BuPrice, 铺货 PuPrice and 买断 MaiPrice. Any other value leaves the current
                        // price in place.
                        if (priceType.Trim() == "期货")
                        {
                            drGds[priceFieldName] = drFind["QiPrice"];
                        }
                        else if (priceType.Trim() == "补货")
                        {
                            drGds[priceFieldName] = drFind["BuPrice"];
                        }
                        else if (priceType.Trim() == "铺货")
                        {
                            drGds[priceFieldName] = drFind["PuPrice"];
                        }
                        else if (priceType.Trim() == "买断")
                        {
                            drGds[priceFieldName] = drFind["MaiPrice"];
                        }
                        //货品上的吊牌价需要根据参数重新计算
                        if (byOption)
                        {
                           
                            // With byOption the chosen price, or the unchanged one for an unknown
                            // price type, is passed through GetPriceByOptions and written back.
                            drGds[priceFieldName] = GetPriceByOptions(ConvertService.ConvertToDecimal(drGds[priceFieldName]));
                        }

                        if (!string.IsNullOrEmpty(amountFiled))
                        {
                            // The amount is Counts times the final price. For example, Counts 3 at
                            // price 50 stores 150. It is skipped when amountFiled is null or
                            // empty.
                            drGds[amountFiled] = ConvertService.ConvertToDecimal(drGds["Counts"]) * ConvertService.ConvertToDecimal(drGds[priceFieldName]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single-goods version of the batch lookup, using the same price-type mapping. It returns
        /// 0 when the server gives no rows, the goods is not found or priceType is unrecognised.
        /// </summary>
        public static decimal GetBatchBalancePrice(string goodsID, string customerID,
            string priceType, bool byOption)
        {
            decimal result = 0;

            // Here the goods ID is passed directly and no goods table is sent.
            DataTable dtResult = Generic.GetPriceByBatch(customerID, goodsID, null);

            if (dtResult != null && dtResult.Rows.Count > 0)
            {

                DataRow drFind = null;
                drFind = GenericCommon.GetDataRowByDataTableSelect(dtResult, "Goods_No = '" + goodsID + "'");

                if (drFind != null)
                {
                    if (priceType.Trim() == "期货")
                    {
                        result = ConvertService.ConvertToDecimal(drFind["QiPrice"]);
                    }
                    else if (priceType.Trim() == "补货")
                    {
                        result = ConvertService.ConvertToDecimal(drFind["BuPrice"]);
                    }
                    else if (priceType.Trim() == "铺货")
                    {
                        result = ConvertService.ConvertToDecimal(drFind["PuPrice"]);
                    }
                    else if (priceType.Trim() == "买断")
                    {
                        result = ConvertService.ConvertToDecimal(drFind["MaiPrice"]);
                    }
                }

            }
            //货品上的吊牌价需要根据参数重新计算
            if (byOption)
            {
                // byOption is applied even when no price was found, so the result is
                // GetPriceByOptions(0) in that case.
                result = GetPriceByOptions(ConvertService.ConvertToDecimal(result));
            }
            return result;
        }


        /// <summary>
        /// 单据上架扫描检索
        /// </summary>
        /// <param name="dtStock"></param>
        /// <param name="dsBill"></param>
        /// <param name="sizeCount"></param>
        /// <param name="dsOrginal"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="prefix1"></param>
        /// <param name="prefix2"></param>
        /// <param name="prefix3"></param>
        /// <returns></returns>
        public static DataSet BillCheckStockUsableByShelf(DataTable dtStock, DataSet dsBill, int sizeCount, DataSet dsOrginal, string goodsDetailIDField, string prefix1, string prefix2, string prefix3)
        {
            // Builds a one-table DataSet that compares bill quantities with stock for each goods,
            // colour and Long. Only rows where stock is short, or where no stock exists for a
            // nonzero bill line, are kept. dsBill.Tables[1] holds the goods rows and Tables[2] the
            // size rows. The two are linked by goodsDetailIDField, and stock rows in dtStock are
            // matched by Goods_No, ColorID and Long.
            int i;
            DataSet result = new DataSet();
            DataSet dsGoodsList = BillGetGoodsList(dsBill);
            DataTable dt = new DataTable();
            result.Tables.Add(dt);

            string goodsNo = "";
            string goodsName = "";
            string Spec = "";

            bool isHaveProblem = false;
            string exp = "";
            // Empty prefixes fall back to defaults. Column names are the prefix, a "$" and the
            // size, for example 当前数量$S1 or 当前数量$合计.
            if (string.IsNullOrEmpty(prefix1))
                prefix1 = "当前数量";
            if (string.IsNullOrEmpty(prefix2))
                prefix2 = "当前库存数";
            if (string.IsNullOrEmpty(prefix3))
                prefix3 = "差异数";


            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));    
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add(prefix1 + "$S" + i.ToString(), GetSizeQtyFieldType());
                if (i > 1)
                {
                    exp += " + ";
                }
                // The bill total column adds the prefix1 size columns. For example, sizeCount 2
                // gives "ISNULL(当前数量$S1,0) + ISNULL(当前数量$S2,0)".
                exp += "ISNULL(" + prefix1 + "$S" + i.ToString() + ",0)";
            }
            dt.Columns.Add(prefix1 + "$合计", GetSizeQtyFieldType(), exp);

            exp = "";
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add(prefix2 + "$S" + i.ToString(), GetSizeQtyFieldType());
                if (i > 1)
                {
                    exp += " + ";
                }
                exp += "ISNULL(" + prefix2 + "$S" + i.ToString() + ",0)";
            }
            dt.Columns.Add(prefix2 + "$合计", GetSizeQtyFieldType(), exp);

            for (i = 1; i <= sizeCount; i++)
            {
                // Each difference column is stock minus bill for that size. For example, bill 3
                // and stock 1 give -2. Null cells count as 0 through ISNULL.
                dt.Columns.Add(prefix3 + "$S" + i.ToString(), GetSizeQtyFieldType(), "ISNULL(" + prefix2 + "$S" + i.ToString() + ",0) -ISNULL(" + prefix1 + "$S" + i.ToString() + ",0)");
            }
            // The total difference subtracts the bill total from the stock total. The total column
            // names are bracketed inside the expression.
            dt.Columns.Add(prefix3 + "$合计", GetSizeQtyFieldType(), "ISNULL" + "([" + prefix2 + "$合计],0)" + " -ISNULL" + "([" + prefix1 + "$合计],0)");

            foreach (DataRow drSize in dsBill.Tables[2].Rows)
            {
                // Deleted size rows are skipped because their fields cannot be read.
                if (drSize.RowState == DataRowState.Deleted) continue;
                //FIND GOODS
                DataRow[] drGoods = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + drSize[goodsDetailIDField].ToString() + "' ");
                if (drGoods.Length > 0)
                {
                    goodsNo = ConvertService.ConvertToString(drGoods[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(drGoods[0]["Goods_Name"]);
                }

                // ADD ROW
                string filter = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                Spec = string.Format(filter, goodsNo, ConvertService.ConvertToString(drSize["ColorID"]), ConvertService.ConvertToString(drSize["Long"]));
                // FIND STOCK
                drGoods = dtStock.Select(Spec);
                DataRow drRow = dt.NewRow();
                drRow["Goods_No"] = goodsNo;
                drRow["Goods_Name"] = goodsName;

                drRow["ColorID"] = drSize["ColorID"];
                drRow["Color"] = drSize["Color"];
                drRow["Long"] = drSize["Long"];

                for (i = 1; i <= sizeCount; i++)
                {
                    drRow[prefix1 + "$S" + i.ToString()] = drSize["S" + i.ToString()];
                }
                // The bill total is copied from the size row's Quantity, not summed here.
                drRow[prefix1 + "$合计"] = drSize["Quantity"];
                if (drGoods.Length > 0)
                {
                    DataRow drStock = drGoods[0];
                    for (i = 1; i <= sizeCount; i++)
                    {
						// Stock is copied, and shortage checked, only for sizes with a nonzero
						// bill quantity. Other stock cells stay null. For example, bill S2=3 with
						// stock S2=1 flags a shortage, while bill S3=0 leaves 当前库存数$S3 empty.
						if (ConvertService.ConvertToDecimal(drSize["S" + i.ToString()]) != 0)
						{
                            drRow[prefix2 + "$S" + i.ToString()] = drStock["S" + i.ToString()];
                            if (ConvertService.ConvertToDecimal(drStock["S" + i.ToString()]) < ConvertService.ConvertToDecimal(drSize["S" + i.ToString()]))
                            {
                                isHaveProblem = true;
                            }
						}
                    }
                    // A row with stock is kept only when at least one size is short. The flag is
                    // cleared after use so it does not carry over to the next size row.
                    if (isHaveProblem)
                    {
                        dt.Rows.Add(drRow);
                        isHaveProblem = false;
                    }
                }
                else
				{
                    // With no stock row at all, the row is kept only when the bill Quantity is
                    // nonzero. Its stock columns stay null, so each difference is minus the bill
                    // quantity.
                    if (ConvertService.ConvertToDecimal(drSize["Quantity"]) != 0)
					   dt.Rows.Add(drRow);
                }

            }

            // The comparison table is returned as Tables[0] of the result.
            return result;

        }


        #region 是否超过了单据日期
        /// <summary>
        /// 是否超过了单据日期 ture 是
        /// </summary>
        /// <param name="billDate"></param>
        /// <returns></returns>
        public static bool CheckBillDateOverNow(DateTime billDate)
        {
            // The check runs only when the option BillDateNotOverCurDate is "1" and the client is
            // online; otherwise the method returns false.
            if (CacheManager.GetOption("BillDateNotOverCurDate").Trim() == "1" && !GlobalObject.IsOffline)
            {
                // Only date parts are compared, against the server's date. A bill dated tomorrow
                // fails, while today's date with a later time passes.
                if (billDate.Date > Generic.GetServerDate().Date)
                {


                    // A message is shown before returning true, so callers only need to stop their
                    // save.
                    ShowMessage(LanguageManager.GetLanguage("", "", "单据日期不能大于当前日期"), "");
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Public Function Define
        /// <summary>
        /// 颜色尺码表格的Grid处理
        /// </summary>
        /// <param name="gridView">尺码的Grid</param>
        public static void SizeDetailGridSetting(GridView gridView)
        {
            // Non-size columns are best-fitted. Size columns get a fixed width of 50 and no footer
            // summary.
            foreach (GridColumn column in gridView.Columns)
            {
                if (IsSizeColumn(column.FieldName) == false)
                {
                    column.BestFit();
                    continue;
                }
                else
                {
                    column.Width = 50;
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                }

                //清空列名
                if (IsSizeColumn(column.Caption))
                {
                    column.Caption = "";
                }
            }

            // The Quantity column's summary is switched off too, when the grid has that column.
            if (gridView.Columns["Quantity"] != null)
                gridView.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

        }
        /// <summary>
        /// 获得获取动态表达式
        /// </summary>
        /// <param name="sizeCount">尺码数量</param>
        /// <returns></returns>
        public static string GetSizeTotalExpression(int sizeCount)
        {
            // Builds the sum expression over S1..S(sizeCount). For example, 2 gives "ISNULL(S1, 0)
            // + ISNULL(S2, 0)". Zero or a negative count gives an empty string.
            string expression = "";
            for (int i = 1; i <= sizeCount; i++)
            {
                if (i > 1)
                    expression += " + ";
                expression += "ISNULL(S" + i.ToString() + ", 0)";
            }
            return expression;
        }

        /// <summary>
        /// Prefixed variant of the sum expression. pre must not be null because Trim is called on
        /// it. A non-blank prefix is inserted untrimmed: pre "当前数量" with sizeCount 2 gives
        /// "ISNULL(当前数量$S1, 0) + ISNULL(当前数量$S2, 0)". A blank prefix falls back to plain S columns.
        /// </summary>
        public static string GetSizeTotalExpression(int sizeCount,string pre)
        {
            string expression = "";
            for (int i = 1; i <= sizeCount; i++)
            {
                if (i > 1)
                    expression += " + ";
                if(!string.IsNullOrEmpty(pre.Trim()))
                    expression += string.Format("ISNULL({0}$S{1}, 0)",pre,i.ToString());
                else
                    expression += "ISNULL(S" + i.ToString() + ", 0)";
            }
            return expression;
        }

        #endregion

        #region 单据是否显示吊牌价
        /// <summary>
        /// 验证是否显示吊牌价成本
        /// </summary>
        /// <returns></returns>
        public static bool BillIsShowDpPrice()
        {
            // Returns exactly the result of the ShowDpPrice right check.
            bool useless = AccessRightManager.IsHaveRight("ShowDpPrice");//需求导致逻辑调整
            if (useless)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 根据尺码纵向编码获取横向尺码
        /// </summary>
        /// <param name="sizeClass">尺码纵向编码</param>
        public static string[] GetSizeList(string sizeClass)
        {
            // Returns the Size values of every cached dictionary row whose Size_Class matches, in
            // the order Select returns them. If none match, an empty array is returned.
            DataTable dt = CacheManager.GetDictTable();
            DataRow[] drTemp = dt.Select(string.Format("Size_Class = '{0}'", sizeClass));
            string[] result = new string[drTemp.Length];
            for (int i = 0; i < drTemp.Length; i++)
            {
                result[i] = ConvertService.ConvertToString(drTemp[i]["Size"]);
            }

            return result;
        }

        public static void BillSetImportInfoRow(DataTable dtImportInfo, string goodsID, string goodsName, string colorID, string colorName, string goodsLong, string msg, int sizeCount, int[] goodsSize, string sizeClass)
        {
            // The row is attached to the table before its fields are set. goodsSize must hold at
            // least sizeCount entries, with index i written to column S(i+1).
            DataRow newRow = dtImportInfo.NewRow();
            dtImportInfo.Rows.Add(newRow);
            newRow["Goods_No"] = goodsID;
            newRow["Goods_Name"] = goodsName;
            newRow["ColorID"] = colorID;
            newRow["ColorName"] = colorName;
            newRow["Long"] = goodsLong;
            for (int i = 0; i < sizeCount; i++)
            {
                newRow["S" + (i + 1).ToString()] = goodsSize[i];
            }
            newRow["Message"] = msg;
            newRow["Size_Class"] = sizeClass;
        }

        /// <summary>
        /// Builds the table that BillSetImportInfoRow fills. The S columns are added without a
        /// type, so they use string, the DataColumn default, and the integer sizes are stored as
        /// text.
        /// </summary>
        public static DataTable BillCreateImportInfoTable(int sizeCount)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("ColorName", typeof(string));
            dt.Columns.Add("Long", typeof(string));

            for (int i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("S" + i.ToString());
            }

            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Size_Class", typeof(string));
            return dt;
        }

        #region 初始化SelectControl的仓库、货品、往来客户数据源，小小简化一下代码而已

        /// <summary>
        /// 初始化选择仓库组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="isEdit"></param>
        /// <param name="fields"></param>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectWarehouse(string userNo, bool isEdit, string[] fields, Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource)
        {
            // A non-null datasource is bound as given and the warehouse list is not fetched.
            // Warehouse_No is the value and Warehouse_Na the display text. FieldList and
            // FieldCaptionList are parallel arrays and must keep the same order.
            if (datasource == null)
                datasource = GetWarehouseList(userNo, isEdit, fields);
            selectControl.DataSource = datasource;
            selectControl.DisplayMember = "Warehouse_Na";
            selectControl.ValueMember = "Warehouse_No";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = "仓库编号";

            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "仓库编号"), 
                                                            LanguageManager.GetLanguage("", "", "仓库名称")};
            selectControl.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };
        }

        /// <summary>
        /// 初始化选择货品组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="fields"></param>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectGoods(string userNo, string[] fields, Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource)
        {
            // Same binding pattern for goods. Goods_no is the value and Goods_name the display
            // text, and the column names are written with this exact casing.
            if (datasource == null)
                datasource = GetGoodsList(userNo, fields);
            selectControl.DataSource = datasource;
            selectControl.DisplayMember = "Goods_name";
            selectControl.ValueMember = "Goods_no";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = "货品编号";

            selectControl.FieldCaptionList = new string[] { 
                LanguageManager.GetLanguage("", "", "货品编号"),
                LanguageManager.GetLanguage("", "", "货品名称")
            };
            selectControl.FieldList = new string[] { "Goods_no", "Goods_name" };
        }

        /// <summary>
        /// 初始化选择客户组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="isEdit"></param>
        /// <param name="fields"></param>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectCustomer(string userNo, bool isEdit, string[] fields, Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource = null)
        {
            // datasource defaults to null here, so callers can omit it and let GetCustomerList
            // fetch the list. Customer_ID is the value and Abbrev the display text.
            if (datasource == null)
                datasource = GetCustomerList(userNo, isEdit, fields);
            selectControl.DataSource = datasource;
            selectControl.DisplayMember = "Abbrev";
            selectControl.ValueMember = "Customer_ID";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = LanguageManager.GetLanguage("", "", "渠道编号");
            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("","", "渠道编号"), 
                                                            LanguageManager.GetLanguage("","", "渠道名称"),
                                                            LanguageManager.GetLanguage("","", "渠道简称")};
            selectControl.FieldList = new string[] { "Customer_ID", "Customer_Na", "Abbrev" };
        }


        /// <summary>
        /// 初始化选择供应商组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="isEdit"></param>
        /// <param name="fields"></param>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectSupplier(string userNo, bool isEdit, string[] fields, Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource)
        {
            // Supplier picker: Supply_No is the value and the short name Supply_Abv is the display
            // text. The caption order matches FieldList.
            if (datasource == null)
                datasource = GetSupplierList(userNo, isEdit, fields);
            selectControl.DataSource = datasource;
            selectControl.DisplayMember = "Supply_Abv";
            selectControl.ValueMember = "Supply_No";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = LanguageManager.GetLanguage("", "", "供应商编号");
            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "","供应商编号"),
                                                            LanguageManager.GetLanguage("", "","供应商简称"),
                                                            LanguageManager.GetLanguage("","", "供应商名称")};
            selectControl.FieldList = new string[] { "Supply_No", "Supply_Abv", "Supply_Na" };
        }

        /// <summary>
        /// 初始化选择币种组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectCurrency(Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource)
        {
            // Without a datasource, the whole DictCurrency table is loaded through
            // Generic.GetTableData. Currency is the value and Huilv the display text.
            DataTable dt;
            if (datasource == null)
                dt = Generic.GetTableData("DictCurrency");
            else
                dt = datasource;
            
            selectControl.DataSource = dt;
            selectControl.DisplayMember = "Huilv";
            selectControl.ValueMember = "Currency";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = LanguageManager.GetLanguage("", "", "币种");

            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "币种"), 
                                                            LanguageManager.GetLanguage("", "", "汇率"),
                                                            LanguageManager.GetLanguage("", "", "默认")};
            selectControl.FieldList = new string[] { "Currency", "Huilv", "SetDefault" };
        }


        /// <summary>
        /// 初始化选择公司组件，后续添加避免重复走网络请求
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="fields"></param>
        /// <param name="selectControl"></param>
        /// <param name="datasource"></param>
        public static void InitSelectCompany(string userNo, string[] fields, Torvoza.Controls.SelectControl selectControl, System.Data.DataTable datasource)
        {
            // Company picker: Company_ID is the value and Company_abv the display text.
            if (datasource == null)
                datasource = GetCompanyList(userNo, fields);
            selectControl.DataSource = datasource;
            selectControl.DisplayMember = "Company_abv";
            selectControl.ValueMember = "Company_ID";
            //选中后文本框中的信息。如输入编号或按+，将调用DoubleClick事件，将会显示选择对话框。
            selectControl.FilterCaption = LanguageManager.GetLanguage("", "", "公司编号");
            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "","公司编号"),
                                                            LanguageManager.GetLanguage("", "","公司简称"),
                                                            LanguageManager.GetLanguage("","", "公司名称")};
            selectControl.FieldList = new string[] { "Company_ID", "Company_abv", "Company_Na" };
        }
        #endregion

        /// <summary>
        /// 根据箱号取出商品数据到当前的单据表格
        /// </summary>
        /// <param name="dtGoods"></param>
        /// <param name="dtDetail"></param>
        /// <param name="dsBox"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="sizeCount"></param>
        /// <param name="drGoodsDetail"></param>
        /// <param name="drSizeDetail"></param>
        /// <param name="isNewGoods"></param>
        public static void BillGetDataByBoxScan(DataTable dtGoods, DataTable dtDetail, DataSet dsBox, string billID, string billIDField, string goodsDetailIDField,
                                                    int sizeCount, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods)
        {
            // Merges every BoxDetail row into the bill. The goods table holds one row per Goods_No
            // and the detail table one row per detail ID, ColorID and Long. Each size adds to both
            // the goods Quantity and the matching size cell. The ref parameters end up holding the
            // last goods row and detail row touched, and whether that goods row was just created.
            // A null dsBox changes nothing.
            if (dsBox == null)
                return;
           
            foreach (DataRow drSizeList in dsBox.Tables["BoxDetail"].Rows)
            {
                string goodsDetailID = "";
                string goodsID = ConvertService.ConvertToString(drSizeList["Goods_No"]);
                string goodsName = ConvertService.ConvertToString(drSizeList["Goods_Name"]);
                string colorID = ConvertService.ConvertToString(drSizeList["ColorID"]);
                string colorName = ConvertService.ConvertToString(drSizeList["Color"]);
                string goodsLong = ConvertService.ConvertToString(drSizeList["Long"]);
                for (int i = 1; i <= sizeCount; i++)
                {
                    string sizeName = "S" + i.ToString();
                    decimal sizeQty = ConvertService.ConvertToDecimal(drSizeList[sizeName]);

                    // FIND GOODSDETAIL
                    DataRow[] drGoods = dtGoods.Select(string.Format("Goods_No='{0}'", goodsID));
                    // The goods lookup runs once per size, so a new goods row is created on the
                    // first size and found again on later ones. For example, a new goods with S1=2
                    // and S2=3 is created with Quantity 2, then updated to 5, leaving isNewGoods
                    // false.
                    if (drGoods.Length > 0)
                    {
                        drGoodsDetail = drGoods[0];
                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + sizeQty;
                        goodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                        isNewGoods = false;
                    }
                    else
                    {
                        drGoodsDetail = dtGoods.NewRow();
                        drGoodsDetail[billIDField] = billID;
                        drGoodsDetail["Goods_No"] = goodsID;
                        drGoodsDetail["Goods_name"] = goodsName;
                        drGoodsDetail["Quantity"] = sizeQty;
                        drGoodsDetail["DpPrice"] = drSizeList["DpPrice"];
                        // A new goods row takes the next detail ID from GetNextDetailID. That ID
                        // links its size rows in dtDetail.
                        goodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                        drGoodsDetail[goodsDetailIDField] = goodsDetailID;
                        dtGoods.Rows.Add(drGoodsDetail);
                        isNewGoods = true;
                    }

                    DataRow[] drGoodsSize = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                        goodsDetailID, colorID, goodsLong, goodsDetailIDField));
                    // When the goods Quantity cell holds an int, the size quantity is converted
                    // with ConvertToInt before it goes into the detail table.
                    if (drGoodsDetail["Quantity"].GetType() == typeof(int))
                        sizeQty = ConvertService.ConvertToInt(sizeQty);
                    if (drGoodsSize.Length > 0)
                    {
                        drGoodsSize[0][sizeName] = ConvertService.ConvertToDecimal(drGoodsSize[0][sizeName]) + sizeQty;
                        drSizeDetail = drGoodsSize[0];
                    }
                    else
                    {
                        drSizeDetail = dtDetail.NewRow();
                        // A new detail row gets the next AutoID. Only the current size cell is
                        // set; other sizes are filled on later passes or stay null.
                        drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                        drSizeDetail[goodsDetailIDField] = goodsDetailID;
                        drSizeDetail["ColorID"] = colorID;
                        drSizeDetail["Color"] = colorName;
                        drSizeDetail["Long"] = goodsLong;
                        drSizeDetail[sizeName] = sizeQty;

                        dtDetail.Rows.Add(drSizeDetail);
                    }
                }
            }

        }

        /// <summary>
        /// 根据箱号取出商品数据到当前的单据表格
        /// </summary>
        /// <param name="dtGoods"></param>
        /// <param name="dtDetail"></param>
        /// <param name="dsBox"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="sizeCount"></param>
        /// <param name="drGoodsDetail"></param>
        /// <param name="drSizeDetail"></param>
        /// <param name="isNewGoods"></param>
        public static void BillGetDataByBoxScan(DataTable dtGoods, DataTable dtDetail, DataSet dsBox, string billID, string billIDField, string goodsDetailIDField,
                                                    int sizeCount, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods,Action<DataRow,string> setPriceAction,string Location)
        {
            // Same merge as the overload above, except goods rows are also matched on Location.
            // For example, a null or empty Location matches goods rows whose Location is null or
            // empty. setPriceAction, when supplied, runs once for each newly created goods row
            // after it is added, with that row and its Goods_No.
            if (dsBox == null)
                return;

            foreach (DataRow drSizeList in dsBox.Tables["BoxDetail"].Rows)
            {
                string goodsDetailID = "";
                string goodsID = ConvertService.ConvertToString(drSizeList["Goods_No"]);
                string goodsName = ConvertService.ConvertToString(drSizeList["Goods_Name"]);
                string colorID = ConvertService.ConvertToString(drSizeList["ColorID"]);
                string colorName = ConvertService.ConvertToString(drSizeList["Color"]);
                string goodsLong = ConvertService.ConvertToString(drSizeList["Long"]);
                for (int i = 1; i <= sizeCount; i++)
                {
                    string sizeName = "S" + i.ToString();
                    decimal sizeQty = ConvertService.ConvertToDecimal(drSizeList[sizeName]);

                    // FIND GOODSDETAIL
                    DataRow[] drGoods = dtGoods.Select(string.Format("Goods_No='{0}' AND ISNULL(Location,'')='{1}'", goodsID,Location));
                    if (drGoods.Length > 0)
                    {
                        drGoodsDetail = drGoods[0];
                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + sizeQty;
                        goodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                        isNewGoods = false;
                    }
                    else
                    {
                        drGoodsDetail = dtGoods.NewRow();
                        drGoodsDetail[billIDField] = billID;
                        drGoodsDetail["Goods_No"] = goodsID;
                        drGoodsDetail["Goods_name"] = goodsName;
                        drGoodsDetail["Quantity"] = sizeQty;
                        drGoodsDetail["DpPrice"] = drSizeList["DpPrice"];
                        // Storing Location on the new row lets later sizes and box rows at the
                        // same Location find it instead of creating another.
                        drGoodsDetail["Location"]=Location;
                        goodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                        drGoodsDetail[goodsDetailIDField] = goodsDetailID;
                        dtGoods.Rows.Add(drGoodsDetail);
                        isNewGoods = true;

                        // The price callback runs only for new goods rows. Quantities added to
                        // existing rows never re-price them.
                        if(setPriceAction!=null) setPriceAction(drGoodsDetail,goodsID);
                    }

                    DataRow[] drGoodsSize = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'",
                        goodsDetailID, colorID, goodsLong, goodsDetailIDField));
                    // As in the other overload, an int Quantity cell makes the size quantity go
                    // through ConvertToInt before the detail update.
                    if (drGoodsDetail["Quantity"].GetType() == typeof(int))
                        sizeQty = ConvertService.ConvertToInt(sizeQty);
                    if (drGoodsSize.Length > 0)
                    {
                        drGoodsSize[0][sizeName] = ConvertService.ConvertToDecimal(drGoodsSize[0][sizeName]) + sizeQty;
                        drSizeDetail = drGoodsSize[0];
                    }
                    else
                    {
                        drSizeDetail = dtDetail.NewRow();
                        drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                        drSizeDetail[goodsDetailIDField] = goodsDetailID;
                        drSizeDetail["ColorID"] = colorID;
                        drSizeDetail["Color"] = colorName;
                        drSizeDetail["Long"] = goodsLong;
                        drSizeDetail[sizeName] = sizeQty;

                        dtDetail.Rows.Add(drSizeDetail);
                    }
                }
            }

        }

    }



}
