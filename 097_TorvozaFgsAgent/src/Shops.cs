/*
 * Wraps the service calls for branch master data. Unlike the bill classes, these methods call
 * dedicated Shops service methods with no routing value. Lists and records come back compressed
 * and are unpacked with RegentZip.ZIP.DecompressDS, and the list methods return only the first
 * table. The two Find overloads differ only in the columns string that the second passes to
 * ShopsFindEx.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 分店资料
    /// </summary>
    public class Shops
    {
        /// <summary>
        /// 查找所有分店
        /// </summary>
        /// <returns>返回分店Ref DataTable</returns>
        public static DataTable SelectAll()
        {
            // Unpacks the reply and keeps only its first table, so a reply without tables would
            // make Tables[0] throw.
            Byte[] selectAllByte = Service.GetFgsService().ShopsSelectAll();
            DataSet ds = RegentZip.ZIP.DecompressDS(selectAllByte);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查找指定操作员具有权限的分店
        /// </summary>
        /// <returns>返回具有权限的分店列表</returns>
        public static DataTable SelectAllByRight(string userNo)
        {
            // Same as SelectAll, but the service filters the list by userNo.
            Byte[] selectAllByte = Service.GetFgsService().ShopsSelectAllByRight(userNo);
            DataSet ds = RegentZip.ZIP.DecompressDS(selectAllByte);
            return ds.Tables[0];
        }

        /// <summary>
        /// 通过分店GUID查找指定的分店信息
        /// </summary>
        /// <param name="Shops_ID">分店GUID</param>
        /// <returns>返回分店基本信息</returns>
        public static DataSet SelectByID(string Shops_ID)
        {
            Byte[] selectByIDByte = Service.GetFgsService().ShopsSelectByID(Shops_ID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 检查指定的Shops_ID是否在系统中存在
        /// </summary>
        /// <param name="Shops_ID">指定的ID</param>
        /// <returns>存在返回true，否则false</returns>
        public static bool ExistsByID(string Shops_ID)
        {
            // A plain bool comes back from the service, with nothing to unpack.
            return Service.GetFgsService().ShopsExistsByID(Shops_ID);
        }

        /// <summary>
        /// 通过Shops_ID删除分店的基本信息 
        /// </summary>
        /// <param name="Shops_ID">指定的ID</param>
        /// <returns>删除成功返回 1，否则0</returns>
        public static int DeleteByID(string Shops_ID, string userNo)
        {
            // The ID and operator are sent, and the service's int is returned unchanged.
            return Service.GetFgsService().ShopsDeleteByID(Shops_ID, userNo);
        }

        /// <summary>
        /// 保存分店基本信息信息
        /// </summary>
        /// <param name="ds">分店基本信息</param>
        /// <param name="isModify">新增或修改</param>
        /// <param name="Shops_ID">分店GUID</param>
        /// <returns>返回GUID 或 返回 -1 （开启新的事务出错）</returns>
        public static string Save(DataSet ds, bool isModify, string Shops_ID, string userNo)
        {
            // Compression happens inline. The string result is passed back unchanged, so a caller
            // must compare it with the -1 failure value before treating it as a GUID.
            return Service.GetFgsService().ShopsSave(RegentZip.ZIP.CompressDS(ds), isModify, Shops_ID, userNo);
        }

        /// <summary>
        /// 通过查找条件查找分店资料
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>返回分店信息</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The conditions are compressed inline, and only the first table of the reply is
            // returned.
            Byte[] findByte = Service.GetFgsService().ShopsFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            return ds.Tables[0];
        }

        /// <summary>
        /// 通过查找条件查找分店资料
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <param name="columns">返回的列</param>
        /// <returns>返回分店信息</returns>
        public static DataTable Find(DataSet dsFindCondition, string columns)
        {
            // columns is handed to ShopsFindEx as a plain string; it is not parsed or checked
            // here.
            Byte[] findByte = Service.GetFgsService().ShopsFindEx(RegentZip.ZIP.CompressDS(dsFindCondition), columns);
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            return ds.Tables[0];
        }
    }
}
