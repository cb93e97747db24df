using System.Collections.Generic;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的货品：颜色、内长、尺码与扫描条码的货品资料
    /// </summary>
    public class GoodsBusiness
    {
        public DataTable GetGoods(string goodsNo)
        {
            return Common.Query("SELECT * FROM Goods WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo);
        }

        /// <summary>
        /// 货号是否在本地库（本地库不分用户权限）
        /// </summary>
        public bool IsExistGoods(string userID, string goodsNo)
        {
            return Common.Scalar("SELECT 1 FROM Goods WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo) != null;
        }

        /// <summary>
        /// 店铺的货品吊牌价：本地库只有货品的吊牌价（UnitPrice），各店铺相同
        /// </summary>
        public decimal GetGoodsDpPriceByCustomer(string customerID, string goodsNo)
        {
            return ConvertService.ConvertToDecimal(Common.Scalar("SELECT UnitPrice FROM Goods WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo));
        }

        public DataTable GetGoodsColor(string goodsNo)
        {
            return Common.Query("SELECT ColorID, Color FROM GoodsColor WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo);
        }

        public DataTable GetGoodsLong(string goodsNo)
        {
            return Common.Query("SELECT Long FROM GoodsLong WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo);
        }

        /// <summary>
        /// 货品尺码类别的尺码，按尺码字段 S1..Sn 的顺序
        /// </summary>
        public DataTable GetGoodsSize(string goodsNo)
        {
            return Common.Query("SELECT s.FieldName, s.Size FROM Goods g INNER JOIN DictSize s ON s.Size_Class = g.Size_Class" +
                " WHERE g.Goods_No = @Goods_No ORDER BY CAST(SUBSTR(s.FieldName, 2) AS INTEGER)", "@Goods_No", goodsNo);
        }

        /// <summary>
        /// 扫描的条码（第一个表：编号、条形码、数量）按条码合计后取货品资料，门店 shopID 的库存不足时标出
        /// </summary>
        public DataSet GetGoodsInfoByBarcode(string userID, string shopID, DataSet dsBarcode, bool isCheckStock)
        {
            return GetGoodsInfo(dsBarcode, isCheckStock ? "CStock" : null, "Customer_ID", shopID);
        }

        /// <summary>
        /// 同上；isCheckStock 查仓库 warehouseNo 的库存，isCheckCStock 查门店 shopID 的库存。本地库没有批次价格，isPriceByBatch 不影响结果
        /// </summary>
        public DataSet GetGoodsInfoByBarcode(string userID, string shopID, string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isPriceByBatch)
        {
            if (isCheckStock && !string.IsNullOrEmpty(warehouseNo))
                return GetGoodsInfo(dsBarcode, "Stock", "Warehouse_No", warehouseNo);
            return GetGoodsInfo(dsBarcode, isCheckCStock ? "CStock" : null, "Customer_ID", shopID);
        }

        /// <summary>
        /// Status：0 可用；-1 条码不存在；-3 库存不足（StockQuantity 为现有库存）；-4 货号不存在；-5 颜色不存在；-6 内长不存在；-7 尺码不存在
        /// </summary>
        private static DataSet GetGoodsInfo(DataSet dsBarcode, string stockTable, string stockKeyField, string stockKey)
        {
            DataTable result = new DataTable("GoodsInfo");
            foreach (string column in new[] { "Barcode", "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "FieldName", "Size_Class" })
                result.Columns.Add(column, typeof(string));
            result.Columns.Add("UnitPrice", typeof(decimal));
            result.Columns.Add("Counts", typeof(decimal));
            result.Columns.Add("StockQuantity", typeof(decimal));
            result.Columns.Add("Status", typeof(int));

            // 同一条码的数量合计为一行
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow scan in dsBarcode.Tables[0].Rows)
            {
                if (scan.RowState == DataRowState.Deleted) continue;
                string barcode = ConvertService.ConvertToString(scan["条形码"]).Trim();
                DataRow row;
                if (!rows.TryGetValue(barcode, out row))
                {
                    row = result.NewRow();
                    row["Barcode"] = barcode;
                    row["Counts"] = 0m;
                    row["StockQuantity"] = 0m;
                    row["Status"] = 0;
                    result.Rows.Add(row);
                    rows.Add(barcode, row);
                }
                row["Counts"] = (decimal)row["Counts"] + ConvertService.ConvertToDecimal(scan["数量"]);
            }

            foreach (DataRow row in result.Rows)
                row["Status"] = Resolve(row, stockTable, stockKeyField, stockKey);

            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        private static int Resolve(DataRow row, string stockTable, string stockKeyField, string stockKey)
        {
            DataTable barcode = Common.Query("SELECT Goods_No, ColorID, Long, Size FROM GoodsBarcode WHERE Barcode = @Barcode", "@Barcode", row["Barcode"]);
            if (barcode.Rows.Count == 0) return -1;
            string goodsNo = ConvertService.ConvertToString(barcode.Rows[0]["Goods_No"]);
            string colorID = ConvertService.ConvertToString(barcode.Rows[0]["ColorID"]);
            string sizeLong = ConvertService.ConvertToString(barcode.Rows[0]["Long"]);
            string size = ConvertService.ConvertToString(barcode.Rows[0]["Size"]);
            row["Goods_No"] = goodsNo;
            row["ColorID"] = colorID;
            row["Long"] = sizeLong;
            row["Size"] = size;

            DataTable goods = Common.Query("SELECT Goods_Name, Size_Class, UnitPrice FROM Goods WHERE Goods_No = @Goods_No", "@Goods_No", goodsNo);
            if (goods.Rows.Count == 0) return -4;
            row["Goods_Name"] = goods.Rows[0]["Goods_Name"];
            row["Size_Class"] = goods.Rows[0]["Size_Class"];
            row["UnitPrice"] = ConvertService.ConvertToDecimal(goods.Rows[0]["UnitPrice"]);

            object color = Common.Scalar("SELECT Color FROM GoodsColor WHERE Goods_No = @Goods_No AND ColorID = @ColorID", "@Goods_No", goodsNo, "@ColorID", colorID);
            if (color == null) return -5;
            row["Color"] = color;

            if (sizeLong.Trim() != "" && Common.Scalar("SELECT 1 FROM GoodsLong WHERE Goods_No = @Goods_No AND Long = @Long", "@Goods_No", goodsNo, "@Long", sizeLong) == null)
                return -6;

            object fieldName = Common.Scalar("SELECT FieldName FROM DictSize WHERE Size_Class = @Size_Class AND Size = @Size", "@Size_Class", row["Size_Class"], "@Size", size);
            if (fieldName == null) return -7;
            row["FieldName"] = fieldName;

            if (stockTable != null)
            {
                decimal stock = ConvertService.ConvertToDecimal(Common.Scalar(string.Format(
                    "SELECT SUM(Quantity) FROM {0} WHERE {1} = @Key AND Goods_No = @Goods_No AND ColorID = @ColorID AND Long = @Long AND FieldName = @FieldName", stockTable, stockKeyField),
                    "@Key", stockKey, "@Goods_No", goodsNo, "@ColorID", colorID, "@Long", sizeLong, "@FieldName", fieldName));
                row["StockQuantity"] = stock;
                if (stock < (decimal)row["Counts"]) return -3;
            }
            return 0;
        }

        /// <summary>
        /// 本地货品的最大时间戳（brand 为空时不分品牌），没有货品时为 -1
        /// </summary>
        public long GetMaxGoodsTimestamp(string brand = null)
        {
            LocalTable.AddColumns("Goods", "Brand TEXT, Timestamp INTEGER");
            object value = brand == null ? Common.Scalar("SELECT MAX(Timestamp) FROM Goods")
                : Common.Scalar("SELECT MAX(Timestamp) FROM Goods WHERE Brand = @Brand", "@Brand", brand);
            return value == null || value == System.DBNull.Value ? -1 : System.Convert.ToInt64(value);
        }

        /// <summary>
        /// 各品牌货品的最大时间戳（Brand、UpdateTimeStamp）
        /// </summary>
        public DataTable GetMaxTimestampByBrand(string shopID)
        {
            LocalTable.AddColumns("Goods", "Brand TEXT, Timestamp INTEGER");
            return Common.Query("SELECT Brand, MAX(Timestamp) AS UpdateTimeStamp FROM Goods WHERE Brand IS NOT NULL GROUP BY Brand");
        }

        /// <summary>
        /// 写入下载的货品（Goods 表，及有则 GoodsColor、GoodsLong 与货品的尺码类别 DictSize），同一货号（尺码类别）的旧行被替换，各品牌的下载时间戳（UpdateTimeList）随之前移；isReplaceAll 时先清空本地货品
        /// </summary>
        public void WriteGoods(DataSet ds, bool isReplaceAll, string shopID)
        {
            foreach (string tableName in new[] { "Goods", "GoodsColor", "GoodsLong", "DictSize" })
            {
                if (!ds.Tables.Contains(tableName)) continue;
                DataTable table = ds.Tables[tableName];
                string key = tableName == "DictSize" ? "Size_Class" : "Goods_No";
                if (isReplaceAll) Common.Query(string.Format("DELETE FROM [{0}]", tableName));
                else
                {
                    HashSet<string> keys = new HashSet<string>();
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted && keys.Add(ConvertService.ConvertToString(row[key])))
                            Common.Query(string.Format("DELETE FROM [{0}] WHERE [{1}] = @Key", tableName, key), "@Key", ConvertService.ConvertToString(row[key]));
                }
                LocalTable.Insert(tableName, table);
            }
            // 下一批从各品牌已写入的最大时间戳之后取
            LocalTable.AddColumns("Goods", "Brand TEXT, Timestamp INTEGER");
            Common.Query("INSERT OR REPLACE INTO UpdateTimeList (ModuleID, Customer_ID, [Key], UpdateTimeStamp) SELECT 'Goods', @Shop, Brand, MAX(Timestamp)" +
                " FROM Goods WHERE Brand IS NOT NULL GROUP BY Brand", "@Shop", shopID);
        }

        /// <summary>
        /// 吊牌价归零（参数 IsZeroDpPrice：门店不显示吊牌价）
        /// </summary>
        public void ZeroDpPrice()
        {
            Common.Query("UPDATE Goods SET UnitPrice = 0");
        }
    }
}
