using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public partial class TokenCoil
    {
        /// <summary>
        /// 平台(有赞、微盟、云市场……)的用户授权资料(密文), 可带条件表
        /// </summary>
        public static DataSet GetCustomerAuthorizationInfo(string platformName, DataSet dsConditions)
        {
            byte[] result = Service.GetFgsService().TokenCoilGetCustomerAuthorizationInfo(platformName, dsConditions == null ? null : ZIP.CompressDS(dsConditions));
            return result == null ? null : ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 批量作废代用券
        /// </summary>
        public static bool BatchVoidCoupons(DataSet dsTokenCoil, string userID)
        {
            return Service.GetFgsService().TokenCoilBatchVoidCoupons(ZIP.CompressDS(dsTokenCoil), userID);
        }
    }

    public partial class BarCode
    {
        /// <summary>
        /// 按一批条码(条件表的第一栏)查条码资料(Goods_No ……)
        /// </summary>
        public static DataSet GetBarcodeDataByBatch(DataSet dsBarcode)
        {
            byte[] result = Service.GetFgsService().BarCodeGetBarcodeDataByBatch(ZIP.CompressDS(dsBarcode));
            return result == null ? null : ZIP.DecompressDS(result);
        }
    }

    public partial class Generic
    {
        /// <summary>
        /// 更新一个栏位的值: table 的 fieldName 设为 value(类型 valueType), 条件为 whereField = whereValue(类型 whereType)
        /// </summary>
        public static int UpdataFileValueWhere(string tableName, string fieldName, string value, string valueType, string whereField, string whereValue, string whereType)
        {
            return Service.GetFgsService().GenericUpdataFileValueWhere(tableName, fieldName, value, valueType, whereField, whereValue, whereType);
        }
    }
}
