using Torvoza.Fgs.Agent.FgsService;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 渠道组
    /// </summary>
    public class ChannelGroup
    {
        /// <summary>
        /// 按ID判断指定对象是否存在
        /// </summary>
        /// <param name="groupID">渠道组ID</param>
        /// <returns>true - 存在; false - 不存在</returns>
        public static bool Exists(string groupID)
        {
            return Service.GetFgsService().ChannelGroupExists(groupID);
        }

        /// <summary>
        /// 判断对象是否包含用户, 即对象是否已被引用
        /// </summary>
        /// <param name="groupID">渠道组ID</param>
        /// <returns>true - 已被引用; false - 未被引用</returns>
        public static bool IsContainsUser(string groupID)
        {
            return Service.GetFgsService().ChannelGroupIsContainsUser(groupID);
        }

        /// <summary>
        /// 渠道组查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中, 结构见SourceCode\DorneliaClient.Data\FindCondition_ChannelGroup.xml所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // A null condition becomes an empty DataSet before compression, which is the same rule
            // RightGroup.Find follows.
            if (dsFindCondition == null)
            {
                dsFindCondition = new DataSet();
            }
            byte[] condition = ZIP.CompressDS(dsFindCondition);
            byte[] data = Service.GetFgsService().ChannelGroupFind(condition);
            DataSet ds = ZIP.DecompressDS(data);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按渠道组ID查询渠道组信息
        /// </summary>
        /// <param name="groupID">渠道组ID</param>
        /// <returns>渠道组信息, 如果未找到则返回空记录集</returns>
        public static DataSet SelectByGroupID(string groupID)
        {
            // The whole reply set is returned, not just its first table as in Find, and there is
            // no null check before decompressing.
            byte[] data = Service.GetFgsService().ChannelGroupSelectByGroupID(groupID);
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }

        /// <summary>
        /// 按渠道组对象
        /// </summary>
        /// <param name="dsChannelGroup">渠道组所在的记录集</param>        
        public static void Save(DataSet dsChannelGroup, string groupID)
        {
            // dsChannelGroup is compressed with no null check, so it must not be null.
            Service.GetFgsService().ChannelGroupSave(ZIP.CompressDS(dsChannelGroup), groupID);
        }
        
        /// <summary>
        /// 按渠道组ID删除渠道组及其人员
        /// </summary>        
        /// <param name="groupID">渠道组ID</param>
        public static void Delete(string groupID)
        {
            // Per the summary, this removes the group together with its members in one service
            // call.
            Service.GetFgsService().ChannelGroupDelete(groupID);
        }
    }
}
