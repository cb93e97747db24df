using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;
using EPrint = Torvoza.Kingshop.EWaybillPrint.EPrintCommon.Common;

namespace Torvoza.Kingshop.Safe
{
    /// <summary>
    /// 平台订单安全: the security log that each look at a buyer's data leaves on the Kingshop
    /// server, and the masking of a buyer's name, phones and address in lists.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 按批记录订单号的平台: their query logs carry up to 50 order numbers joined by commas.
        /// </summary>
        public static readonly List<int> lstBatchOrderIDPlatfromID = new List<int> { 29, 35 };

        /// <summary>
        /// 收货人信息的列, 每列在 AddOriginalCol 之后有一个 Original_ 列保存其原值
        /// </summary>
        public static readonly string[] ReceiverColumns = { "ReceiverName", "ReceiverMobile", "ReceiverPhone", "ReceiverAddress" };

        /// <summary>
        /// 根据平台ID存储安全日志 (不等待结果); platformID -1 is a log of the module itself.
        /// </summary>
        public static Task SaveSafeLogByPlatformIDByAsync(int platformID, string className, string customerID, string operationContent, string orderIDs)
        {
            string userID = GlobalObject.UserID;
            string ip = GetLocalIP();
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return Task.Run(() =>
            {
                try
                {
                    KS2_Safe.SaveSafeLogByPlatformID(className, platformID, customerID, userID, ip, operationContent, time, orderIDs, GetMacAddress());
                }
                catch (Exception)
                {
                    // A log that the server does not take leaves the user's work as it is.
                }
            });
        }

        /// <summary>
        /// 给收货人信息的每列加一个 Original_ 列, 存其原值 (解密后写回的值与之比较)
        /// </summary>
        public static void AddOriginalCol(DataTable dt)
        {
            foreach (string col in ReceiverColumns)
            {
                if (!dt.Columns.Contains(col) || dt.Columns.Contains("Original_" + col))
                    continue;
                dt.Columns.Add("Original_" + col, dt.Columns[col].DataType);
                foreach (DataRow dr in dt.Rows)
                    dr["Original_" + col] = dr[col];
            }
        }

        /// <summary>
        /// 脱敏: phones keep all but their middle four digits, names their first character,
        /// addresses all but their last six characters; other fields are shown as they are.
        /// </summary>
        public static string HideValue(string fieldName, string value)
        {
            switch (fieldName)
            {
                case "ReceiverMobile":
                case "ReceiverPhone":
                    return EPrint.HideFourDigitMobile(value);
                case "ReceiverName":
                case "BuyerNo":
                    return EPrint.HideDigitName(value);
                case "ReceiverAddress":
                    return EPrint.HideDigitLastNum(value, 6);
                default:
                    return value;
            }
        }

        /// <summary>
        /// 解密指定平台订单的收货人信息: dtOrderID holds the orders' RetailOrderID.
        /// </summary>
        public static DataTable DecryptReceiverInfo(int platformID, DataTable dtOrderID)
        {
            if (dtOrderID == null || dtOrderID.Rows.Count == 0)
                return null;
            return KS2_Safe.GetOrderEncryptInfo(platformID, dtOrderID);
        }

        /// <summary>
        /// 解密时传给服务器的订单表: one RetailOrderID column.
        /// </summary>
        public static DataTable GetEmptyDataTableForReceiverInfo()
        {
            DataTable dt = new DataTable("RetailOrder");
            dt.Columns.Add("RetailOrderID", typeof(string));
            return dt;
        }

        private static string GetMacAddress()
        {
            try
            {
                return HardwareService.GetMacAddress();
            }
            catch (Exception)
            {
                // No WMI (a machine other than Windows): the log goes without the card's address.
                return string.Empty;
            }
        }

        private static string GetLocalIP()
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address.ToString();
            }
            catch (SocketException)
            {
            }
            return string.Empty;
        }
    }

    /// <summary>各平台通用的脱敏</summary>
    public static class GeneralSafeLog
    {
        public static string HideValue(string fieldName, string value) { return Common.HideValue(fieldName, value); }
    }

    /// <summary>拼多多订单 (平台 29) 的脱敏与解密</summary>
    public static partial class PddSafeLog
    {
        public const int PlatformID = 29;
        public static string HideValue(string fieldName, string value) { return Common.HideValue(fieldName, value); }
        public static DataTable GetEmptyDataTableForReceiverInfo() { return Common.GetEmptyDataTableForReceiverInfo(); }
        public static DataTable DecryptMask(DataTable dtOrderID) { return Common.DecryptReceiverInfo(PlatformID, dtOrderID); }
    }

    /// <summary>唯品会订单 (平台 35) 的脱敏与解密</summary>
    public static partial class VIPMarketPlaceSafeLog
    {
        public const int PlatformID = 35;
        public static string HideValue(string fieldName, string value) { return Common.HideValue(fieldName, value); }
        public static DataTable DecryptReceiverInfo(DataTable dtOrderID) { return Common.DecryptReceiverInfo(PlatformID, dtOrderID); }
    }

    /// <summary>有赞订单 (平台 20) 的脱敏</summary>
    public static class YouZanSafeLog
    {
        public static string HideValue(string fieldName, string value) { return Common.HideValue(fieldName, value); }
    }
}

namespace Torvoza.Kingshop.JDSafe
{
    /// <summary>京东订单 (平台 2) 的安全日志与脱敏</summary>
    public static class JDSafeLog
    {
        public const int PlatformID = 2;
        public static System.Threading.Tasks.Task SaveJDSafeLogAsync(string className, string customerID, string operationContent, string orderIDs)
        {
            return Torvoza.Kingshop.Safe.Common.SaveSafeLogByPlatformIDByAsync(PlatformID, className, customerID, operationContent, orderIDs);
        }
        public static string HideValue(string fieldName, string value) { return Torvoza.Kingshop.Safe.Common.HideValue(fieldName, value); }
    }
}

namespace Torvoza.Kingshop.TaoBaoSafe
{
    /// <summary>淘宝订单 (平台 1) 的脱敏</summary>
    public static class SafeLog
    {
        public static string HideValue(string fieldName, string value) { return Torvoza.Kingshop.Safe.Common.HideValue(fieldName, value); }
    }
}
