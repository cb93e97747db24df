/*
 * Office records are read, checked, deleted, saved and searched through RepOffice-specific methods
 * on the service from Service.GetFgsService(), with DataSets packed and unpacked through ZIP.
 * SelectAll, SelectAllByRight and both Find overloads return only the first table of the reply,
 * while SelectByID returns the whole DataSet. No reply is tested for null before DecompressDS.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{    
    public class RepOffice
    {
        /// <summary>
        /// 查询所有办事处对象，如果未找到则返回空记录集
        /// </summary>
        public static DataTable SelectAll()
        {
            byte[] data = Service.GetFgsService().RepOfficeSelectAll();

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限查询所有办事处对象，如果未找到则返回空记录集
        /// </summary>
        public static DataTable SelectAllByRight(string userNo)
        {
            // Only the user number differs from SelectAll; the service applies the rights filter,
            // and the first table of the reply is returned as in SelectAll.
            byte[] data = Service.GetFgsService().RepOfficeSelectAllByRight(userNo);

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按ID查询对象，如果未找到则返回空记录集
        /// </summary>
        public static DataSet SelectByID(string repOffice_ID)
        {
            byte[] data = Service.GetFgsService().RepOfficeSelectByID(repOffice_ID);
            // The whole unpacked set is returned here, not its first table, so callers pick the
            // table they need.
            return ZIP.DecompressDS(data);
        }            

        /// <summary>
        /// 按ID判断指定对象是否存在
        /// </summary>
        public static bool ExistsByID(string repOffice_ID)
        {
            return Service.GetFgsService().RepOfficeExistsByID(repOffice_ID);
        }        

        /// <summary>
        /// 按ID删除对象
        /// </summary>
        public static int DeleteByID(string repOffice_ID, string userNo)
        {
            return Service.GetFgsService().RepOfficeDeleteByID(repOffice_ID, userNo);
        }        

        /// <summary>
        /// 增加或修改对象
        ///<param name="ds">对象所在的记录集</param>
        ///<param name="isModify">修改模式还是增加模式, true - 修改; false - 增加</param>
        ///<param name="repOffice_ID">对象编号</param>
        ///<param name="userNo">操作员编号</param>
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string repOffice_ID, string userNo)
        {
            return Service.GetFgsService().RepOfficeSave(ZIP.CompressDS(ds), isModify, repOffice_ID, userNo);
        }

        /// <summary>
        /// 对象查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition.xml中所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition set is packed inline with no null test, then the first table of the
            // reply is returned.
            byte[] data = Service.GetFgsService().RepOfficeFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 对象查询 2012/8/20
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition.xml中所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition,string columns)
        {
            // columns is forwarded unchanged to RepOfficeFindEx with no format check here, and the
            // first table of the reply is returned as in the one-argument Find.
            byte[] data = Service.GetFgsService().RepOfficeFindEx(ZIP.CompressDS(dsFindCondition),columns);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }
        
    }
}
