/*
 * Reads and saves the per-brand monthly sales plan through the service object from
 * Service.GetFgsService(). Data sets cross the call as byte arrays, and replies are unpacked with
 * ZIP.DecompressDS.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RegentZip;
using System.Data.SqlClient;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 品牌月销售计划
    /// </summary>
    public class MonthSaleOfBrand
    {
        /// <summary>
        /// 读取所有记录
        /// </summary>
        /// <returns>存储品牌月销售计划的表</returns>
        public static DataTable SelectAll()
        {
            byte[] btData = Service.GetFgsService().MonthSaleOfBrandSelectAll();
            DataSet ds = ZIP.DecompressDS(btData);
            return ds.Tables[0];
        } // SelectAll

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="ds">存储品牌月销售计划的 数据集</param>
        public static void Save(DataSet ds, string userNo)
        {
            // The CompressFromDataSet extension packs the whole data set, every table in it, and
            // the bytes are sent with userNo for the save.
            Service.GetFgsService().MonthSaleOfBrandSave(ds.CompressFromDataSet(), userNo);
        } // Save
    } // MonthSaleOfBrand
} // Torvoza.Fgs.Agent
