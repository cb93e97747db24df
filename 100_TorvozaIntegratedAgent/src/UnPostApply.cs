/*
 * Client-side access to un-post applications and the checks around them. Most methods call a
 * matching operation on the shared client from Service.GetService, packing DataSets with ZIP and
 * returning either the unpacked DataSet or just its first table. The bill-number and credit-short
 * checks return the service's bool or string directly. IsHasHReceivableByShopIDAndBillNo instead
 * reaches a business assembly by name through General.Agent.General.InvokeMember and casts its
 * result.
 */
using System.Data;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Integrated.Agent
{
    public class UnPostApply
    {
        #region public static DataTable SelectAll()
        /// <summary>
        /// 取得所有单据类型
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectAll()
        {
            byte[] b = Service.GetService().UnPostApplySelectAll();
            DataSet ds = ZIP.DecompressDS(b);
            // Only the first table is kept; the reply must hold at least one table, or the indexer
            // throws.
            return ds.Tables[0];
        }
        #endregion

        #region public static DataSet SelectByID(string unPostApplyID)
        /// <summary>
        /// 返回单据信息
        /// </summary>
        /// <param name="unPostApplyID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string unPostApplyID)
        {
            byte[] b = Service.GetService().UnPostApplySelectByID(unPostApplyID);
            // Returns the whole unpacked DataSet with every table included, unlike SelectAll and
            // Find.
            return ZIP.DecompressDS(b);
        }
        #endregion

        #region public static bool ExistsByID(string unPostApplyID)
        /// <summary>
        /// 单据是否已存在
        /// </summary>
        /// <param name="unPostApplyID"></param>
        /// <returns></returns>
        public static bool ExistsByID(string unPostApplyID)
        {
            // A plain bool from the service, with no packing in either direction.
            return Service.GetService().UnPostApplyExistsByID(unPostApplyID);
        }
        #endregion

        #region public static int DeleteByID(string unPostApplyID, string userNo)
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="unPostApplyID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string unPostApplyID, string userNo)
        {
            // The acting user number is sent along with the ID, and the int result is passed back
            // as the service returns it.
            return Service.GetService().UnPostApplyDeleteByID(unPostApplyID, userNo);
        }

        #endregion

        #region public static string Save(DataSet ds, bool isModify, string unPostApplyID, string userNo)
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string unPostApplyID, string userNo)
        {
            // isModify and unPostApplyID go through unchanged alongside the packed DataSet; the
            // string returned is whatever the service replies.
            return Service.GetService().UnPostApplySave(ZIP.CompressDS(ds), isModify, unPostApplyID, userNo);
        }
        #endregion

        #region public static DataTable Find(DataSet dsFindCondition)
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Conditions are packed as a DataSet and only the first table of the matches is
            // returned.
            byte[] b = Service.GetService().UnPostApplyFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        #endregion

 
        #region public static DataTable GetUnPostBillType(string userNo)
        /// <summary>
        /// 取单据类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetUnPostBillType(string userNo)
        {
            // Bill types are fetched per user here, unlike SelectAll, which takes no argument.
            byte[] b = Service.GetService().UnPostApplyGetUnPostBillType(userNo);
            DataSet ds = ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        #endregion

        #region 审核、反审核商品相关

        #region public static bool IsHasBillNo(string billTypeID, string billNo)
        /// <summary>
        /// 判断单据号是否存在相应的单据类型
        /// </summary>
        /// <param name="billTypeID">单据类型</param>
        /// <param name="billNo">单据编号</param>
        /// <returns>存在返回true,不存在返回false</returns>
        public static bool IsHasBillNo(string billTypeID, string billNo)
        {
            // Both IDs go to the service as given and its bool is returned unchanged.
            return Service.GetService().UnPostApplyIsHasBillNo(billTypeID, billNo);
        }
        #endregion

        #region public static string GetUnPostedApplyBillIDOfUnPosted(string billType, string billNo, string UnPostedApplyID)
        /// <summary>
        /// 当反审核某一单据时，获取单据的反审核申请单ID
        /// </summary>
        /// <param name="billType">单据类型ID</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="UnPostedApplyID">当前反审核申请单ID</param>
        /// <returns></returns>
        public static string GetUnPostedApplyBillIDOfUnPosted(string billType, string billNo, string UnPostedApplyID)
        {
            // The current application ID is sent with the bill type and number, and the service's
            // string is returned as is.
            return Service.GetService().UnPostApplyGetUnPostedApplyBillIDOfUnPosted(billType, billNo, UnPostedApplyID);
        }
        #endregion

        #region 判断挪货调整单是否生效
        public static bool IsCreditShortTakeEffect(string creditShortNo)
        {
            return Service.GetService().UnPostApplyIsCreditShortTakeEffect(creditShortNo);
        }
        #endregion

        /// <summary>
        /// 判断是否有对应的应收融资单
        /// </summary>
        /// <returns></returns>
        public static bool IsHasHReceivableByShopIDAndBillNo(string billTypeID, string billNo, string strCustFileName)
        {
            // The assembly, type and method are found by name at run time, so renaming any of them
            // is not caught at compile time; the object result is unboxed to bool, which throws if
            // the call returns null or a value of another type.
            return (bool)General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll",
                                  "Torvoza.Fgs.BLL.UnPostApply",
                                  "IsHasHReceivableByShopIDAndBillNo",
                                  new object[] {
                        billTypeID, billNo, strCustFileName
                                   }
           );
        }
        #endregion
    }
}
