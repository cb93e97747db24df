using System.Data;
using System.Web.Services.Protocols;
using RegentZip;
using Torvoza.Json;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 受理中心功能模块。
    /// </summary>
    public class RepOffice
    {
        #region SelectAll
        /// <summary>
        /// 获取受理中心（所有受理中心）。
        /// </summary>
        /// <returns>受理中心集合。</returns>
        public static DataTable SelectAll()
        {
            //获取受理中心
            byte[] zip = Service.GetService().RepOfficeSelectAll();

            //解压缩
            DataSet ds = ZIP.DecompressDS(zip);

            //返回受理中心
            return ds.Tables[0];
        }
        #endregion

        #region SelectAllByRight
        /// <summary>
        /// 获取受理中心（具有选择权限受理中心）。
        /// </summary>
        /// <param name="userNo">操作员编码。</param>
        /// <returns>受理中心集合。</returns>
        public static DataTable SelectAllByRight(string userNo)
        {
            //获取受理中心
            byte[] zip = Service.GetService().RepOfficeSelectAllByRight(userNo);

            //解压缩
            DataSet ds = ZIP.DecompressDS(zip);

            //返回受理中心
            return ds.Tables[0];
        }
        #endregion

        #region Find
        /// <summary>
        /// 查找受理中心。
        /// </summary>
        /// <param name="dsFindCondition">查询条件。</param>
        /// <returns>受理中心集。</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            //获取指定条件的受理中心
            byte[] zip = Service.GetService().RepOfficeFind(ZIP.CompressDS(dsFindCondition));

            //解压缩
            DataSet ds = ZIP.DecompressDS(zip);

            //返回受理中心
            return ds.Tables[0];
        }
        #endregion
    }
}
