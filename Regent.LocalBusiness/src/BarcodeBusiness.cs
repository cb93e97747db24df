using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的条码：与服务端 GetBarcodeData 相同的栏位（条码、货号、颜色、内长、尺码、尺码字段与价格）
    /// </summary>
    public class BarcodeBusiness
    {
        private const string BarcodeSql =
            "SELECT a.Barcode, a.Goods_No, g.Goods_Name, a.ColorID, c.Color, a.Long, a.Size, g.Size_Class, s.FieldName AS SizeFieldName, g.UnitPrice AS DpPrice" +
            " FROM GoodsBarcode a" +
            " INNER JOIN Goods g ON a.Goods_No = g.Goods_No" +
            " INNER JOIN DictSize s ON g.Size_Class = s.Size_Class AND a.Size = s.Size" +
            " LEFT JOIN GoodsColor c ON c.Goods_No = a.Goods_No AND c.ColorID = a.ColorID" +
            " WHERE a.Barcode = @Barcode AND IFNULL(g.ShutOut, 0) = 0";

        public DataTable GetBarcode(string barcode, string userID)
        {
            DataTable table = Common.Query(BarcodeSql, "@Barcode", barcode);
            table.TableName = "Barcode";
            return table;
        }

        /// <summary>
        /// 本地库不分客户价格，与不指定客户时相同
        /// </summary>
        public DataTable GetBarcode(string barcode, string customerID, string userID)
        {
            return GetBarcode(barcode, userID);
        }

        public bool IsExistBarcode(string userID, string barcode)
        {
            return Common.Scalar("SELECT 1 FROM GoodsBarcode WHERE Barcode = @Barcode", "@Barcode", barcode) != null;
        }

        /// <summary>
        /// 各品牌条码的最大时间戳（Brand、UpdateTimeStamp），品牌取自货品
        /// </summary>
        public DataTable GetMaxTimestampByBrand(string shopID)
        {
            LocalTable.AddColumns("Goods", "Brand TEXT, Timestamp INTEGER");
            LocalTable.AddColumns("GoodsBarcode", "Timestamp INTEGER");
            return Common.Query("SELECT g.Brand, MAX(b.Timestamp) AS UpdateTimeStamp FROM GoodsBarcode b INNER JOIN Goods g ON g.Goods_No = b.Goods_No WHERE g.Brand IS NOT NULL GROUP BY g.Brand");
        }

        /// <summary>
        /// 写入下载的条码（Barcode 表），同一条码的旧行被替换，各品牌的下载时间戳随之前移；isReplaceAll 时先清空本地条码
        /// </summary>
        public void WriteBarcode(DataSet ds, bool isReplaceAll, string shopID)
        {
            DataTable table = ds.Tables["Barcode"];
            if (isReplaceAll) Common.Query("DELETE FROM GoodsBarcode");
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted)
                    Common.Query("DELETE FROM GoodsBarcode WHERE Barcode = @Barcode", "@Barcode", System.Convert.ToString(row["Barcode"]));
            LocalTable.Insert("GoodsBarcode", table);
            LocalTable.AddColumns("Goods", "Brand TEXT, Timestamp INTEGER");
            LocalTable.AddColumns("GoodsBarcode", "Timestamp INTEGER");
            Common.Query("INSERT OR REPLACE INTO UpdateTimeList (ModuleID, Customer_ID, [Key], UpdateTimeStamp) SELECT 'Barcode', @Shop, g.Brand, MAX(b.Timestamp)" +
                " FROM GoodsBarcode b INNER JOIN Goods g ON g.Goods_No = b.Goods_No WHERE g.Brand IS NOT NULL GROUP BY g.Brand", "@Shop", shopID);
        }
    }
}
