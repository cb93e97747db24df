/*
 * Wrappers for SubscriptionCF records, mirroring Subscription method for method but calling the
 * service's SubscriptionCF operations. Each call takes an id or a packed DataSet to the shared
 * proxy from Service.GetService. Select, save, find and print pack and unpack with RegentZip.ZIP,
 * while the paged search and count use Torvoza.Core.ZipService. Inputs and replies are never
 * checked for null before packing or unpacking. Find cuts the reply to its first table, while the
 * paged search and print data return the whole DataSet.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class SubscriptionCF
    {
        /// <summary>
        /// 获取订阅款冲款信息
        /// </summary>
        /// <param name="subscriptionCFID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string subscriptionCFID)
        {
            // The reply is unpacked as is; no null check guards DecompressDS.
            byte[] data = Service.GetService().SubscriptionCFSelectByID(subscriptionCFID);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 订阅款冲款信息是否存在
        /// </summary>
        /// <param name="subscriptionCFID"></param>
        /// <returns></returns>
        public static bool ExistsByID(string subscriptionCFID)
        {
            // A direct pass-through of the service's yes/no answer.
            return Service.GetService().SubscriptionCFExistsByID(subscriptionCFID);
        }

        /// <summary>
        /// 删除订阅款冲款
        /// </summary>
        /// <param name="subscriptionCFID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string subscriptionCFID, string userNo)
        {
            // Returns the service's integer result; this code does not interpret it.
            return Service.GetService().SubscriptionCFDeleteByID(subscriptionCFID, userNo);
        }

        /// <summary>
        /// 保存订阅款冲款表头数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="subscriptionCFID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string subscriptionCFID, string userNo)
        {
            // isModify and subscriptionCFID are forwarded with the compressed DataSet, and the
            // service's string reply comes back unchanged.
            return Service.GetService().SubscriptionCFSave(RegentZip.ZIP.CompressDS(ds), isModify, subscriptionCFID, userNo);
        }

        /// <summary>
        /// 查找订阅款冲款
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Only Tables[0] is returned, so a reply with no tables throws here.
            byte[] data = Service.GetService().SubscriptionCFFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查找订阅款冲款(按页)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            // The paging values go to the service without local checks, and the reply is unpacked
            // with Decompress2DataSet rather than with RegentZip.ZIP.
            data = Service.GetService().SubscriptionCFFindByPageIndex(data, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 查找订阅款冲款总数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Packed the same way as the paged search, so one condition DataSet can feed both the
            // count call and the page calls.
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().SubscriptionCFFindCount(data);
        }

        /// <summary>
        /// 订阅款冲款过账
        /// </summary>
        /// <param name="subscriptionCFID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string subscriptionCFID, string userNo)
        {
            return Service.GetService().SubscriptionCFPost(subscriptionCFID, userNo);
        }

        /// <summary>
        /// 获取相应id的订阅款冲款打印数据
        /// </summary>
        /// <param name="subscriptionCFID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string subscriptionCFID)
        {
            byte[] data = Service.GetService().SubscriptionCFGetPrintDataByID(subscriptionCFID);
            return RegentZip.ZIP.DecompressDS(data);
        }
    }
}
