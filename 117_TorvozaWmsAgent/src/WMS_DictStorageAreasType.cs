/*
 * Reads all storage-area types, asking only for the named columns, and saves a packed DataSet of
 * them back. SelectAll takes the first reply table without a null check.
 */
using System.Data;
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 区域类型的访问层，添加成功返回ID值，并非受影响的行数。
    /// </summary>
    public class WMS_DictStorageAreasType
    {
        public static DataTable SelectAll(string columnNames)
        {
            byte[] result = Service.GetWmsService().WMS_DictStorageAreasTypeSelectAll(columnNames);

            DataSet ds = Torvoza.Core.ZipService.Decompress2DataSet(result);

            return ds.Tables[0];
        }

        public static void Save(DataSet ds)
        {
            Service.GetWmsService()
                .WMS_DictStorageAreasTypeSave(Torvoza.Core.ZipService.CompressFromDataSet(ds));
        }
    }
}
