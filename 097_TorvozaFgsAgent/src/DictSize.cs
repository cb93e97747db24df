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
    /// DictSize 尺寸表
    /// </summary>
    public partial class DictSize
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds">存储尺寸表的 数据集</param>
        public static void Save(DataSet ds, string userNo)
        {
            Service.GetFgsService().DictSizeSave(ds.CompressFromDataSet(), userNo);
        } // Save 

        /// <summary>
        /// 更改表结构
        /// </summary>
        public static void AlterSize()
        {
            // Two empty strings are passed as the defaults for initStyle and tableName. How they
            // are read is up to the service.
            AlterSize("", "");
        } // AlterSize

        /// <summary>
        /// 更改表结构
        /// </summary>
        public static void AlterSize(string initStyle, string tableName)
        {
            // Both arguments are forwarded as they are, with no checking.
            Service.GetFgsService().DictSizeAlterSize(initStyle, tableName);
        } // AlterSize
    } // DictSize
} // Torvoza.Fgs.Agent
