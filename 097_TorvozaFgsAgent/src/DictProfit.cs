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
    /// DictProfit 毛利表
    /// </summary>
    public class DictProfit
    {
        /// <summary>
        /// 读取所有记录
        /// </summary>
        /// <returns>存储毛利的 表</returns>
        public static DataTable SelectAll()
        {
            // Only the first table of the unpacked reply is returned.
            byte[] btData = Service.GetFgsService().DictProfitSelectAll();
            DataSet ds = ZIP.DecompressDS(btData);
            return ds.Tables[0];
        } // SelectAll

        /// <summary>
        /// 保存毛利记录
        /// </summary>
        /// <param name="ds">存储毛利的 数据集</param>
        public static void Save(DataSet ds, string userNo)
        {
            // This compresses with the extension method and returns nothing.
            Service.GetFgsService().DictProfitSave(ds.CompressFromDataSet(), userNo);
        } // Save 
    } // DictProfit
} // Torvoza.Fgs.Agent
