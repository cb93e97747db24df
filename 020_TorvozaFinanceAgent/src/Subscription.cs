/*
 * Client-side wrappers for subscription records. Every method forwards an id or a packed DataSet
 * to the shared proxy from Service.GetService and unpacks any byte reply. Select, save, find and
 * print use RegentZip.ZIP, while the paged search and count use Torvoza.Core.ZipService, so the
 * two codecs are never mixed within one call. Find returns only the first table of its reply; the
 * paged search and print return the whole DataSet. No method here checks for null input or null
 * replies.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class Subscription
    {
        /// <summary>
        /// 获取订阅款信息
        /// </summary>
        /// <param name="subscriptionID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string subscriptionID)
        {
            byte[] data = Service.GetService().SubscriptionSelectByID(subscriptionID);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 订阅款信息是否存在
        /// </summary>
        /// <param name="subscriptionID"></param>
        /// <returns></returns>
        public static bool ExistsByID(string subscriptionID)
        {
            // Returns the service's answer directly; nothing is cached here.
            return Service.GetService().SubscriptionExistsByID(subscriptionID);
        }

        /// <summary>
        /// 删除订阅款
        /// </summary>
        /// <param name="subscriptionID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string subscriptionID, string userNo)
        {
            return Service.GetService().SubscriptionDeleteByID(subscriptionID, userNo);
        }

        /// <summary>
        /// 保存表头数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="subscriptionID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string subscriptionID, string userNo)
        {
            // The DataSet is compressed as given; isModify and subscriptionID are forwarded beside
            // it, and the string reply is returned unchanged.
            return Service.GetService().SubscriptionSave(RegentZip.ZIP.CompressDS(ds), isModify, subscriptionID, userNo);
        }

        /// <summary>
        /// 查找订阅款
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Only Tables[0] of the reply is kept, so a reply without tables would throw here.
            byte[] data = Service.GetService().SubscriptionFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查找订阅款(按页)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are passed through without local range checks.
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().SubscriptionFindByPageIndex(data, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 查找订阅款总数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // The count uses the same packing as the paged search, so one condition DataSet can
            // serve both calls.
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().SubscriptionFindCount(data);
        }

        /// <summary>
        /// 订阅款过账
        /// </summary>
        /// <param name="subscriptionID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string subscriptionID, string userNo)
        {
            // The integer result of posting comes back from the service unchanged.
            return Service.GetService().SubscriptionPost(subscriptionID, userNo);
        }

        /// <summary>
        /// 获取相应id的订阅款打印数据
        /// </summary>
        /// <param name="subscriptionID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string subscriptionID)
        {
            // Print data is returned as the whole DataSet.
            byte[] data = Service.GetService().SubscriptionGetPrintDataByID(subscriptionID);
            return RegentZip.ZIP.DecompressDS(data);
        }
    }
}
