/*
 * Forwards permission-group requests to the object returned by Service.GetService() and converts
 * DataSet and DataTable values to and from the compressed byte arrays that object exchanges.
 * Queries return only the first table of the decompressed reply. Find first makes sure a condition
 * set exists. Save accepts pending changes on the two caller tables and then sends them as
 * separate compressed sets. No state is kept between calls.
 */
using System.Data;
using System.Web.Services.Protocols;
using RegentZip;
using Torvoza.Json;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 权限组功能模块。
    /// </summary>
    public class RightGroup
    {
        #region Exists
        /// <summary>
        /// 判断权限组是否存在。
        /// </summary>
        /// <param name="groupID">权限组编号。</param>
        /// <returns>
        /// True存在
        /// False不存在
        /// </returns>
        public static bool Exists(string groupID)
        {
            // Exists and IsContainsUser return the service's bool directly, with no compression
            // involved.
            return Service.GetService().RightGroupExists(groupID);
        }
        #endregion

        #region IsContainsUser
        /// <summary>
        /// 判断权限组是否已被用户使用过。
        /// </summary>
        /// <param name="groupID">权限组编号。</param>
        /// <returns>
        /// True存在
        /// False不存在
        /// </returns>
        public static bool IsContainsUser(string groupID)
        {
            return Service.GetService().RightGroupIsContainsUser(groupID);
        }
        #endregion

        #region Find
        /// <summary>
        /// 查找权限组。
        /// </summary>
        /// <param name="dsFindCondition">查询条件。</param>
        /// <returns>返回查找结果集。</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // A null condition set is swapped for an empty DataSet so ZIP.CompressDS always
            // receives a set; the service then gets a set without tables.
            if (dsFindCondition == null)
            {
                dsFindCondition = new DataSet();
            }

            //压缩
            byte[] compress = ZIP.CompressDS(dsFindCondition);

            //获取压缩数据
            byte[] srcZip = Service.GetService().RightGroupFind(compress);

            //解压缩
            DataSet callDs = ZIP.DecompressDS(srcZip);

            // Only the first table of the reply is returned, here and in every select method
            // below.
            return callDs.Tables[0];
        }
        #endregion

        #region SelectByGroupID
        /// <summary>
        /// 获取权限组数据。
        /// </summary>
        /// <param name="groupID">权限组编码。</param>
        /// <returns>返回权限组数据。</returns>
        public static DataTable SelectByGroupID(string groupID)
        {
            //获取权限组数据
            byte[] zip = Service.GetService().RightGroupSelectByGroupID(groupID);

            //解压缩数据
            DataSet ds = ZIP.DecompressDS(zip);

            //返回权限组数据
            return ds.Tables[0];
        }
        #endregion

        #region SelectRightAddByGroupID
        /// <summary>
        /// 获取权限组权限数据[操作权限]。
        /// </summary>
        /// <param name="groupID">权限组编码。</param>
        /// <returns>返回权限组权限数据。</returns>
        public static DataTable SelectRightAddByGroupID(string groupID)
        {
            //获取权限组权限数据
            byte[] zip = Service.GetService().RightGroupSelectRightAddByGroupID(groupID);

            //解压缩数据
            DataSet ds = ZIP.DecompressDS(zip);

            //返回权限组权限数据
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取权限组权限数据[操作权限]。
        /// </summary>
        /// <param name="groupID">权限组编码。</param>
        /// <param name="version">版本</param>
        /// <returns>返回权限组权限数据。</returns>
        public static DataTable SelectRightAddByGroupID(string groupID,string version)
        {
            //获取权限组权限数据
            byte[] zip = Service.GetService().RightGroupNetSelectRightAddByGroupID(groupID, version);

            //解压缩数据
            DataSet ds = ZIP.DecompressDS(zip);

            //返回权限组权限数据
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取权限组权限数据[操作权限]。
        /// </summary>
        /// <param name="userNo">操作员</param>
        /// <param name="groupID">权限组</param>
        /// <param name="version">版本</param>
        /// <returns>返回权限组权限数据</returns>
        public static DataTable SelectRightAddByGroupID(string userNo,string groupID, string version)
        {
            //获取权限组权限数据
            byte[] zip = Service.GetService().RightGroupNetSelectRightAddByGroupIDEx(userNo,groupID, version);

            //解压缩数据
            DataSet ds = ZIP.DecompressDS(zip);

            //返回权限组权限数据
            return ds.Tables[0];
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存权限组。
        /// </summary>
        /// <param name="dtGroupRight">权限组数据集。</param>
        /// <param name="dtGroupRightAdd">权限组权限数据集。</param>
        /// <param name="groupID">权限组。</param>
        public static void Save(DataTable dtGroupRight, DataTable dtGroupRightAdd, string groupID)
        {
            //将data table转换成data set数据集
            DataSet dsRight = new DataSet();
            // The two tables get separate wrapper sets because each is compressed and sent as its
            // own argument.
            DataSet dsRightAdd = new DataSet();

            // AcceptChanges acts on the caller's own tables before copying: rows marked Deleted
            // are removed, and Added or Modified rows become Unchanged. For example, a table with
            // three rows, one of them deleted, leaves two Unchanged rows in both the caller's
            // table and the copy that is sent.
            dtGroupRight.AcceptChanges();
            dtGroupRightAdd.AcceptChanges();

            // Copies are added because a table that already belongs to a DataSet cannot join
            // another, and the wrappers must not take over the caller's tables.
            dsRight.Tables.Add(dtGroupRight.Copy());
            dsRightAdd.Tables.Add(dtGroupRightAdd.Copy());
            // The group rows and the permission rows go as two compressed arguments, in that
            // order, followed by groupID.
            Service.GetService().RightGroupSave(ZIP.CompressDS(dsRight), ZIP.CompressDS(dsRightAdd), groupID);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除权限组。
        /// </summary>
        /// <param name="groupID">权限组编码。</param>
        public static void Delete(string groupID)
        {
            // Deletion is requested by groupID alone; nothing is returned to report the outcome.
            Service.GetService().RightGroupDelete(groupID);
        }
        #endregion
    }
}
