/*
 * Records barcode scans, data-collector records and picked goods as rows of a bill's goods table
 * and its size table, and loads barcode import files. Each scan or record finds its goods row by
 * goods number (and location where the table has one). It then adds to that row's Quantity, or
 * creates the row with a fresh detail ID. Next it finds the size row with the same detail ID,
 * ColorID and Long, and adds to the size column the record names, creating the row if none
 * matches. BillInitGoodsDetailRow instead fills one goods row from goods master data and rebuilds
 * its size rows as a zero-filled colour by long grid. The file part picks an Excel or text reader
 * by extension and guesses a text file's encoding by counting byte patterns.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Torvoza.Fgs.Agent;
using Torvoza.Com.Agent;
using Torvoza.Core;
using System.IO;
using Regent.LocalBusiness;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Drawing;
using Torvoza.Report.Common;
using Torvoza.Common;
using Torvoza.General.Agent;
using Torvoza.Controls;
using Torvoza.Json;
using System.Windows.Forms.VisualStyles;
using Torvoza.Vip.Agent;


namespace Torvoza.Eip
{
    /// <summary>
    /// 有关单据条形码扫描业务相关的函数
    /// </summary>
    public partial class BusinessCommon
    {
        #region 按条码扫描处理返回的数据集

        /// <summary>
        /// 按条码扫描处理返回的数据集
        /// </summary>
        /// <param name="dtGoods">货品表对象</param>
        /// <param name="dtDetail">尺码表对象</param>
        /// <param name="drBarocde">条码扫描返回的数据行对象</param>
        /// <param name="billID">单据号</param>
        /// <param name="billIDField">单据字段名称</param>
        /// <param name="goodsDetailIDField">货品明细流水号字段名称</param>
        /// <param name="drGoodsDetail">货品明细修改后行</param>
        /// <param name="drSizeDetail">尺码明细修改后行</param>
        /// <param name="isNewGoods">是否新货品</param>
        /// <param name="Location">货位</param>
        public static void BillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail,
            DataRow drBarocde,
            string billID, string billIDField, string goodsDetailIDField,
            ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, string Location)
        {
            // Holds the detail ID that links the goods row to its size rows; both branches below
            // set it before the size lookup uses it.
            string goodsDetailID = "";
            string goodsNo = drBarocde["Goods_No"].ConvertToString();
            string goodsName = drBarocde["Goods_Name"].ConvertToString();
            string colorID = drBarocde["ColorID"].ConvertToString();
            string color = drBarocde["Color"].ConvertToString();
            string longs = drBarocde["Long"].ConvertToString();
            // Names the size-table column that gets the scanned quantity, such as one of the
            // s1..sN columns; the barcode row decides which one.
            string sizeFieldName = drBarocde["SizeFieldName"].ConvertToString();
            // The amount added by this one scan, added both to the goods row total and to the
            // single size cell.
            decimal quantity = drBarocde["Quantity"].ConvertToDecimal();

            //只获取前一条
            DataRow[] drGoodsAry = dtGoods.Select(string.Format("Goods_No='{0}' AND ISNULL(Location,'')='{1}'", goodsNo, Location));

            // Null and empty Location are treated alike by ISNULL, and when several rows match
            // only the first is reused. Example: scanning the same goods number twice with
            // Quantity 1 takes this branch the second time and raises Quantity from 1 to 2.
            if (drGoodsAry.Length != 0)//已有货品
            {
                drGoodsDetail = drGoodsAry[0];
                // Only the goods row total is raised here; the size cell is raised separately
                // below, so both stay in step for each scan.
                drGoodsDetail["Quantity"] = drGoodsDetail["Quantity"].ConvertToDecimal() + quantity;
                goodsDetailID = drGoodsDetail[goodsDetailIDField].ConvertToString();
                isNewGoods = false;
            }
            else
            {
                // A new goods row carries the bill number, goods number, name and scanned
                // quantity; Location is not written in this overload.
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsName;
                drGoodsDetail["Quantity"] = quantity;
                // DpPrice is copied only when the goods table has that column, so bills without a
                // price column still accept scans.
                if (dtGoods.Columns.Contains("DpPrice"))
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }
                //锁定累积产批分量
                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);
                // The detail ID is obtained before the row is added to dtGoods, and the same value
                // is then used as the key of its size rows.
                goodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = goodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);
                isNewGoods = true;
            }
            //查找匹配的尺码行数并增加
            DataRow[] drSizeAry = dtDetail.Select(string.Format(
                "{3}='{0}' and ColorID='{1}' and Long='{2}'", goodsDetailID, colorID, longs, goodsDetailIDField));

            // When the goods Quantity column holds int values, the quantity is passed through
            // ConvertToInt before being written to the size cell.
            if ((drGoodsDetail["Quantity"].GetType() == typeof(int)))
                quantity = quantity.ConvertToInt();
            // A size row matches on detail ID, ColorID and Long together, so a new colour or long
            // of the same goods gets its own size row.
            if (drSizeAry.Length != 0)
            {
                // Adds to the existing cell; a null cell converts through ConvertToDecimal before
                // the addition.
                drSizeAry[0][sizeFieldName] = drSizeAry[0][sizeFieldName].ConvertToDecimal() + quantity;
                drSizeDetail = drSizeAry[0];
            }
            else
            {
                // A new size row gets its AutoID from the rows already in dtDetail and holds only
                // this scan's quantity in the named size column.
                drSizeDetail = dtDetail.NewRow();
                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = goodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = longs;
                drSizeDetail[sizeFieldName] = quantity;
                dtDetail.Rows.Add(drSizeDetail);
            }
        }
        /// <summary>
        /// 按条码扫描处理返回的数据集
        /// </summary>
        /// <param name="dtGoods">货品表对象</param>
        /// <param name="dtDetail">尺码表对象</param>
        /// <param name="drBarocde">条码扫描返回的数据行对象</param>
        /// <param name="isByNeatCodeScan">是否按齐码扫描</param>
        /// <param name="billID">单据号</param>
        /// <param name="billIDField">单据字段名称</param>
        /// <param name="goodsDetailIDField">货品明细流水号字段名称</param>
        /// <param name="drGoodsDetail">货品明细修改后行</param>
        /// <param name="drSizeDetail">尺码明细修改后行</param>
        /// <param name="isNewGoods">是否新货品</param>
        /// <param name="Location">货位</param>
        public static void BillGetDataByBarcodeScan(DataTable dtGoods, DataTable dtDetail,
            DataRow drBarocde, bool isByNeatCodeScan,
            string billID, string billIDField, string goodsDetailIDField,
            ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, string Location)
        {
            string goodsDetailID = "";
            string goodsNo = drBarocde["Goods_No"].ConvertToString();
            string goodsName = drBarocde["Goods_Name"].ConvertToString();
            string colorID = drBarocde["ColorID"].ConvertToString();
            string color = drBarocde["Color"].ConvertToString();
            string longs = drBarocde["Long"].ConvertToString();
            string sizeFieldName = drBarocde["SizeFieldName"].ConvertToString();
            // Quantity is per size here; in a full-size-run scan it is applied to every size of
            // the size class.
            decimal quantity = drBarocde["Quantity"].ConvertToDecimal();
            string Size_Class = drBarocde["Size_Class"].ConvertToString();
            // The size list of the goods' size class; its length multiplies the quantity when a
            // full size run is scanned.
            string[] sizeList = GetSizeList(Size_Class);
            //只获取前一条
            DataRow[] drGoodsAry = dtGoods.Select(string.Format("Goods_No='{0}' AND ISNULL(Location,'')='{1}'", goodsNo, Location));



            if (drGoodsAry.Length != 0)//已有货品
            {
                drGoodsDetail = drGoodsAry[0];
                // Example of a full-size-run scan: with 5 sizes and quantity 2, the total rises by
                // 10. A single-size scan adds 2.
                drGoodsDetail["Quantity"] = drGoodsDetail["Quantity"].ConvertToDecimal() + (isByNeatCodeScan ? quantity * sizeList.Length : quantity);
                goodsDetailID = drGoodsDetail[goodsDetailIDField].ConvertToString();
                isNewGoods = false;
            }
            else
            {
                drGoodsDetail = dtGoods.NewRow();
                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsName;
                // Starts the total with the same multiplied amount; both branches later replace it
                // with the summed size quantities.
                drGoodsDetail["Quantity"] = isByNeatCodeScan ? quantity * sizeList.Length : quantity;
                if (dtGoods.Columns.Contains("DpPrice"))
                {
                    drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                }

                //锁定累积产批分量
                SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);

                goodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = goodsDetailID;
                dtGoods.Rows.Add(drGoodsDetail);
                isNewGoods = true;
            }
            //查找匹配的尺码行数并增加
            DataRow[] drSizeAry = dtDetail.Select(string.Format(
                "{3}='{0}' and ColorID='{1}' and Long='{2}'", goodsDetailID, colorID, longs, goodsDetailIDField));

            // Same int conversion as the other overload, applied before the quantity is spread
            // over sizes or added to one cell.
            if ((drGoodsDetail["Quantity"].GetType() == typeof(int)))
                quantity = quantity.ConvertToInt();
            if (drSizeAry.Length != 0)
            {
                // A full-size-run scan hands the size row to LoadSizeQuantityByNeatCodeScan, which
                // spreads the quantity over the listed sizes; otherwise only the named size cell
                // grows.
                if (isByNeatCodeScan)
                {
                    LoadSizeQuantityByNeatCodeScan(sizeList, Size_Class, drSizeAry[0], quantity, goodsNo);
                }
                else
                    drSizeAry[0][sizeFieldName] = drSizeAry[0][sizeFieldName].ConvertToDecimal() + quantity;
                // After the size cell changes, the goods total is recomputed from the size table,
                // so it always equals the sum of its size rows.
                drSizeDetail = drSizeAry[0];
                //同步主表数量
                string billDetailID = drGoodsDetail[goodsDetailIDField].ToString();

                // Compute needs a Quantity column in the size table; the sum covers every size row
                // with this detail ID, whatever its colour and long.
                decimal quantitySize = drSizeDetail.Table.Compute("SUM(Quantity)", goodsDetailIDField + " = '" + billDetailID + "'").ConvertToDecimal();
                drGoodsDetail["Quantity"] = quantitySize;
            }
            else
            {
                // The new size row is built exactly as in the other overload, except that a
                // full-size-run scan fills several size cells.
                drSizeDetail = dtDetail.NewRow();
                drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = goodsDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = longs;

                if (isByNeatCodeScan)
                {
                    LoadSizeQuantityByNeatCodeScan(sizeList, Size_Class, drSizeDetail, quantity, goodsNo);
                }
                else
                    drSizeDetail[sizeFieldName] = quantity;
                dtDetail.Rows.Add(drSizeDetail);
                //同步主表数量
                string billDetailID = drGoodsDetail[goodsDetailIDField].ToString();

                // Summed only after the new row is added to dtDetail, so the new row's quantity is
                // part of the total.
                decimal quantitySize = drSizeDetail.Table.Compute("SUM(Quantity)", goodsDetailIDField + " = '" + billDetailID + "'").ConvertToDecimal();
                drGoodsDetail["Quantity"] = quantitySize;
            }

        }

        #endregion


        #region PDA数据集处理

        /// <summary>
        /// 按条码扫描处理返回的数据集
        /// </summary>
        /// <param name="dtGoods">货品表对象</param>
        /// <param name="dtDetail">尺码表对象</param>
        /// <param name="dtServer">服务器端返回的数据表对象</param>
        /// <param name="billID">单据号</param>
        /// <param name="billIDField">单据字段名称</param>
        /// <param name="goodsDetailIDField">货品明细流水号字段名称</param>
        /// <param name="drGoodsDetail">货品明细修改后行</param>
        /// <param name="drSizeDetail">尺码明细修改后行</param>
        /// <param name="isNewGoods">是否新货品</param>
        public static void BillGetDataByCJQ(DataTable dtGoods, DataTable dtDetail, DataTable dtServer,
            string billID, string billIDField, string goodsDetailIDField,
            ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, string DpFieldName)
        {
            // The waiting form's progress bar has one step per server row, including rows that are
            // skipped later.
            FormWaiting wait = new FormWaiting()
            {
                ShowText = "采集器装载数据",
                ProgressBarLength = dtServer.Rows.Count
            };
            // The form is shown before the try so the finally block can close it even when loading
            // a row throws.
            wait.Show();
            try
            {
                // 状态变量声明 Start

                string goodsDetailID = "";

                // 状态变量声明 End

                bool existsItem = dtGoods.Columns.Contains("Item");
                // Item and Pattern are filled into new goods rows only when dtGoods has these
                // columns.
                bool existsPattern = dtGoods.Columns.Contains("Pattern");
                DataTable goodsServer = null;
                // The goods master data for all distinct goods numbers in dtServer is fetched in
                // one call before the loop, not once per row.
                if ((existsItem | existsPattern) && dtServer != null && dtServer.Rows.Count > 0)
                {
                    DataTable dtGoodsNo = new DataTable();
                    dtGoodsNo.Columns.Add("Goods_No");
                    dtServer
                        .AsEnumerable()
                        .Where(x => x.RowState != DataRowState.Deleted)
                        .Select(x => x["Goods_No"].ConvertToString())
                        .Distinct()
                        .ToList()
                        .ForEach(x => dtGoodsNo.Rows.Add(x));
                    // Deleted server rows are left out of the request, and Distinct sends each
                    // goods number only once.
                    goodsServer = Goods.Select(string.Empty, dtGoodsNo, "Goods_No,Pattern,Item");
                }

                // Each server row is one collected record; like the scan methods, it adds to an
                // existing goods row and size cell or creates them.
                for (int j = 0; j < dtServer.Rows.Count; j++)
                {
                    // Advanced before the deleted/detached check so the bar reaches its full
                    // length even when rows are skipped.
                    wait.SetProgressValue();
                    // A Deleted row's values cannot be read in their current version, so such rows
                    // and Detached ones are skipped.
                    if (dtServer.Rows[j].RowState == DataRowState.Deleted || dtServer.Rows[j].RowState == DataRowState.Detached)
                        continue;

                    string goodsNo = dtServer.Rows[j]["Goods_No"].ConvertToString();
                    string goodsName = dtServer.Rows[j]["Goods_Name"].ConvertToString();
                    string colorID = dtServer.Rows[j]["ColorID"].ConvertToString();
                    string color = dtServer.Rows[j]["Color"].ConvertToString();
                    string longs = dtServer.Rows[j]["Long"].ConvertToString();
                    string sizeFieldName = dtServer.Rows[j]["FieldName"].ConvertToString();
                    decimal quantity = dtServer.Rows[j]["Counts"].ConvertToDecimal();
                    // UnitPrice from the server row goes into the column named by DpFieldName, but
                    // only for goods rows created here.
                    decimal DpPrice = dtServer.Rows[j]["UnitPrice"].ConvertToDecimal();
                    string Size_Class = dtServer.Rows[j]["Size_Class"].ConvertToString();
                    string Location = "";
                    // A server table without a Location column gives every record an empty
                    // location.
                    if (dtServer.Columns.Contains("Location"))
                    {
                        Location = dtServer.Rows[j]["Location"].ConvertToString();
                    }

                    string searchConditionString = "";

                    // Goods rows are matched by location only when dtGoods stores one; otherwise a
                    // goods number has one row whatever the record's location.
                    if(dtGoods.Columns.Contains("Location"))
                    {

                        searchConditionString = string.Format("Goods_No='{0}' AND ISNULL(Location,'') = '{1}'", goodsNo, Location);
                    }
                    else
                    {
                        searchConditionString = string.Format("Goods_No='{0}'", goodsNo);
                    }
                    //只获取前一条
                    DataRow[] drGoodsAry = dtGoods.Select(searchConditionString);

                    // Example: server rows for goods A, ColorID red, with Counts 2 in s1 and then
                    // 3 in s2. The first creates goods row Quantity 2 and size row s1=2. The
                    // second finds both rows, raises Quantity to 5 and sets s2=3.
                    if (drGoodsAry.Length != 0)//已有货品
                    {
                        drGoodsDetail = drGoodsAry[0];
                        drGoodsDetail["Quantity"] = drGoodsDetail["Quantity"].ConvertToDecimal() + quantity;
                        goodsDetailID = drGoodsDetail[goodsDetailIDField].ConvertToString();
                        isNewGoods = false;
                    }
                    else
                    {
                        drGoodsDetail = dtGoods.NewRow();
                        drGoodsDetail[billIDField] = billID;
                        drGoodsDetail["Goods_No"] = goodsNo;
                        drGoodsDetail["Goods_name"] = goodsName;
                        drGoodsDetail["Quantity"] = quantity;
                        // DpFieldName and Size_Class are written without a column check, so
                        // dtGoods must contain both columns.
                        drGoodsDetail[DpFieldName] = DpPrice;
                        drGoodsDetail["Size_Class"] = Size_Class;
                        if (dtGoods.Columns.Contains("Location"))
                        {
                            drGoodsDetail["Location"] = Location;
                        }
                        // The new detail ID is computed from the goods rows already added in
                        // earlier iterations.
                        goodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                        drGoodsDetail[goodsDetailIDField] = goodsDetailID;
                        // goodsServer is null when the table has neither Item nor Pattern or when
                        // dtServer is empty, and then these fields stay unset.
                        if (goodsServer != null)
                        {
                            // Goods numbers are compared trimmed and case-insensitively, and only
                            // the first matching master row is used.
                            var dr = goodsServer
                                .AsEnumerable()
                                .Where(x => goodsNo.Trim().Equals(x["Goods_No"].ConvertToString().Trim(), StringComparison.OrdinalIgnoreCase))
                                .FirstOrDefault(); 
                            if(dr != null)
                            {
                                if (existsItem) drGoodsDetail["Item"] = dr["Item"];
                                if (existsPattern) drGoodsDetail["Pattern"] = dr["Pattern"];
                            }
                        }
                        // Added before the next record is read, so a later record with the same
                        // goods number and location finds this row instead of creating another.
                        dtGoods.Rows.Add(drGoodsDetail);
                        isNewGoods = true;
                    }
                    //查找匹配的尺码行数并增加
                    DataRow[] drSizeAry = dtDetail.Select(string.Format(
                        "{3}='{0}' and ColorID='{1}' and Long='{2}'", goodsDetailID, colorID, longs, goodsDetailIDField));

                    // goodsDetailID and drGoodsDetail now refer to this record's goods row, so the
                    // size lookup and the int check use it.
                    if ((drGoodsDetail["Quantity"].GetType() == typeof(int)))
                        quantity = quantity.ConvertToInt();
                    // Unlike the full-size-run overload, the goods total here is not re-summed
                    // from size rows; it is kept by adding each record's Counts.
                    if (drSizeAry.Length != 0)
                    {
                        drSizeAry[0][sizeFieldName] = drSizeAry[0][sizeFieldName].ConvertToDecimal() + quantity;
                        drSizeDetail = drSizeAry[0];
                    }
                    else
                    {
                        // Once the loop ends, drGoodsDetail and drSizeDetail refer to the rows
                        // touched by the last processed record.
                        drSizeDetail = dtDetail.NewRow();
                        drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                        drSizeDetail[goodsDetailIDField] = goodsDetailID;
                        drSizeDetail["ColorID"] = colorID;
                        drSizeDetail["Color"] = color;
                        drSizeDetail["Long"] = longs;
                        drSizeDetail[sizeFieldName] = quantity;
                        dtDetail.Rows.Add(drSizeDetail);
                    }

                }
            }
            finally
            {
                // Closes the waiting form on success and on exception alike.
                if (wait != null) { wait.Close(); }
            }
        }

        #endregion

        #region 单据填充货品单据明细行数据

        /// <summary>
        /// 单据填充货品单据明细行数据
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="drGoodsDetailRow">货品明细行数据行对象</param>
        /// <param name="dtSizeDetail">尺码明细表对象</param>
        /// <param name="billIDField">单据字段名称</param>
        /// <param name="billID">单据号</param>
        /// <param name="goodsDetailIDField">货品明细流水号字段</param>
        /// <param name="maxSizeCount">单据最大尺码数量</param>
        public static void BillInitGoodsDetailRow(string goodsNo, DataRow drGoodsDetailRow, DataTable dtSizeDetail,
            string billIDField, string billID, string goodsDetailIDField, int maxSizeCount)
        {
            // The goods row's own table is where the new detail ID is allocated and whose columns
            // are filled from goods data.
            DataTable dt = drGoodsDetailRow.Table;
            DataTable dtGoods = null;

            // Standard mode outside report use reads the local Goods table, with single quotes
            // doubled so the goods number stays a single literal; other modes query through
            // Goods.Select.
            if (GlobalObject.VersionMode == VersionMode.Standard && !GlobalObject.IsRegentReport)
            {
                //单机版直接在本地拿货品数据，可以修改货品信息，重单据的信息对修改时统一修改到未上传的单据中
                dtGoods = GenericBusiness.GetTableData("Goods", "*",
                    string.Format(" AND Goods_No='{0}'", goodsNo.Trim().Replace("'", "''")));
            }
            else
            {
                dtGoods = Goods.Select(goodsNo, null, "*");
            }

            // An unknown goods number leaves the row and the size table untouched.
            if (dtGoods == null || dtGoods.Rows.Count == 0) return;

            string GoodsDetailID = "";

            DataRow drGoods = dtGoods.Rows[0];
            // A new detail ID is always issued, even when the row already had one, so the row gets
            // a fresh key.
            GoodsDetailID = GetNextDetailID(dt, goodsDetailIDField, billID);
            // The previous key is kept so the size rows that belonged to it can be removed below.
            string oldGoodsDetailId = drGoodsDetailRow[goodsDetailIDField].ConvertToString();
            drGoodsDetailRow[billIDField] = billID;
            drGoodsDetailRow[goodsDetailIDField] = GoodsDetailID;
            // A column present in both tables is copied from the goods row in the loop below,
            // after this point, so such a column ends with the Goods value.
            if (drGoodsDetailRow.Table.Columns.Contains("DpPrice")) drGoodsDetailRow["DpPrice"] = drGoods["UnitPrice"];

            string columnName = string.Empty;
            DataTable dtColors = null;
            string[] longs = null;
            // Copies every goods master column that also exists in the bill table.
            foreach (DataColumn dc in dt.Columns)
            {
                columnName = dc.ColumnName;
                if (dtGoods.Columns.Contains(columnName)) drGoodsDetailRow[columnName] = drGoods[columnName];
            }
            // Quantity is reset because the rebuilt size rows all start at zero.
            drGoodsDetailRow["Quantity"] = 0;

            // The colour list and long list together decide how many size rows are built.
            dtColors = GoodsGetColorList(goodsNo);
            longs = GoodsGetLongList(goodsNo);

            // Delete marks existing rows as Deleted and detaches rows added since the last
            // AcceptChanges, so the old size grid disappears either way.
            DataRow[] dtDetailRows = dtSizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailIDField, oldGoodsDetailId));
            foreach (var dtDetailRow in dtDetailRows)
            {
                dtDetailRow.Delete();
            }

            // Builds one size row per colour and long. Example: 2 colours and 3 longs give 6 rows,
            // each with s1..sN zeroed for maxSizeCount N.
            foreach (DataRow dr in dtColors.Rows)
            {
                for (int j = 0; j < longs.Length; j++)
                {
                    DataRow drSize = dtSizeDetail.NewRow();
                    drSize["ColorID"] = dr["ColorID"];
                    drSize["Color"] = dr["Color"];
                    drSize["Long"] = longs[j];
                    if (drSize.Table.Columns.Contains("AutoID"))
                        drSize["AutoID"] = GetNextAutoID(dtSizeDetail);

                    // The size table must have columns s1 through s{maxSizeCount}; each is set to
                    // 0 rather than left null.
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        drSize["s" + i.ToString()] = 0;
                    }
                    drSize[goodsDetailIDField] = GoodsDetailID;
                    dtSizeDetail.Rows.Add(drSize);
                }
            }
        }
        /// <summary>
        /// 单据填充货品单据明细行数据
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="drGoodsDetailRow">货品明细行数据行对象</param>
        /// <param name="dtSizeDetail">尺码明细表对象</param>
        /// <param name="billIDField">单据字段名称</param>
        /// <param name="billID">单据号</param>
        /// <param name="goodsDetailIDField">货品明细流水号字段</param>
        /// <param name="maxSizeCount">单据最大尺码数量</param>
        /// <param name="findFromServerOfLocalNoHave">当终端数据里没有货品信息的时候，强行去服务器寻找数据</param>
        public static void BillInitGoodsDetailRow(string goodsNo, DataRow drGoodsDetailRow, DataTable dtSizeDetail, 
            string billIDField, string billID, string goodsDetailIDField, int maxSizeCount, bool findFromServerOfLocalNoHave)
        {
            // Delegates with an empty customer ID.
            BillInitGoodsDetailRow(goodsNo, drGoodsDetailRow, dtSizeDetail, billIDField, billID, goodsDetailIDField, maxSizeCount, findFromServerOfLocalNoHave, string.Empty);
        }
        /// <summary>
        /// Like the overload without customerID, but passes the customer to the goods query, can
        /// fall back to the server when local data lacks the goods, and tolerates a missing bill
        /// column, Quantity column or size table.
        /// </summary>
        public static void BillInitGoodsDetailRow(string goodsNo, DataRow drGoodsDetailRow, DataTable dtSizeDetail,
            string billIDField, string billID, string goodsDetailIDField, int maxSizeCount,
            bool findFromServerOfLocalNoHave, string customerID)
        {

            DataTable dt = drGoodsDetailRow.Table;
            DataTable dtGoods = null;

            // A null goods number becomes an empty string before the quotes are doubled, so the
            // local query is still built.
            if (GlobalObject.VersionMode == VersionMode.Standard && !GlobalObject.IsRegentReport)
            {
                //单机版直接在本地拿货品数据，可以修改货品信息，重单据的信息对修改时统一修改到未上传的单据中
                dtGoods = GenericBusiness.GetTableData("Goods", "*",
                    string.Format(" AND Goods_No='{0}'", (goodsNo ?? string.Empty).Replace("'", "''")));

                // The server is asked only when local data has no match, the caller allowed it and
                // the client is online; otherwise an empty result ends the method below.
                if (dtGoods == null || dtGoods.Rows.Count == 0)
                {
                    //如果本地没有货品资料，从服务器端查找
                    if(findFromServerOfLocalNoHave)
                    {
                        if (!GlobalObject.IsOffline)
                        {
                            dtGoods = Goods.Select(goodsNo, customerID, null, "*");
                        }
                    }
                }
            }
            else
            {
                dtGoods = Goods.Select(goodsNo, customerID, null, "*");
            }

            // No goods found means no change to the row or the size table.
            if (dtGoods == null || dtGoods.Rows.Count == 0) return;

            string GoodsDetailID = "";

            DataRow drGoods = dtGoods.Rows[0];
            GoodsDetailID = GetNextDetailID(dt, goodsDetailIDField, billID);
            string oldGoodsDetailId = drGoodsDetailRow[goodsDetailIDField].ConvertToString();
            // Bill tables without the bill-number column still get the detail ID and goods fields.
            if (drGoodsDetailRow.Table.Columns.Contains(billIDField))
            {
                  drGoodsDetailRow[billIDField] = billID;
            }
            drGoodsDetailRow[goodsDetailIDField] = GoodsDetailID;
            if (drGoodsDetailRow.Table.Columns.Contains("DpPrice")) drGoodsDetailRow["DpPrice"] = drGoods["UnitPrice"];

            string columnName = string.Empty;
            DataTable dtColors = null;
            string[] longs = null;
            foreach (DataColumn dc in dt.Columns)
            {
                columnName = dc.ColumnName;
                if (dtGoods.Columns.Contains(columnName)) drGoodsDetailRow[columnName] = drGoods[columnName];
            }
            // Rows whose table has no Quantity column skip the reset instead of failing.
            try
            {
                drGoodsDetailRow["Quantity"] = 0;
            }
            catch (Exception)
            {
                 
            }
           

            dtColors = GoodsGetColorList(goodsNo);
            longs = GoodsGetLongList(goodsNo);

            // Passing a null size table fills only the goods row; old size rows are kept and no
            // grid is built.
            if(dtSizeDetail!=null)
            {
                DataRow[] dtDetailRows = dtSizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailIDField, oldGoodsDetailId));
                foreach (var dtDetailRow in dtDetailRows)
                {
                    dtDetailRow.Delete();
                }

                // Same colour by long grid as the other overload, zeroing s1..s{maxSizeCount} in
                // each row.
                foreach (DataRow dr in dtColors.Rows)
                {
                    for (int j = 0; j < longs.Length; j++)
                    {
                        DataRow drSize = dtSizeDetail.NewRow();
                        drSize["ColorID"] = dr["ColorID"];
                        drSize["Color"] = dr["Color"];
                        drSize["Long"] = longs[j];
                        if (drSize.Table.Columns.Contains("AutoID"))
                            drSize["AutoID"] = GetNextAutoID(dtSizeDetail);

                        for (int i = 1; i <= maxSizeCount; i++)
                        {
                            drSize["s" + i.ToString()] = 0;
                        }
                        drSize[goodsDetailIDField] = GoodsDetailID;
                        dtSizeDetail.Rows.Add(drSize);
                    }
                }
            }
        }

        #endregion

        #region 常规 数据集处理
        /// <summary>
        /// 当列名存在于列名数组里面时，返回当前括号所在的数组索引号
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="textColumns">列名字符串数组</param>
        /// <returns>括号索引号，没有找到则返回-1</returns>
        public static int GetColumnIndex(string columnName, string[] textColumns)
        {
            string currColumnName = "";
            // Returns the first match. Example: " qty " against {"Code", "QTY"} returns 1 because
            // both sides are trimmed and compared without case.
            for (int i = 0; i < textColumns.Length; i++)
            {
                currColumnName = textColumns[i];
                if (columnName.Trim().Equals(currColumnName.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            // -1 means no entry matched, including when the array is empty.
            return -1;
        }


        #endregion


        #region 模板导入

        /// <summary>
        /// 数据集写入文本文件方法
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="fullFileName"></param>
        private static void DatasetToTxtFile(DataSet ds, string fullFileName)
        {
            // Overwrites the file and writes with the system default ANSI code page, using only
            // the first table of the data set.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fullFileName, false, System.Text.Encoding.Default);
            string content = "";

            // 写列标题
            int i = 0;
            string listColumns = "";
            // The header line joins column names with commas; i suppresses the comma before the
            // first name.
            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                if (i != 0)
                {
                    listColumns += ",";
                }
                listColumns += column.ColumnName;
                i++;
            }
            sw.WriteLine(listColumns);

            // 写数据行
            i = 0;
            // i is reset after each row so the comma is only written between values of the same
            // row.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                foreach (DataColumn c in ds.Tables[0].Columns)
                {
                    if (i != 0)
                    {
                        content += ",";
                    }
                    // String columns are wrapped in double quotes; other types are written with
                    // their ToString text.
                    if (c.DataType.Equals(typeof(string)))
                    {
                        content = content + "\"" + row[c].ToString() + "\"";
                    }
                    else
                    {
                        content += row[c].ToString();
                    }
                    i++;
                }

                sw.WriteLine(content);
                content = "";
                i = 0;
            }
            // Close flushes the buffered text to the file.
            sw.Close();
        }
        /// <summary>
        /// 按文件类型判断条码数据集来源
        /// </summary>
        /// <param name="code"></param>
        /// <param name="IsLocation"></param>
        /// <param name="fileDialogName"></param>
        /// <returns></returns>
        public static DataSet GetDataFromBacodeFile(string code, bool IsLocation, ref string fileDialogName)
        {

            DataSet dsResult = null;
            // The dialog result decides the reader; cancelling returns null without any message.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = "txt";
            // The filter allows all files, so unsupported extensions are possible and reach the
            // last branch.
            dialog.Filter = "All files (*.*)|*.*|Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo ff = new FileInfo(dialog.FileName);

                // .xlsx is also routed to the Excel reader, although the filter lists only .xls.
                if (ff.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) || ff.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    dsResult = GetDataFromBacodeByExecl(code, dialog.FileName, IsLocation);
                    // A null result from the Excel reader is reported to the user, and the method
                    // still returns null.
                    if (dsResult == null)
                    {
                        ShowMessage("导入格式必须有条形码和数量", "");
                    }
                }
                else if (ff.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the text reader receives fileDialogName by reference and may update it
                    // for the caller.
                    dsResult = GetDataFromBacodeByTxt(code, dialog.FileName, IsLocation, ref fileDialogName);
                }
                else
                {
                    // Other extensions show a message and return null.
                    ShowMessage("不支持该类型文件", "");
                }
            }
            return dsResult;
        }
        #endregion
        /// <summary>
        /// 主要解决txt文件编码获取
        /// </summary>
        /// <returns>返回编码</returns>
        public static System.Text.Encoding GetTxtEncoding(string fileName)
        {
            //从文件的字节判断
            int utf8Count = CountUtf8(fileName);
            // The result starts as ASCII and becomes UTF-8 or GBK only when some bytes form a
            // valid multi-byte sequence.
            Encoding result = System.Text.Encoding.ASCII;
            // No valid UTF-8 sequences, as in a file of plain 7-bit bytes, gives ASCII, and GBK is
            // not counted at all.
            if (utf8Count == 0)
            {
                result = System.Text.Encoding.ASCII;
            }
            else
            {
                // Each counter reads the whole file separately, so a file with UTF-8 sequences is
                // read twice.
                int gbkCount = CountGbk(fileName);
                // Ties go to GBK. Example: bytes E4 B8 AD score 3 as UTF-8 and 2 as GBK, giving
                // UTF-8. Bytes C3 A9 score 2 in both counts, giving GBK.
                if (utf8Count > gbkCount)
                {
                    result = System.Text.Encoding.UTF8;
                }
                else
                {
                    result = System.Text.Encoding.GetEncoding("GBK");
                }
            }
            return result;
        }

        /// <summary>
        /// 取文本文件中符合GBK编码的字节数
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static int CountGbk(
            string fileName)
        {
            // Counts bytes in lead/trail pairs whose lead is 161..247 and trail 161..254; each
            // pair adds 2.
            int count = 0;
            // The whole file is loaded into memory for the scan.
            byte[] bytes = System.IO.File.ReadAllBytes(fileName);
            int length = bytes.Length;
            for (int i = 0; i < length; i++)
            {
                byte b = bytes[i];
                // Bytes below 128 are skipped and never counted.
                if ((b & 0x80) != 0)
                {
                    //多字节编码
                    if (i + 1 >= length)
                    {
                        // A high-bit byte in the last position has no trail byte, so counting
                        // stops.
                        break;
                    }
                    // A lead byte outside the range, or with a trail outside the range, is not
                    // counted, and the next byte is examined on its own.
                    byte trail = bytes[i + 1];
                    // A matching pair is consumed whole by the extra i++, so its trail byte is not
                    // read again as a lead.
                    if (b >= 161 && b <= 247 && trail >= 161 && trail <= 254)
                    {
                        count += 2;
                        i++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// 取文本文件中符合UTF8编码的字节数
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static int CountUtf8(
            string fileName)
        {
            // Counts bytes belonging to multi-byte sequences whose length, taken from the lead
            // byte, fits the following bytes.
            int count = 0;
            byte[] bytes = System.IO.File.ReadAllBytes(fileName);
            int length = bytes.Length;
            for (int i = 0; i < length; i++)
            {
                byte b = bytes[i];
                // Single-byte values below 128 add nothing, so a plain 7-bit file counts 0.
                if ((b & 0x80) != 0)
                {
                    //多字节编码
                    byte mask = 128;
                    // j becomes the number of leading 1 bits of the byte: 2 for 110xxxxx, 3 for
                    // 1110xxxx.
                    int j;
                    for (j = 0; (b & mask) != 0; j++)
                    {
                        mask = (byte)(mask >> 1);
                    }
                    // A byte with one leading 1 bit is a continuation byte with no lead, so it is
                    // skipped.
                    if (j <= 1)
                    {
                        continue;
                    }
                    // After the decrement, j is the number of continuation bytes the lead byte
                    // needs.
                    j--;
                    // A sequence cut off by the end of the file stops the count instead of reading
                    // past the array.
                    if (j + i >= length)
                    {
                        break;
                    }
                    // Each following byte only needs its high bit set; the first byte without it
                    // ends the check early.
                    int k = 1;
                    for (; k <= j; k++)
                    {
                        b = bytes[i + k];
                        if ((b & 0x80) == 0)
                        {
                            break;
                        }
                    }
                    // k passes j only when every needed byte had its high bit set. Example: E4 B8
                    // AD gives j=2, both bytes pass, count grows by 3 and i skips past them.
                    if (k > j)
                    {
                        count += j + 1;
                        i += j;
                    }
                }
            }
            return count;
        }
    }
}
