/*
 * Customer notice records are handled by the same stateless pattern as KS2_Customer: DataSet
 * arguments are compressed before the remote call, and byte replies are decompressed back into a
 * DataSet. The notice ID given to SelectByID, DeleteByID and Save travels as a plain string beside
 * any compressed data.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    ///  客户通知管理
    /// </summary>
    public class KS2_CustomerReNotice
    {
        public static DataSet SelectByID(string CustomerReNoticeID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerReNoticeSelectByID(CustomerReNoticeID);

            return ZipService.Decompress2DataSet(data1);
        }
        public static void DeleteByID(string CustomerReNoticeID, string userNo)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_CustomerReNoticeDeleteByID(CustomerReNoticeID, userNo);
        }

        /// <summary>
        /// isModify and the ID are passed through unchanged, and nothing is returned to report the
        /// outcome.
        /// </summary>
        public static void Save(DataSet ds, bool isModify, string CustomerReNoticeID, string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);

            Kingshop.Agent.Service.GetKingshopService().KS2_CustomerReNoticeSave(data1, isModify, CustomerReNoticeID, userNo);
        }
        public static DataSet Find(DataSet dsCondition)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerReNoticeFind(data1);

            return ZipService.Decompress2DataSet(data2);
        }
        /// <summary>
        /// Despite the method name, this looks up the CustomerReNoticeID column of the
        /// KS2_CustomerReNotice table through the common service.
        /// </summary>
        public static bool IsExistsCode(string CustomerReNoticeID)
        {
            ICommon client = Kingshop.Agent.Service.GetCommonService();

            return client.IsExistsValue("KS2_CustomerReNotice", "CustomerReNoticeID", CustomerReNoticeID);
        }
        /// <summary>
        /// Only the order ID is sent, and the compressed reply is unpacked here.
        /// </summary>
        public static DataSet GetCanResultInfo(string OrderId)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerReNoticeGetCanResultInfo(OrderId);

            return ZipService.Decompress2DataSet(data1);
        }


    }
}
