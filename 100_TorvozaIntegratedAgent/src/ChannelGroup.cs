/*
 * Forwards channel-group requests to the object returned by Service.GetService() and converts
 * between DataSet objects and the compressed byte arrays that object exchanges. Find and Save
 * compress their DataSet with ZIP.CompressDS before the call. Find returns the first table of the
 * decompressed reply, while SelectByGroupID returns the whole decompressed set. The remaining
 * methods pass identifiers and results straight through, and no state is kept between calls.
 */
using System.Data;
using System.Web.Services.Protocols;
using RegentZip;
using Torvoza.Json;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 渠道组功能模块。
    /// </summary>
    public class ChannelGroup
    {
        #region Exists
        /// <summary>
        /// 判断渠道组是否存在。
        /// </summary>
        /// <param name="groupID">渠道组编号。</param>
        /// <returns>
        /// True存在
        /// False不存在
        /// </returns>
        public static bool Exists(string groupID)
        {
            // Exists, IsContainsUser and Delete pass the group number straight to the service with
            // no compression step.
            return Service.GetService().ChannelGroupExists(groupID);
        }
        #endregion

        #region IsContainsUser
        /// <summary>
        /// 判断渠道组是否已被用户使用过。
        /// </summary>
        /// <param name="groupID">渠道组编号。</param>
        /// <returns>
        /// True存在
        /// False不存在
        /// </returns>
        public static bool IsContainsUser(string groupID)
        {
            return Service.GetService().ChannelGroupIsContainsUser(groupID);
        }
        #endregion

        #region Find
        /// <summary>
        /// 查找渠道组。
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
            byte[] srcZip = Service.GetService().ChannelGroupFind(compress);

            //解压缩
            DataSet callDs = ZIP.DecompressDS(srcZip);

            // Only the first table of the decompressed reply is returned; any further tables in
            // the reply are not handed back.
            return callDs.Tables[0];
        }
        #endregion

        #region SelectByGroupID
        /// <summary>
        /// 获取渠道组数据。
        /// </summary>
        /// <param name="groupID">渠道组编码。</param>
        /// <returns>返回渠道组数据。</returns>
        public static DataSet SelectByGroupID(string groupID)
        {
            //获取渠道组数据
            byte[] zip = Service.GetService().ChannelGroupSelectByGroupID(groupID);

            //解压缩数据
            DataSet ds = ZIP.DecompressDS(zip);

            //返回渠道组数据
            return ds;
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存渠道组。
        /// </summary>
        /// <param name="dsChannelGroup">渠道组数据集。</param>
        /// <param name="groupID">渠道组。</param>
        public static void Save(DataSet dsChannelGroup, string groupID)
        {
            // The set is compressed inline and sent with groupID; nothing is returned to report
            // the outcome.
            Service.GetService().ChannelGroupSave(ZIP.CompressDS(dsChannelGroup), groupID);
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除渠道组。
        /// </summary>
        /// <param name="groupID">渠道组编码。</param>
        public static void Delete(string groupID)
        {
            Service.GetService().ChannelGroupDelete(groupID);
        }
        #endregion
    }
}
