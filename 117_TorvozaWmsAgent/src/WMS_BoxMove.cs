/*
 * Sends a whole-box move between warehouses to the WMS service as a compressed DataSet plus the
 * user number, returning nothing.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 整箱异库移库类。
    /// </summary>
    public class WMS_BoxMove
    {
        /// <summary>
        /// 保存整箱异库移库数据。
        /// </summary>
        public static void Save(DataSet ds, string userNo)
        {
            Service.GetWmsService().WMS_BoxMoveSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), userNo);
        }
    }
}
