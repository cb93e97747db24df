/*
 * Looks up the automatic stock-up quantity, either as an int for one
 * warehouse/goods/color/length/size item or for many items packed in a DataSet. The set form
 * returns null when the reply is null.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 自动上货存量。
    /// </summary>
    public class WMS_Commons
    {
        public static int GetAutoStockQuantity(string warehouse_No, string goods_No, string colorId, string goodsLong, string size)
        {
            return Service.GetWmsService().WMS_CommonsGetAutoStockQuantitySingle(warehouse_No, goods_No, colorId, goodsLong, size);
        }

        public static DataSet GetAutoStockQuantity(DataSet dsData)
        {
            byte[] content = null;
            if (dsData != null)
                content = RegentZip.ZIP.CompressDS(dsData);

            byte[] result = Service.GetWmsService().WMS_CommonsGetAutoStockQuantity(content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }
    }
}
