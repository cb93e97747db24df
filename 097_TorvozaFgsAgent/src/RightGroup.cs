/*
 * Permission groups are checked, searched, read, saved and deleted through the service from
 * Service.GetFgsService(). The existence and in-use checks return the service's bool, queries
 * unpack the reply and return its first table, and Save and Delete return nothing. Find replaces a
 * null condition set with an empty DataSet before packing it, so a search with no condition is
 * still sent. Save is the only method that changes the tables it is given: it accepts their
 * pending changes, then sends copies of both.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent 
{
    /// <summary>
    /// 权限组
    /// </summary>
    public class RightGroup
    {         
        /// <summary>
        /// 按ID判断指定对象是否存在
        /// </summary>
        /// <param name="groupID">权限组ID</param>
        /// <returns>true - 存在; false - 不存在</returns>
        public static bool Exists(string groupID)
        {
            return Service.GetFgsService().RightGroupExists(groupID);
        }

        /// <summary>
        /// 判断对象是否包含用户, 即对象是否已被引用
        /// </summary>
        /// <param name="groupID">权限组ID</param>
        /// <returns>true - 已被引用; false - 未被引用</returns>
        public static bool IsContainsUser(string groupID)
        {
            return Service.GetFgsService().RightGroupIsContainsUser(groupID);
        }

        /// <summary>
        /// 权限组查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中, 结构见SourceCode\DorneliaClient.Data\FindCondition_RightGroup.xml所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            if (dsFindCondition == null)
            {
                // An empty DataSet takes the place of null, so CompressDS always gets an object
                // and the service receives a set with no condition tables.
                dsFindCondition = new DataSet();
            }
            byte[] condition = ZIP.CompressDS(dsFindCondition);
            byte[] data = Service.GetFgsService().RightGroupFind(condition);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限组ID查询权限组信息
        /// </summary>
        /// <param name="groupID">权限组ID</param>
        /// <returns>权限组信息, 如果未找到则返回空记录集</returns>
        public static DataTable SelectByGroupID(string groupID)
        {                        
            byte[] data = Service.GetFgsService().RightGroupSelectByGroupID(groupID);
            DataSet ds = ZIP.DecompressDS(data);

            // A reply with no tables makes Tables[0] throw IndexOutOfRangeException, so the empty
            // result the summary promises must still carry at least one table.
            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限组查询权限
        /// </summary>
        /// <param name="groupID">权限组ID</param>
        /// <returns>权限组的权限集</returns>
        public static DataTable SelectRightAddByGroupID(string groupID)
        {
            byte[] data = Service.GetFgsService().RightGroupSelectRightAddByGroupID(groupID);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限组查询权限 - 只返回系统版本的权限
        /// </summary>
        /// <param name="groupID">权限组ID</param>
        /// <param name="version">XF_Core_Version表中的Version字段的值</param>
        /// <returns>权限组的权限集</returns>
        public static DataTable SelectRightAddByGroupID(string groupID, string version)
        {            
            // This overload adds the version filter through the Net-named service method; the
            // three-argument overload below also sends the user number through its Ex variant.
            byte[] data = Service.GetFgsService().RightGroupNetSelectRightAddByGroupID(groupID, version);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限组查询权限 - 只返回系统版本的权限
        /// </summary>
        /// <param name="userNo">当前操作用户</param>
        /// <param name="groupID">操作的权限组编号, 如果为空字符串, 则返回用户所拥有的所有权限</param>
        /// <param name="version">XF_Core_Version表中的Version字段的值</param>
        /// <returns>权限组的权限集</returns>
        public static DataTable SelectRightAddByGroupID(string userNo,string groupID, string version)
        {
            // Per the summary, an empty groupID returns every right the user holds; that choice is
            // made by the service, since the ID is forwarded as given.
            byte[] data = Service.GetFgsService().RightGroupNetSelectRightAddByGroupIDEx(userNo,groupID, version);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按权限组保存权限
        /// </summary>    
        /// <param name="dtGroupRight">权限组的权限集</param>
        /// <param name="dtGroupRightAdd">客户化权限扩展集</param>        
        /// <param name="groupID">权限组ID</param>
        public static void Save(DataTable dtGroupRight, DataTable dtGroupRightAdd, string groupID)
        {         
            DataSet dsGroupRight = new DataSet();
            DataSet dsGroupRightAdd = new DataSet();           
            // AcceptChanges runs on the caller's own tables, so after Save every remaining row is
            // Unchanged and deleted rows are gone; RowState can no longer show what was edited.
            dtGroupRight.AcceptChanges();
            dtGroupRightAdd.AcceptChanges();
            // Adding copies avoids the ArgumentException thrown when a table that already belongs
            // to another DataSet is added, and leaves the caller's tables in their own sets.
            dsGroupRight.Tables.Add(dtGroupRight.Copy());
            dsGroupRightAdd.Tables.Add(dtGroupRightAdd.Copy());

            // Both sets are packed separately and sent in one call with the group ID.
            Service.GetFgsService().RightGroupSave(ZIP.CompressDS(dsGroupRight), ZIP.CompressDS(dsGroupRightAdd), groupID);            
        }

        /// <summary>
        /// 删除权限组及其权限
        /// </summary>        
        /// <param name="groupID">权限组ID</param>
        public static void Delete(string groupID)
        {
            // Delete returns nothing, so the removal of the group and its rights shows only
            // through later reads such as Exists.
            Service.GetFgsService().RightGroupDelete(groupID);
        }
    }
}
