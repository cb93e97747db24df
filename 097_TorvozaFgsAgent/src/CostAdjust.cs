/*
 * Wrappers for cost-adjustment bills on the FGS service. DataSets are converted to and from byte
 * arrays with ZipService.CompressFromDataSet and Decompress2DataSet. Save, DeleteByID and Post
 * return the service's value unchanged. SelectByID, Find and GetPrintDataByID decompress the reply
 * into a DataSet.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// CostAdjust 的摘要描述
    /// </summary>
    public class CostAdjust
    {
        public static DataSet SelectByID(string costAdjustID)
        {
            byte[] baOutputData = Service.GetFgsService().
                                CostAdjustSelectByID(costAdjustID);
            return ZipService.Decompress2DataSet(baOutputData);
        }
        public static int DeleteByID(string costAdjustID, string userNo)
        {
            // The int the service returns for the delete is passed straight back.
            return Service.GetFgsService().
                                CostAdjustDeleteByID(costAdjustID, userNo);
        }
        public static string Save(
            DataSet ds,
              bool isModify,
              string costAdjustID,
              string userNo
            )
        {
            // The full DataSet is compressed into one payload and sent with isModify, costAdjustID
            // and userNo.
            byte[] abRequestData = ZipService.CompressFromDataSet(ds);
            return Service.GetFgsService().
                                CostAdjustSave(abRequestData, isModify, costAdjustID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The find conditions travel as a compressed DataSet, so the caller expresses the
            // filter as tables rather than as a query string.
            byte[] baOutputData = Service.GetFgsService().
                                    CostAdjustFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(baOutputData);
        }

        /// <summary>
        /// <para>入账</para>
        /// <para>1>傳票收支管理卡記帳,狀態要為已檢</para>
        /// <para>2>需填會計科目及貨品明細,棄審視為刪除</para>
        /// <para>3>法人成本核計,所屬法人裡,不允許棄審</para>
        /// </summary>
        /// <param name="costAdjustID"></param>
        /// <returns></returns>
        public static int Post(string costAdjustID, string userNo)
        {
            // The service's int result for posting is returned as is.
            return Service.GetFgsService().CostAdjustPost(costAdjustID, userNo);
        }

        public static DataSet GetPrintDataByID(string billId)
        {
            // Print data uses the same CostAdjustSelectByID call as SelectByID, so both methods
            // return the same DataSet for a given bill ID.
            byte[] baOutputData = Service.GetFgsService().
                      CostAdjustSelectByID(billId);

            return ZipService.Decompress2DataSet(baOutputData);
        }
    }
}
