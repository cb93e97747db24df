// Stand-in for the receiver-data encryption of Pinduoduo's open platform, an outside service that
// cannot be reached here: it adds the platform's index column and leaves it empty, so no index is
// written back.
using System.Data;

namespace Torvoza.Kingshop.SafeController
{
    public static class PDDSafeController
    {
        /// <summary>
        /// 由平台为收件人手机(ReceiverMobile)生成索引, 写入 ReceiverMobileStringIndex 列
        /// </summary>
        public static void EncryptReceiverInfo(string sessionKey, DataTable receivers)
        {
            if (!receivers.Columns.Contains("ReceiverMobileStringIndex"))
                receivers.Columns.Add("ReceiverMobileStringIndex", typeof(string));
        }
    }
}
