/*
 * ScBackstoreApply is a set of static client-side wrappers for backstore application bills. Each
 * method calls a ScBackstoreApply-specific service method through Service.GetService(). Data goes
 * both ways in the RegentZip.ZIP format. Lists and remaining detail come back as the first table,
 * while single records and print data come back as the whole DataSet. The class holds no state.
 */
#region 引用
using System.Data;
using Torvoza.General.Agent;
#endregion

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 名　　称：ScBackstoreApply 连锁后补申请单
    /// 描　　述：提供连锁后补申请单模块的代理服务
    /// </summary>
    public class ScBackstoreApply
    {
        /// <summary>
        /// 根据ID查询后补申请单数据
        /// </summary>
        /// <param name="scBackstoreApplyID">ID</param>
        /// <returns>后补申请单数据</returns>
        public static DataSet SelectByID(string scBackstoreApplyID)
        {
            //调用【business层，根据scBackstoreApplyID查询后补申请单数据】
            byte[] buffer = Service.GetService().ScBackstoreApplySelectByID(scBackstoreApplyID);

            //解压缩【后补申请单数据DataSet】
            return RegentZip.ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据后补申请单ID删除后补申请单数据
        /// </summary>
        /// <param name="scBackstoreApplyID">后补申请单ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>删除的行数</returns>
        public static int DeleteByID(string scBackstoreApplyID, string userNo)
        {
            //调用【business层，根据scBackstoreApplyID删除后补申请单数据】
            return Service.GetService().ScBackstoreApplyDeleteByID(scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 保存后补申请单数据
        /// </summary>
        /// <param name="ds">待保存的后补申请单数据（master和detail两个表）</param>
        /// <param name="isModify">是否置insertUserNo为空</param>
        /// <param name="scBackstoreApplyID">数据库存的ID</param>
        /// <param name="userNo">操作人用户No</param>
        /// <returns>新输出的scBackstoreApplyID</returns>
        public static string Save(DataSet ds, bool isModify, string scBackstoreApplyID, string userNo)
        {
            //调用【business层，保存后补申请单数据】
            return Service.GetService().ScBackstoreApplySave(RegentZip.ZIP.CompressDS(ds), isModify, scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 根据查询条件查询后补申请单数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition is compressed inline and sent straight to ScBackstoreApplyFind.
            byte[] bReturn = Service.GetService().ScBackstoreApplyFind(RegentZip.ZIP.CompressDS(dsFindCondition)); //调用【business层】根据查询条件查询后补申请单数据
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // Only table 0 of the decompressed search reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="scBackstoreApplyID">后补申请单ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>修改的行数</returns>
        public static int Post(string scBackstoreApplyID, string userNo)
        {
            //调用【business层，过账】
            return Service.GetService().ScBackstoreApplyPost(scBackstoreApplyID, userNo);
        }

        /// <summary>
        /// 根据主键取得打印数据
        /// </summary>
        /// <param name="scBackstoreApplyID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string scBackstoreApplyID)
        {
            //调用【business层，根据scBackstoreApplyID取得打印数据】
            byte[] b = Service.GetService().ScBackstoreApplyGetPrintDataByID(scBackstoreApplyID);

            //解压缩【打印数据DataSet】
            DataSet ds = RegentZip.ZIP.DecompressDS(b);

            // The whole print DataSet is returned, so every table in it reaches the caller.
            return ds;
        }

        /// <summary>
        /// 取得后补申请单的剩余明细
        /// </summary>
        /// <param name="scBackstoreApplyID">后补申请单ID</param>
        /// <param name="backBillPosted">后补单是否已过账</param>
        /// <returns>剩余明细</returns>
        public static DataTable GetRemainDetail(string scBackstoreApplyID, bool backBillPosted)
        {
            // backBillPosted is passed to the service unchanged, next to the application ID.
            byte[] bReturn = Service.GetService().ScBackstoreApplyGetRemainDetail(scBackstoreApplyID, backBillPosted); //调用【business层】取得剩余明细
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // Only table 0 of the remaining-detail reply goes back to the caller.
            return ds.Tables[0];
        }

    }
}
