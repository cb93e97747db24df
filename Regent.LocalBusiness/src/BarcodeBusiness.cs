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
    }
}
