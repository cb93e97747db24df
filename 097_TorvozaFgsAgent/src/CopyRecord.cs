/*
 * Manages copy schemes for a module through the Fgs service: listing them, reading one scheme's
 * detail by Guid, saving, deleting, and copying information from a source bill to a target bill.
 * DataSet arguments are compressed with ZIP.CompressDS and replies unpacked with ZIP.DecompressDS,
 * without null checks.
 */
using System;
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    public class CopyRecord
    {
        /// <summary>
        /// 获取所有的复制方案
        /// </summary>
        /// <param name="ModuleID">模块ID</param>
        /// <returns>所有的复制方案.包含一个表,字段有ID和名称</returns>
        public static DataSet SelectAllByDuplication(string ModuleID)
        {
            // The module id is sent as is, and the whole unpacked set is returned.
            byte[] data = Service.GetFgsService().CopyRecordSelectAllByDuplication(ModuleID);
            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取某个复制方案的细项
        /// </summary>
        /// <param name="MDItemID">复制方案ID</param>
        /// <returns>复制方案的细项</returns>
        public static DataTable GetDuplicationDetail(Guid MDItemID)
        {
            byte[] data = Service.GetFgsService().CopyRecordGetDuplicationDetail(MDItemID);
            DataSet ds = ZIP.DecompressDS(data);
            // Only the first table of the unpacked reply is returned.
            return ds.Tables[0];
        }


        /// <summary>
        /// 保存复制方案
        /// </summary>
        /// <param name="dsSave">要保存的复制方案</param>
        /// <returns>复制方案ID</returns>
        public static int SaveDuplication(DataSet dsSave)
        {
            // dsSave is compressed without a null test, and the service's int is passed back.
            byte[] bCond = ZIP.CompressDS(dsSave);
            return Service.GetFgsService().CopyRecordSaveDuplication(bCond);
        }

        /// <summary>
        /// 删除某个复制方案
        /// </summary>
        /// <param name="MDItemID">复制方案的ID</param>
        /// <returns>复制方案的ID</returns>
        public static int DeleteDuplication(Guid MDItemID)
        {
            return Service.GetFgsService().CopyRecordDeleteDuplication(MDItemID);
        }

        /// <summary>
        /// 用带有sourceID的部分信息刷新targetID中没有sourceID的部分信息.
        /// </summary>
        /// <param name="ModuleID">单据模块号</param>
        /// <param name="sourceID">原单据</param>
        /// <param name="targetID">目标单据</param>
        /// <returns>true:刷新成功.false刷新失败</returns>
        public static bool CopyInformation(string ModuleID, string sourceID, string targetID,DataSet dsData)
        {
            // dsData travels as the compressed payload; ModuleID, sourceID and targetID are sent
            // uncompressed beside it, and the service's boolean is returned.
            byte[] bCond = ZIP.CompressDS(dsData);
            return Service.GetFgsService().CopyRecordCopyInformation(ModuleID, sourceID, targetID, bCond);
        }
    }
}
