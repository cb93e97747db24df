/*
 * Static helpers used by bills to check stock, fill detail tables from reference data, look up
 * retail prices and compare two versions of a bill. Most methods read a bill DataSet in which
 * Tables[1] holds one row per goods item and Tables[2] holds colour/length rows with per-size
 * quantity columns s1..sN. The two tables are linked by a detail ID field whose name the caller
 * passes in. The stock and difference methods build new DataTables with computed columns, so
 * totals and differences follow the per-size values as rows are filled. The fill methods change
 * the caller's tables in place and take keys from GetNextAutoID and GetNextDetailID, which read
 * the table's current rows, so each new row is added before the next key is requested.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using System.Runtime.CompilerServices;

namespace Torvoza.Eip
{
    /// <summary>
    /// 供各个单据使用的公共方法
    /// </summary>
    public partial class BusinessCommon
    {
        /// <summary>
        /// 单据~检查客户可用库存
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <param name="dsBill">单据Dataset</param>
        /// <param name="sizeCount">码数</param>
        /// <param name="isNegativeNoCheck">是否负数~不检查</param>
        /// <param name="renoticeID">通知单ID</param>
        /// <returns></returns>
        public static DataSet BillCheckStockUsableByCustomer(string customerID, DataSet dsBill, int sizeCount, bool isNegativeNoCheck, DataSet dsOrginal, string renoticeID, string goodsDetailIDField)
        {
            int index;
            bool isSaveToTempTable = CacheManager.GetOption("IsSaveToTempTable").Trim() == "1";

            DataSet resultDataSet = new DataSet();

            // The distinct goods numbers of the bill become the goods list that limits the
            // customer stock query, so stock is fetched only for goods on this bill.
            DataSet dsGoodsList = BillGetGoodsList(dsBill);


            // Rows of the returned stock table are matched below by Goods_No, ColorID and Long and
            // read through their S1..SN columns, so the table needs those columns.
            DataTable dtGoodsUsableStock = Torvoza.Fgs.Agent.Stock.GetCustomerUsableStock(GlobalObject.UserID, customerID,
                null, "", dsGoodsList, renoticeID, "");
 

            // Only shortage rows go into this table, and it is the only table in the returned
            // DataSet.
            DataTable dtBillCheckStock = new DataTable();
            resultDataSet.Tables.Add(dtBillCheckStock);
            string goodsNo = "";
            string goodsName = "";
            string sizeClass = "";
            string filterStr = "";
            bool isShortageStock = false;
            string field = "";

            dtBillCheckStock.Columns.Add("Goods_No", typeof(string));
            dtBillCheckStock.Columns.Add("Goods_Name", typeof(string));
            dtBillCheckStock.Columns.Add("ColorID", typeof(string));
            dtBillCheckStock.Columns.Add("Color", typeof(string));
            dtBillCheckStock.Columns.Add("Long", typeof(string));
            dtBillCheckStock.Columns.Add("Size_Class", typeof(string));

            // The total's expression is built while each size column is added. With sizeCount 3 it
            // becomes "ISNULL(当前数量$S1,0) + ISNULL(当前数量$S2,0) + ISNULL(当前数量$S3,0)". With sizeCount
            // 0 the expression stays empty and the total is added as an ordinary column.
            for (index = 1; index <= sizeCount; index++)
            {
                dtBillCheckStock.Columns.Add("当前数量$S" + index.ToString(), GetSizeQtyFieldType());
                if (index > 1)
                {
                    field += " + ";
                }
                field += "ISNULL(当前数量$S" + index.ToString() + ",0)";
            }
            dtBillCheckStock.Columns.Add("当前数量$合计", GetSizeQtyFieldType(), field);
            // The expression string is reset here so the stock total does not start with the
            // quantity terms built above.
            field = "";
            for (index = 1; index <= sizeCount; index++)
            {
                dtBillCheckStock.Columns.Add("当前库存数$S" + index.ToString(), GetSizeQtyFieldType());
                if (index > 1)
                {
                    field += " + ";
                }
                field += "ISNULL(当前库存数$S" + index.ToString() + ",0)";
            }
            dtBillCheckStock.Columns.Add("当前库存数$合计", GetSizeQtyFieldType(), field);
            // Each difference is stock minus bill quantity, so a negative value marks a shortage.
            // For example, stock 3 and a bill quantity of 5 in size 2 give 差异数$S2 = -2.
            for (index = 1; index <= sizeCount; index++)
            {
                dtBillCheckStock.Columns.Add("差异数$S" + index.ToString(), GetSizeQtyFieldType(), "ISNULL(当前库存数$S" + index.ToString() + ",0) -ISNULL(当前数量$S" + index.ToString() + ",0)");
            }

            dtBillCheckStock.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");

            // The loop walks the bill's size rows. Deleted rows are skipped because reading their
            // current values would throw.
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The owning goods row is found through the detail ID field, and it supplies the
                // goods number, name and size class for this size row.
                DataRow[] goodsDetailRows = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                if (goodsDetailRows.Length > 0)
                {
                    goodsNo = goodsDetailRows[0]["Goods_No"].ToString();
                    goodsName = goodsDetailRows[0]["Goods_Name"].ToString();
                    sizeClass = goodsDetailRows[0]["Size_Class"].ToString();
                }

                filterStr = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";

                filterStr = string.Format(filterStr, new string[]{
                goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"])});

                // goodsDetailRows is reused here to hold the matching stock rows. Only the first
                // match is read.
                goodsDetailRows = dtGoodsUsableStock.Select(filterStr);

                DataRow newDataRow = dtBillCheckStock.NewRow();
                newDataRow["Goods_No"] = goodsNo;
                newDataRow["Goods_Name"] = goodsName;
                newDataRow["Size_Class"] = sizeClass;
                newDataRow["ColorID"] = dr["ColorID"];
                newDataRow["Color"] = dr["Color"];
                newDataRow["Long"] = dr["Long"];
                newDataRow["当前数量$合计"] = dr["Quantity"];

                // isSizeAllError stays true unless some size has a positive bill quantity. It
                // decides whether a row that has no stock record is reported.
                index = 1;
                bool isSizeAllError = true;

                for (; index <= sizeCount; index++)
                {
                    newDataRow["当前数量$S" + index.ToString()] = dr["S" + index.ToString()];

                    if (ConvertService.ConvertToDecimal(dr["S" + index.ToString()]) > 0)
                    {

                        isSizeAllError = false;
                    }
                }

                // When a stock record exists, the row is reported only if at least one size with a
                // nonzero bill quantity exceeds its stock.
                if (goodsDetailRows.Length > 0)
                {
                    DataRow goodsRow = goodsDetailRows[0];
                    for (index = 1; index <= sizeCount; index++)
                    {
                        // Stock is copied only for the sizes the bill uses. The other stock
                        // columns stay null and count as 0 in the totals and differences.
                        if (ConvertService.ConvertToDecimal(dr["S" + index.ToString()]) != 0)
                        {
                            newDataRow["当前库存数$S" + index.ToString()] = goodsRow["S" + index.ToString()];
                            // When isNegativeNoCheck is set, a size whose bill quantity is
                            // negative never triggers a shortage, even when stock is lower still.
                            // When the flag is off, negative quantities are compared like any
                            // other.
                            if (ConvertService.ConvertToDecimal(goodsRow["S" + index.ToString()])
                                < ConvertService.ConvertToDecimal(dr["S" + index.ToString()]))
                            {
                                //提交数量为负数~不检查库存
                                if (isNegativeNoCheck && ConvertService.ConvertToDecimal(dr["S" + index.ToString()]) < 0)
                                {

                                }
                                else
                                {
                                    isShortageStock = true;
                                }
                            }
                        }
                    }
                    // The flag is declared outside the loop, so it is cleared after each reported
                    // row to keep it from carrying into the next size row.
                    if (isShortageStock)
                    {
                        dtBillCheckStock.Rows.Add(newDataRow);
                        isShortageStock = false;
                    }
                }
                else
                {
                    // With no stock record, every size reads as zero stock. The row is therefore
                    // reported whenever any size quantity is positive, and its difference columns
                    // equal minus the bill quantities.
                    if (!isSizeAllError)
                    {
                    dtBillCheckStock.Rows.Add(newDataRow);
                    }
                }
            }

            return resultDataSet;
        }

        /// <summary>
        /// 单据序时簿标签~获取库存损益
        /// </summary>
        /// <param name="dtStock"></param>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="sizeCount"></param>
        /// <returns></returns>
        public static DataSet BillGetStockDifferentDataSet(DataTable dtStock, DataTable dtGoodsDetail,
            DataTable dtSizeDetail, int sizeCount,string goodsDetailIDField)
        {

            int index;

            DataSet resultDataSet = new DataSet();

            // The report has the same layout as the stock check above, except that stock columns
            // are named 库存数. The stock table is supplied by the caller instead of being queried.
            DataTable dtReportSource = new DataTable();
            resultDataSet.Tables.Add(dtReportSource);
            string goodsNo = "";
            string goodsName = "";
            string filterStr = "";
            string sizeClass = "";
            bool isShortageStock = false;
            string field = "";

            dtReportSource.Columns.Add("Goods_No", typeof(string));
            dtReportSource.Columns.Add("Goods_Name", typeof(string));
            dtReportSource.Columns.Add("ColorID", typeof(string));
            dtReportSource.Columns.Add("Color", typeof(string));
            dtReportSource.Columns.Add("Long", typeof(string));
            dtReportSource.Columns.Add("Size_Class", typeof(string));

            // The quantity total is built the same way as in BillCheckStockUsableByCustomer, as a
            // sum of ISNULL terms over sizes 1..sizeCount.
            for (index = 1; index <= sizeCount; index++)
            {
                dtReportSource.Columns.Add("当前数量$S" + index.ToString(),GetSizeQtyFieldType());
                if (index > 1)
                {
                    field += " + ";
                }
                field += "ISNULL(当前数量$S" + index.ToString() + ",0)";
            }
            dtReportSource.Columns.Add("当前数量$合计",GetSizeQtyFieldType(), field);
            // The expression string is cleared so the stock total gets only its own terms.
            field = "";
            for (index = 1; index <= sizeCount; index++)
            {
                dtReportSource.Columns.Add("库存数$S" + index.ToString(), GetSizeQtyFieldType());
                if (index > 1)
                {
                    field += " + ";
                }
                field += "ISNULL(库存数$S" + index.ToString() + ",0)";
            }
            dtReportSource.Columns.Add("库存数$合计",GetSizeQtyFieldType(), field);
            for (index = 1; index <= sizeCount; index++)
            {
                // Each difference is stock minus quantity per size. For example, stock 1 and
                // quantity 4 give -3.
                dtReportSource.Columns.Add("差异数$S" + index.ToString(), GetSizeQtyFieldType(), "ISNULL(库存数$S" + index.ToString() + ",0) -ISNULL(当前数量$S" + index.ToString() + ",0)");
            }

            dtReportSource.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([库存数$合计],0) -ISNULL([当前数量$合计],0)");

            // When the size table has no Quantity column, the total is not overwritten and is left
            // to its expression over the size columns.
            bool isContainsQtyField = dtSizeDetail.Columns.Contains("Quantity");//当前XML中是否有数量字段

            foreach (DataRow dr in dtSizeDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The goods number, name and size class come from the goods row that shares this
                // size row's detail ID.
                DataRow[] goodsDetailRows = dtGoodsDetail.Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                if (goodsDetailRows.Length > 0)
                {
                    goodsNo = goodsDetailRows[0]["Goods_No"].ToString();
                    goodsName = goodsDetailRows[0]["Goods_Name"].ToString();
                    sizeClass = goodsDetailRows[0]["Size_Class"].ToString();
                }

                filterStr = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";

                filterStr = string.Format(filterStr, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));

                // Stock is matched on goods number, colour and length. Only the first matching
                // stock row is used.
                goodsDetailRows = dtStock.Select(filterStr);

                DataRow newDataRow = dtReportSource.NewRow();
                newDataRow["Goods_No"] = goodsNo;
                newDataRow["Goods_Name"] = goodsName;
                newDataRow["ColorID"] = dr["ColorID"];
                newDataRow["Color"] = dr["Color"];
                newDataRow["Long"] = dr["Long"];
                newDataRow["Size_Class"] = sizeClass;
                if(isContainsQtyField)
                newDataRow["当前数量$合计"] = dr["Quantity"];

                for (index = 1; index <= sizeCount; index++)
                {
                    newDataRow["当前数量$S" + index.ToString()] = dr["S" + index.ToString()];
                }
                // The shortage rule is the same as in the stock check, but there is no exemption
                // for negative quantities.
                if (goodsDetailRows.Length > 0)
                {
                    DataRow goodsRow = goodsDetailRows[0];
                    for (index = 1; index <= sizeCount; index++)
                    {
                        if (ConvertService.ConvertToDecimal(dr["S" + index.ToString()]) != 0)
                        {
                            // Stock is filled only for sizes with a nonzero quantity. Other sizes
                            // stay null and are treated as 0.
                            newDataRow["库存数$S" + index.ToString()] = goodsRow["S" + index.ToString()];
                            if (ConvertService.ConvertToDecimal(goodsRow["S" + index.ToString()])
                                < ConvertService.ConvertToDecimal(dr["S" + index.ToString()]))
                            {
                                isShortageStock = true;
                            }
                        }
                    }
                    // The flag is shared across iterations and is reset only after a row is
                    // reported.
                    if (isShortageStock)
                    {
                        dtReportSource.Rows.Add(newDataRow);
                        isShortageStock = false;
                    }
                }
                else
                {
                    // Rows with no matching stock record are always reported, even when all their
                    // size quantities are zero. This differs from the stock check, which needs a
                    // positive size first.
                    dtReportSource.Rows.Add(newDataRow);
                }
            }
            return resultDataSet;
        }

        /// <summary>
        /// 单据总款号表
        /// </summary>
        /// <param name="dsBill"></param>
        /// <returns></returns>
        public static DataSet BillGetGoodsList(DataSet dsBill)
        {
            // The result is a one-column table of distinct goods numbers, passed to the stock
            // service as its goods list.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("Goods_No", typeof(string));
            ds.Tables.Add(dt);
            // First-seen order is kept. The Select on the growing table drops repeats, so a bill
            // with goods A, B, A yields A, B. Deleted goods rows are skipped.
            foreach (DataRow dr in dsBill.Tables[1].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                if (dt.Select("Goods_No = '" +
                ConvertService.ConvertToString(dr["Goods_No"]) + "'").Length == 0)
                {
                    // The row is added before its value is set. The value is in place before the
                    // next Select runs, so duplicate detection still works.
                    DataRow drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                    drNew["Goods_No"] = dr["Goods_No"];
                }
            }

            return ds;
        }

        /// <summary>
        /// 单据Fill中款号明细表
        /// </summary>
        /// <param name="dtGoodsDetail">当前单据明细DataTable</param>
        /// <param name="dtRefGoodsDetail">参照来源XML转成DataTable</param>
        public static void BillFillGoodsDetailOld(DataTable dtGoodsDetail, DataTable dtRefGoodsDetail, 
            string refGoodsDetailField, string dpPriceField)
        {
            // Rows.Clear removes rows outright instead of marking them deleted, so afterwards the
            // table holds only the reference rows.
            dtGoodsDetail.Rows.Clear();

            foreach (DataRow dr in dtRefGoodsDetail.Rows)
            {
                DataRow newDataRow = dtGoodsDetail.NewRow();
                // This overload writes the older column names GoodsID, GoodsName, Counts,
                // UnitPrice and PrimaryKey. The reference detail ID lands in PrimaryKey.
                newDataRow["GoodsID"] = dr["Goods_No"];
                newDataRow["GoodsName"] = dr["Goods_Name"];
                newDataRow["Counts"] = dr["Quantity"];
                newDataRow["UnitPrice"] = dr[dpPriceField];
                newDataRow["PrimaryKey"] = dr[refGoodsDetailField];
                // Optional columns are copied only when both tables have them, so schemas that
                // differ in these columns do not throw.
                if (dtGoodsDetail.Columns.Contains("Explain") && dtRefGoodsDetail.Columns.Contains("Explain"))
                newDataRow["Explain"] = dr["Explain"];
                if (dtGoodsDetail.Columns.Contains("Pattern") && dtRefGoodsDetail.Columns.Contains("Pattern"))
                newDataRow["Pattern"] = dr["Pattern"];
                if (dtGoodsDetail.Columns.Contains("Item") && dtRefGoodsDetail.Columns.Contains("Item"))
                newDataRow["Item"] = dr["Item"];
                if (dtGoodsDetail.Columns.Contains("Size_Class") && dtRefGoodsDetail.Columns.Contains("Size_Class"))
                {
                    newDataRow["Size_Class"] = dr["Size_Class"];
                }
                dtGoodsDetail.Rows.Add(newDataRow);
            }
        }

        public static void BillFillGoodsDetail(DataTable dtGoodsDetail, DataTable dtRefGoodsDetail,string goodsDetailField,
           string refGoodsDetailField, string dpPriceField)
        {
            // All existing goods rows are removed first. The table becomes an exact copy of the
            // reference rows, in their order.
            dtGoodsDetail.Rows.Clear();

            foreach (DataRow dr in dtRefGoodsDetail.Rows)
            {
                DataRow newDataRow = dtGoodsDetail.NewRow();
                newDataRow["Goods_No"] = dr["Goods_No"];
                newDataRow["Goods_Name"] = dr["Goods_Name"];
                newDataRow["Quantity"] = dr["Quantity"];
                newDataRow[dpPriceField] = dr[dpPriceField];
                // The reference detail ID is carried into the local ID field. Size rows filled by
                // the first BillFillDetail overload, which copies the same ID from the server
                // table, then still point at their goods row.
                newDataRow[goodsDetailField] = dr[refGoodsDetailField];
                if (dtGoodsDetail.Columns.Contains("Explain") && dtRefGoodsDetail.Columns.Contains("Explain"))
                    newDataRow["Explain"] = dr["Explain"];

                // SchemeGoodsAddGoodsDetail receives the goods number and the row while the row is
                // still detached, before TaxRate is copied and before the row joins the table.
                SchemeGoodsAddGoodsDetail(ConvertService.ConvertToString(dr["Goods_No"]),newDataRow);

                if (dtGoodsDetail.Columns.Contains("TaxRate") && dtRefGoodsDetail.Columns.Contains("TaxRate"))
                {
                    newDataRow["TaxRate"] = dr["TaxRate"];
                }

                dtGoodsDetail.Rows.Add(newDataRow);
            }
        }

        public static void BillFillGoodsDetail(DataTable dtGoodsDetail, DataTable dtRefGoodsDetail, string goodsDetailField,
           string refGoodsDetailField, string dpPriceField, string priceField,string refPriceField,bool isCalDiscount)
        {
           

            // Unlike the five-argument overload, existing rows are kept and the reference rows are
            // appended after them.
            foreach (DataRow dr in dtRefGoodsDetail.Rows)
            {
                DataRow newDataRow = dtGoodsDetail.NewRow();
                newDataRow["Goods_No"] = dr["Goods_No"];
                newDataRow["Goods_Name"] = dr["Goods_Name"];
                newDataRow["Quantity"] = dr["Quantity"];
                newDataRow[dpPriceField] = dr[dpPriceField];
                newDataRow[goodsDetailField] = dr[refGoodsDetailField];
                // The selling price is read from refPriceField in the reference row and stored
                // under priceField, so the two tables may name it differently.
                newDataRow[priceField] = dr[refPriceField];
               
                if (dtGoodsDetail.Columns.Contains("Explain") && dtRefGoodsDetail.Columns.Contains("Explain"))
                {
                    newDataRow["Explain"] = dr["Explain"];
                }

                // This call comes after the prices are set, and the discount below reads the
                // prices as they stand in the row after it.
                SchemeGoodsAddGoodsDetail(ConvertService.ConvertToString(dr["Goods_No"]), newDataRow);

                if (dtGoodsDetail.Columns.Contains("TaxRate") && dtRefGoodsDetail.Columns.Contains("TaxRate"))
                {
                    newDataRow["TaxRate"] = dr["TaxRate"];
                }

                // The discount is the selling price divided by dpPrice. For example, price 80 over
                // dpPrice 100 gives 0.8. A zero or negative dpPrice gives 0 instead of a division.
                if (isCalDiscount)
                {
                    if (ConvertService.ConvertToDecimal(newDataRow[dpPriceField]) > 0)
                    {
                        newDataRow["Discount"] = ConvertService.ConvertToDecimal(newDataRow[priceField]) / ConvertService.ConvertToDecimal(newDataRow[dpPriceField]);
                    }
                    else
                    {
                        newDataRow["Discount"] = 0;
                    }
                }

                dtGoodsDetail.Rows.Add(newDataRow);
            }
        }

        public static void BillFillGoodsDetailByMutiSelectGoods(DataTable dtGoodsDetail,DataTable dtSizeDetail,
            DataTable dtRefGoodsDetail, string goodsDetailField,
           string dpPriceField,string priceField,string refPriceField, string billID,bool isCalDiscount)
        {
 
            // Every size column up to the configured maximum is copied, whatever the goods' size
            // class.
            int maxSizeCount = CacheManager.MaxSizeCount;

            // The reference table is passed with maxSizeCount before any row is read, because the
            // loop reads s1..s{maxSizeCount} from every reference row.
            BillDetailTableAppendQtyColumn(dtRefGoodsDetail, maxSizeCount);


            foreach (DataRow dr in dtRefGoodsDetail.Rows)
            {
                // Reference rows with the same goods number share one goods row. The first one
                // creates it, and later ones only add their Quantity to it.
                DataRow goodsDetailRow = GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                    string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(dr["Goods_No"])));
               
                if(goodsDetailRow == null)
                {

                goodsDetailRow = dtGoodsDetail.NewRow();
                goodsDetailRow["Goods_No"] = dr["Goods_No"];
                goodsDetailRow["Goods_Name"] = dr["Goods_Name"];
                goodsDetailRow["Quantity"] = dr["Quantity"];
                goodsDetailRow[dpPriceField] = dr[dpPriceField];
                // A new goods row gets a fresh detail ID from GetNextDetailID for this bill,
                // computed before the row joins the table. The row is added at the end of this
                // branch, so the next call sees it.
                goodsDetailRow[goodsDetailField] = GetNextDetailID(dtGoodsDetail, goodsDetailField, billID);

                goodsDetailRow[priceField] = dr[refPriceField];
                if (dtGoodsDetail.Columns.Contains("Explain") && dtRefGoodsDetail.Columns.Contains("Explain"))
               goodsDetailRow["Explain"] = dr["Explain"];

               SchemeGoodsAddGoodsDetail(ConvertService.ConvertToString(dr["Goods_No"]),goodsDetailRow);


               // The discount rule is the same as in the eight-argument BillFillGoodsDetail: price
               // over dpPrice, or 0 when dpPrice is not positive.
               if (isCalDiscount)
               {
                   if (ConvertService.ConvertToDecimal(goodsDetailRow[dpPriceField]) > 0)
                   {
                       goodsDetailRow["Discount"] = ConvertService.ConvertToDecimal(goodsDetailRow[priceField]) / ConvertService.ConvertToDecimal(goodsDetailRow[dpPriceField]);
                   }
                   else
                   {
                       goodsDetailRow["Discount"] = 0;
                   }
               }
                dtGoodsDetail.Rows.Add(goodsDetailRow);
                }
                else
                {
                    // For example, an existing Quantity of 5 plus a reference row of 3 gives 8.
                    // Price, dpPrice and discount keep the values of the first reference row.
                    goodsDetailRow["Quantity"] = ConvertService.ConvertToDecimal(goodsDetailRow["Quantity"]) + 
                        ConvertService.ConvertToDecimal(dr["Quantity"]);
                }



                // Each reference row adds its own size row, even when it repeats a colour and
                // length already present for that goods. Size rows are not merged.
                DataRow sizeDetailRow = dtSizeDetail.NewRow();
                // The reference column is read as ColorId. The DataRow indexer resolves it to the
                // ColorID column when the only difference is case.
                sizeDetailRow["ColorID"] = dr["ColorId"];
                sizeDetailRow["Color"] = dr["Color"];
                sizeDetailRow["Long"] = dr["Long"];

                for (int i = 1; i <= maxSizeCount; i++)
                {
                    sizeDetailRow["s" + i.ToString()] = dr["s" + i.ToString()];
                }
                // The size row takes the goods row's detail ID, whether that row is new or
                // existing. This ID is the only link between the two tables.
                sizeDetailRow[goodsDetailField] = goodsDetailRow[goodsDetailField];
                // AutoID is one above the current maximum in the size table. It keeps rising
                // because each size row is added before the next AutoID is computed.
                sizeDetailRow["AutoID"] = GetNextAutoID(dtSizeDetail);
                dtSizeDetail.Rows.Add(sizeDetailRow);
            }


        }


        /// <summary>
        /// 单据Fill中码数表
        /// </summary>
        /// <param name="dtLocalDetail">本地码数表</param>
        /// <param name="dtServerDetail">服务器XML明细表</param>
        /// <param name="sizeCount">码数</param>
        public static void BillFillDetail(DataTable dtLocalDetail, DataTable dtServerDetail, 
            int sizeCount, string localDetailIDFieldName, string serverDetailIDFieldName)
        {
            // The local size table is emptied, so after the loop it mirrors the server rows.
            dtLocalDetail.Rows.Clear();

            foreach (DataRow dr in dtServerDetail.Rows)
            {
                DataRow newDataRow = dtLocalDetail.NewRow();
                newDataRow["ColorID"] = dr["ColorID"];
                newDataRow["Color"] = dr["Color"];
                newDataRow["Long"] = dr["Long"];
                decimal qty = 0.00M;
                // Quantity is recomputed from the copied sizes instead of being copied. For
                // example, sizes 2, 0 and 3 give 5.
                for (int i = 1; i <= sizeCount; i++)
                {
                    newDataRow["s" + i.ToString()] = dr["s" + i.ToString()];
                    qty += ConvertService.ConvertToDecimal(dr["s" + i.ToString()]);
                }

                // Quantity is written only when the local table has that column, so size tables
                // without a total still fill.
                if (newDataRow.Table.Columns.Contains("Quantity"))
                    newDataRow["Quantity"] = qty;
                newDataRow["AutoID"] = GetNextAutoID(dtLocalDetail);
                // The server detail ID is copied across, which keeps each size row tied to the
                // goods row that carries the same ID.
                newDataRow[localDetailIDFieldName] = dr[serverDetailIDFieldName];
                dtLocalDetail.Rows.Add(newDataRow);
            }
        }

        public static void BillFillDetail(DataTable dtLocalGoodsDetail,DataTable dtLocalDetail, DataTable dtServerDetail,
           int sizeCount, string localDetailIDFieldName, string billID)
        {
            // The local size table is cleared first, as in the other overload.
            dtLocalDetail.Rows.Clear();

            foreach (DataRow dr in dtServerDetail.Rows)
            {
                DataRow newDataRow = dtLocalDetail.NewRow();
                newDataRow["ColorID"] = dr["ColorID"];
                newDataRow["Color"] = dr["Color"];
                newDataRow["Long"] = dr["Long"];
                decimal qty = 0.00M;
                for (int i = 1; i <= sizeCount; i++)
                {
                    newDataRow["s" + i.ToString()] = dr["s" + i.ToString()];
                    qty += ConvertService.ConvertToDecimal(dr["s" + i.ToString()]);
                }
                // Quantity is assigned without checking for the column, so this overload needs a
                // Quantity column in the local size table.
                newDataRow["Quantity"] = qty;
                newDataRow["AutoID"] = GetNextAutoID(dtLocalDetail);
                // The detail ID is not taken from the server row. It comes from GetNextDetailID
                // over the goods table with the bill ID, and dtLocalGoodsDetail is not changed
                // inside this loop.
                newDataRow[localDetailIDFieldName] = GetNextDetailID(dtLocalGoodsDetail, localDetailIDFieldName, billID);
                dtLocalDetail.Rows.Add(newDataRow);
            }
        }

        /// <summary>
        /// 获取指定产品编码的默认铺货零售价
        /// </summary>
        /// <param name="goodsNo">指定产品编码</param>
        /// <param name="customerID">客户编码</param>
        /// <returns></returns>
        public static decimal GetDpPriceByRetail(string goodsNo, string customerID)
        {
            // The result starts as 0 and stays 0 when the price service returns no rows or returns
            // null.
            decimal returnValue = new decimal();

            // Only Goods_No and DpPrice are requested for the single goods number and customer.
            // The goods-list argument is null because one goods number is given directly.
            DataTable dtGetPriceByRetail = Price.GetPriceByRetail(goodsNo, null, customerID, null, "Goods_No,DpPrice");
            if (dtGetPriceByRetail!=null&& dtGetPriceByRetail.Rows.Count > 0)
            {
                // When several rows come back, only the first row's DpPrice is used.
                returnValue = ConvertService.ConvertToDecimal(dtGetPriceByRetail.Rows[0]["DpPrice"]);
            }

            return returnValue;
        }

        /// <summary>
        /// This works like GetDpPriceByRetail, but the caller chooses the price column. priceField
        /// must be a column the price service returns, since it is both requested and read back by
        /// name.
        /// </summary>
        public static decimal GetPriceByRetail(string goodsNo, string customerID,string priceField)
        {
            decimal returnValue = new decimal();

            DataTable dtGetPriceByRetail = Price.GetPriceByRetail(goodsNo, null, customerID, null, "Goods_No,"+priceField);
            if (dtGetPriceByRetail!=null&& dtGetPriceByRetail.Rows.Count > 0)
            {
                returnValue = ConvertService.ConvertToDecimal(dtGetPriceByRetail.Rows[0][priceField]);
            }

            return returnValue;
        }

        public static void GetBatchRetailPrice(DataTable dtGoodsDetail, DataTable dtGoods, string customerID, string priceFieldName,
            string getPriceField, bool forceRecal)
        {
            // One batched price query covers every goods number in dtGoods, instead of one query
            // per detail row.
            DataTable dtGoodsNoList = ConvertBillGoodsTableParamater(dtGoods);

            DataTable dtGetPriceByRetail = Price.GetPriceByRetail("", dtGoodsNoList, customerID, null, "Goods_No," + getPriceField);
            // If the query returns null or no rows, every detail row keeps its current price, even
            // when forceRecal is true.
            if (dtGetPriceByRetail != null && dtGetPriceByRetail.Rows.Count > 0)
            {
                DataRow getPriceRow = null;
                foreach (DataRow dr in dtGoodsDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Without forceRecal, only rows whose price converts to zero are filled. A
                    // price already set is left alone.
                    if (ConvertService.ConvertToDecimal(dr[priceFieldName]) != 0 && !forceRecal)
                    {
                        continue;
                    }

                    // Price rows are matched to detail rows by goods number. When the service
                    // returns several rows for one goods number, the first found is used.
                    getPriceRow = GenericCommon.GetDataRowByDataTableSelect(dtGetPriceByRetail, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");

                    // Goods missing from the price result get 0 instead of keeping an old value.
                    if (getPriceRow == null)
                    {
                        dr[priceFieldName] = 0;
                    }
                    else
                    {
                        dr[priceFieldName] = getPriceRow[getPriceField];
                    }
                }
            }
        }

        /// <summary>
        /// This builds the goods-list parameter for the price query from a bill goods table. A null
        /// table gives null.
        /// </summary>
        public static DataTable ConvertBillGoodsTableParamater(DataTable dtGoods)
        {
            DataTable dtGoodsNoList = null;
            if (dtGoods != null)
            {
                dtGoodsNoList = dtGoods.Copy();
                dtGoodsNoList.AcceptChanges();
                // The returned table holds only Goods_No, taken from the default view of dtGoods.
                // Deleted rows are left out, and repeated goods numbers are kept because distinct
                // is false.
                dtGoodsNoList = dtGoods.DefaultView.ToTable(false, "Goods_No");
            }
            return dtGoodsNoList;
        }

        /// <summary>
        /// 获取下一AutoID
        /// </summary>
        /// <param name="dtSizeDetail"></param>
        /// <returns></returns>
        public static int GetNextAutoID(DataTable dtSizeDetail)
        {
            // The value is the largest AutoID in the table plus one. For example, AutoIDs 4 and 9
            // give 10. The table must have an AutoID column.
            int result = ConvertService.ConvertToInt(dtSizeDetail.Compute("Max(AutoID)", ""));
            return result + 1;

        }

        /// <summary>
        /// 创建时点盘货 收发货中的DataTable格式
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDifferentDataTable()
        {
            // The table has one row per goods, colour, length and size, with the quantity on each
            // side. GetDifferentBetweenBill fills it.
            DataTable dtDifferent = new DataTable();

            dtDifferent.Columns.Add("Goods_No", typeof(string));
            dtDifferent.Columns.Add("Goods_Name", typeof(string));
            dtDifferent.Columns.Add("ColorID", typeof(System.String));
            dtDifferent.Columns.Add("Color", typeof(string));
            dtDifferent.Columns.Add("Long", typeof(string));
            dtDifferent.Columns.Add("Size", typeof(string));
            dtDifferent.Columns.Add("ImportQty", GetSizeQtyFieldType());
            dtDifferent.Columns.Add("CurrentQty", GetSizeQtyFieldType());
            // DifferentQty is ImportQty minus CurrentQty. For example, ImportQty 5 and CurrentQty
            // 3 give 2.
            dtDifferent.Columns.Add("DifferentQty", GetSizeQtyFieldType(), "IsNull(ImportQty,0) - IsNull(CurrentQty,0)");

            // Both quantity columns default to 0, so a row that sets only one side still gets a
            // numeric difference.
            dtDifferent.Columns["CurrentQty"].DefaultValue = 0;
            dtDifferent.Columns["ImportQty"].DefaultValue = 0;

        

            return dtDifferent;
        }

        /// <summary>
        /// 创建时点盘货 收发货中的DataTable格式
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDifferentDataTable(bool isNeedSizeField)
        {
            // This is the same schema as the parameterless overload, with an optional extra
            // column.
            DataTable dtDifferent = new DataTable();

            dtDifferent.Columns.Add("Goods_No", typeof(string));
            dtDifferent.Columns.Add("Goods_Name", typeof(string));
            dtDifferent.Columns.Add("ColorID", typeof(System.String));
            dtDifferent.Columns.Add("Color", typeof(string));
            dtDifferent.Columns.Add("Long", typeof(string));
            dtDifferent.Columns.Add("Size", typeof(string));
            dtDifferent.Columns.Add("ImportQty", GetSizeQtyFieldType());
            dtDifferent.Columns.Add("CurrentQty", GetSizeQtyFieldType());
            dtDifferent.Columns.Add("DifferentQty", GetSizeQtyFieldType(), "IsNull(ImportQty,0) - IsNull(CurrentQty,0)");

            dtDifferent.Columns["CurrentQty"].DefaultValue = 0;
            dtDifferent.Columns["ImportQty"].DefaultValue = 0;

            // SizeFieldName is added only when requested. Without it, the table matches the
            // parameterless overload.
            if (isNeedSizeField)
            dtDifferent.Columns.Add("SizeFieldName", typeof(string));

            return dtDifferent;
        }

        /// <summary>
        /// The origin bill is compared with the current one size by size. ImportQty holds the
        /// origin quantity and CurrentQty holds the current quantity. Rows present on only one side
        /// report that side alone.
        /// </summary>
        public static DataTable GetDifferentBetweenBill(DataSet dsOrigin, DataSet dsCurrent,int maxSizeCount, string goodsDetailIDField)
        {

            DataRow[] rows;

            string goodsNo = "";
            string goodsName = "";
            string sizeClass = "";
            bool isReturnDifferent = false;

            // The dictionary table turns a field such as s3 into a size name for the goods' size
            // class.
            DataTable dtDict = CacheManager.GetDictTable();
            DataTable dtDifferent = CreateDifferentDataTable();

            // The work is done on a copy, so the IsInAccept marker column never reaches the
            // caller's DataSet.
            dsOrigin = dsOrigin.Copy();

            // The column is dropped and re-added, which clears any marks already in the origin
            // data before matching starts.
            if (dsOrigin.Tables[2].Columns.Contains("IsInAccept"))
            {
                dsOrigin.Tables[2].Columns.Remove("IsInAccept");
            }

            dsOrigin.Tables[2].Columns.Add("IsInAccept", typeof(bool));
            dsOrigin.Tables[2].Columns["IsInAccept"].DefaultValue = false;

            //引入单据没有的数据记录 差异为引入
            foreach (DataRow rowInAccept in dsCurrent.Tables[2].Rows)
            {
                if (rowInAccept.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                // The current goods row supplies the goods number, name and size class, found
                // through the detail ID.
                DataRow[] goodsDetailRows = dsCurrent.Tables[1].Select(goodsDetailIDField + "  = '" + rowInAccept[goodsDetailIDField].ToString() + "' ");
                if (goodsDetailRows.Length > 0)
                {
                    goodsNo = ConvertService.ConvertToString( goodsDetailRows[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(goodsDetailRows[0]["Goods_Name"]);
                    sizeClass = ConvertService.ConvertToString(goodsDetailRows[0]["Size_Class"]);
                }
                // Goods rows are matched across the two bills by goods number. The first origin
                // goods row found supplies the detail ID used to look up origin size rows.
                goodsDetailRows = dsOrigin.Tables[1].Select(" Goods_No = '" + goodsNo + "' ");
                if (goodsDetailRows.Length > 0)
                {
                    // Origin size rows must share colour, length and that origin detail ID. Select
                    // leaves out deleted origin rows.
                    rows = dsOrigin.Tables[2].Select(" ColorID = '" + ConvertService.ConvertToString(rowInAccept["ColorID"]) + "' AND Long = '" + ConvertService.ConvertToString(rowInAccept["Long"]) + "' AND " + goodsDetailIDField + " = '" + goodsDetailRows[0][goodsDetailIDField]?.ToString() + "' ");
                    if (rows.Length > 0)
                    {
                        foreach (DataRow rowInBill in rows)
                        {
                            // Matched origin rows are marked so the second pass does not report
                            // them as origin-only.
                            rowInBill["IsInAccept"] = true;
                            for (int i = 1; i <= maxSizeCount; i++)
                            {
                                // A size is reported only when the two quantities differ and at
                                // least one of them is positive. Origin 5 against current 3 gives
                                // ImportQty 5, CurrentQty 3 and DifferentQty 2. Origin -1 against
                                // current -2 gives no row.
                                if (!ConvertService.ConvertToDecimal(rowInAccept["s" + i.ToString()])
                                    .Equals(ConvertService.ConvertToDecimal(rowInBill["s" + i.ToString()])))
                                {
                                    if (ConvertService.ConvertToDecimal(rowInAccept["s" + i.ToString()]) > 0
                                        || ConvertService.ConvertToDecimal(rowInBill["s" + i.ToString()]) > 0)
                                    {

                                        DataRow row = dtDifferent.NewRow();
                                        row["Goods_No"] = goodsNo;
                                        row["Goods_Name"] = goodsName;
                                        row["ColorID"] = rowInAccept["ColorID"];
                                        row["Color"] = rowInAccept["Color"];
                                        row["Long"] = rowInAccept["Long"];
                                        // The size name comes from the dictionary by size class
                                        // and field name, for example "s2".
                                        string sizeName = GetSizeBySizeField(dtDict, sizeClass, "s" + i.ToString());
                                        row["Size"] = sizeName;
                                        row["ImportQty"] = ConvertService.ConvertToDecimal(rowInBill["s" + i.ToString()]);
                                        row["CurrentQty"] = ConvertService.ConvertToDecimal(rowInAccept["s" + i.ToString()]);
                                        dtDifferent.Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A current row whose goods exist in the origin but with no matching
                        // colour, length and ID is reported as current-only.
                        isReturnDifferent = true;
                    }
                }
                else
                {
                    // A current row whose goods number is absent from the origin bill is also
                    // reported as current-only.
                    isReturnDifferent = true;
                }
                if (isReturnDifferent)
                {
                    // The flag is reset before the sizes are written, because it is shared across
                    // current rows.
                    isReturnDifferent = false;
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        // Only positive current sizes are listed, with ImportQty 0. A current size
                        // of 4 therefore gives DifferentQty -4.
                        if (ConvertService.ConvertToDecimal(rowInAccept["s" + i.ToString()]) > 0)
                        {

                            DataRow row = dtDifferent.NewRow();
                            row["Goods_No"] = goodsNo;
                            row["Goods_Name"] = goodsName;
                            row["ColorID"] = rowInAccept["ColorID"];
                            row["Color"] = rowInAccept["Color"];
                            row["Long"] = rowInAccept["Long"];
                            string sizeName = GetSizeBySizeField(dtDict, sizeClass, "s" + i.ToString());
                            row["Size"] = sizeName;
                            row["ImportQty"] = 0;
                            row["CurrentQty"] = ConvertService.ConvertToDecimal(rowInAccept["s" + i.ToString()]);
                            dtDifferent.Rows.Add(row);
                        }
                    }
                }
            }

            //单据有单引没有的记录 差异是引出
            foreach (DataRow rowInBill in dsOrigin.Tables[2].Rows)
            {
                if (rowInBill.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The origin goods row supplies the goods number, name and size class for this
                // origin size row.
                DataRow[] goodsDetailRows = dsOrigin.Tables[1].Select(goodsDetailIDField + " = '" + ConvertService.ConvertToString(rowInBill[goodsDetailIDField]) + "' ");
                if (goodsDetailRows.Length > 0)
                {
                    goodsNo = ConvertService.ConvertToString(goodsDetailRows[0]["Goods_No"]);
                    goodsName = ConvertService.ConvertToString(goodsDetailRows[0]["Goods_Name"]);
                    sizeClass = ConvertService.ConvertToString(goodsDetailRows[0]["Size_Class"]);
                }
                // Origin rows never matched in the first pass are reported as origin-only. A
                // DBNull mark is treated like false.
                if (rowInBill["IsInAccept"] == System.DBNull.Value || !Convert.ToBoolean(rowInBill["IsInAccept"]))
                {
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        // Only positive origin sizes are listed, with CurrentQty 0. An origin size
                        // of 6 gives DifferentQty 6.
                        if (ConvertService.ConvertToDecimal(rowInBill["s" + i.ToString()]) > 0)
                        {

                            DataRow row = dtDifferent.NewRow();
                            row["Goods_No"] = goodsNo;
                            row["Goods_Name"] = goodsName;
                            row["ColorID"] = rowInBill["ColorID"];
                            row["Color"] = rowInBill["Color"];
                            row["Long"] = rowInBill["Long"];
                            string sizeName = GetSizeBySizeField(dtDict, sizeClass, "s" + i.ToString());
                            row["Size"] = sizeName;
                            row["ImportQty"] = ConvertService.ConvertToDecimal(rowInBill["s" + i.ToString()]);
                            row["CurrentQty"] = 0;
                            dtDifferent.Rows.Add(row);
                        }
                    }
                }
            }

           

            // The same goods, colour, length and size can appear more than once when several
            // origin rows matched one current row, because each match is compared separately.
            return dtDifferent;
        }
    }
}
