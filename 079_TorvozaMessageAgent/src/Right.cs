/*
 * Static calls for user rights on the shared proxy: existence checks, channel lookups, saving,
 * deleting and listing rights, password change and listings by channel or customer. It follows the
 * same convention as the message calls. DataSets are compressed before sending, byte results are
 * decompressed, and most DataTable results keep only the first table. Strings, flags and some
 * DataTables pass through unchanged.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Message.Agent
{
    /// <summary>
    /// 权限处理类
    /// </summary>
    public class Right
    {
        public static bool Exists(string userNo)
        {
            return Service.GetMessageService().RightExists(userNo);
        }
        public static DataTable GetChannelInfoByUserNo(string userNo)
        {
            var b = Service.GetMessageService().RightGetChannelInfoByUserNo(userNo);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static string GetChannelByUserNo(string userNo)
        {
            return Service.GetMessageService().RightGetChannelByUserNo(userNo);
        }
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] b = null;
            // With no condition set, b stays null and RightFind receives null instead of
            // compressed bytes; only a non-null DataSet is compressed.
            if (dsFindCondition != null)
            {
                b = ZipService.CompressFromDataSet(dsFindCondition);
            }
            var ds = ZipService.Decompress2DataSet(Service.GetMessageService().RightFind(b));
            // The result is always decompressed, whatever was sent, and only its first table is
            // kept.
            return ds.Tables[0];
        }
        public static DataSet SelectByUserNo(string userNo)
        {
            var b = Service.GetMessageService().RightSelectByUserNo(userNo);
            // The whole decompressed DataSet is returned, unlike SelectRightAddByUserNo, which
            // keeps only the first table.
            return ZipService.Decompress2DataSet(b);
        }
        public static DataTable SelectRightAddByUserNo(string userNo)
        {
            var b = Service.GetMessageService().RightSelectRightAddByUserNo(userNo);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static void Save(DataSet ds, string userNo)
        {
            // Every table in the given DataSet is compressed into one payload, sent together with
            // userNo; SaveRightAdd does the same for the added rights.
            Service.GetMessageService().RightSave(ZipService.CompressFromDataSet(ds), userNo);
        }
        public static void ChangePassword(string userNo, string oldPassword, string newPassword)
        {
            // Both passwords are handed to the proxy as given; nothing here compares or checks
            // them.
            Service.GetMessageService().RightChangePassword(userNo, oldPassword, newPassword);
        }
        public static void SaveRightAdd(DataSet ds, string userNo)
        {
            Service.GetMessageService().RightSaveRightAdd(ZipService.CompressFromDataSet(ds), userNo);
        }
        public static void Delete(string userNo)
        {
            Service.GetMessageService().RightDelete(userNo);
        }
        public static DataTable GetAllWareListByChannel(string channelID)
        {
            var b = Service.GetMessageService().RightGetAllWareListByChannel(channelID);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        public static DataTable GetAllCustListByChannel(string channelID)
        {
            var b = Service.GetMessageService().RightGetAllCustListByChannel(channelID);
            var ds = ZipService.Decompress2DataSet(b);
            return ds.Tables[0];
        }
        // 是否有加制限的权限
        public static  bool IsHasOverCreditPower(string userNo)
        {
            return Service.GetMessageService().RightIsHasOverCreditPower(userNo);
        }
        public static DataTable GetUserByCust(DataTable dtCust,bool isEditRight)
        {
            // The customer table goes out and the result comes back as DataTable objects, with no
            // compression either way.
            return Service.GetMessageService().RightGetUserByCust(dtCust, isEditRight);
        }
    }
}
