/*
 * Static helpers for the interface layer: one checks whether a coupon number is already stored and
 * wraps its ID in a one-column table, and others convert between DateTime and Unix-style
 * timestamps, validate TLS certificates and load a platform's authorization row with its key
 * fields decrypted. The methods share no state except the TickedIDTable name used by
 * CreateTickedIDTable. The two timestamp methods share the same epoch rule, so a value from
 * ToTimeStamp converts back through ToDateTime.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Torvoza.Eip
{
    public class Common
    {
        /// <summary>
        /// Name given to the table that CreateTickedIDTable builds.
        /// </summary>
        public static string TickedIDTable = "TickedIDTable";

        /// <summary>
        /// Matches the RemoteCertificateValidationCallback signature and accepts a server
        /// certificate only when the TLS handshake reported no policy errors.
        /// </summary>
        public static bool RemoteCertificateValidate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        public static bool IsExistsCouponData(int couponType, string couponNo, out string strTicketID)
        {
            strTicketID = string.Empty;
            DataSet dsResult = null;
            // Type 0 searches token coils by manual number or by ID itself, and any other type
            // searches discount tickets by manual number only; doubling single quotes keeps the
            // coupon number inside the quoted filter text.
            if (couponType == 0)
            {
                dsResult = Generic.GetTableData("TokenCoil", "TokenCoilID", string.Format(" AND (Manual_ID = '{0}' OR TokenCoilID = '{0}')", couponNo.Trim().Replace("'", "''")));
            }
            else
            {
                dsResult = Generic.GetTableData("DiscountTicket", "DiscountTicketID", " AND Manual_ID = '" + couponNo.Trim().Replace("'", "''") + "'");
            }

            // Only the first matching row supplies the ID; strTicketID stays empty when nothing
            // matches.
            if (dsResult != null && dsResult.Tables.Count > 0 && dsResult.Tables[0].Rows.Count > 0)
            {
                if (couponType == 0)
                {
                    strTicketID = ConvertService.ConvertToString(dsResult.Tables[0].Rows[0]["TokenCoilID"]);
                }
                else
                {
                    strTicketID = ConvertService.ConvertToString(dsResult.Tables[0].Rows[0]["DiscountTicketID"]);
                }

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券已存在#"
                 + (couponType == 0 ? "代用券" : "折扣券")
                 + "#" + couponNo + "#" + strTicketID);

                return true;
            }

            return false;
        }

        public static DataTable CreateTickedIDTable(string strTicketID)
        {
            DataTable dtTickedID = new DataTable(TickedIDTable);
            dtTickedID.Columns.Add("TicketID");
            // The table always holds exactly one row in its single TicketID column, even when
            // strTicketID is empty.
            dtTickedID.Rows.Add(strTicketID);

            return dtTickedID;
        }

        /// <summary>
        /// 转时间戳
        /// </summary>
        /// <param name="dataTime"></param>
        /// <param name="isMillisecond"></param>
        /// <returns></returns>
        public static long ToTimeStamp(DateTime dataTime, bool isMillisecond = true)
        {
            var now = TimeZoneInfo.Local.Id;
            // The epoch is 1970-01-01 shifted by the local UTC offset in effect now, not at
            // dataTime, so the result counts from the UTC epoch. With an offset of +8 hours, a
            // local 1970-01-01 08:00:01 gives 1000 ms.
            var newDate = new DateTime(1970, 1, 1) + TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
            DateTime startTime = TimeZoneInfo.ConvertTime(newDate, TimeZoneInfo.FindSystemTimeZoneById(now));
            // A Utc-kind dataTime is converted to local time first; Local and Unspecified values
            // are taken as local.
            DateTime currTime = TimeZoneInfo.ConvertTime(dataTime, TimeZoneInfo.FindSystemTimeZoneById(now));
            long seconds;

            if (isMillisecond)
            {
                seconds = (long)(currTime - startTime).TotalMilliseconds; //精确到毫秒
            }
            else
            {
                seconds = (long)(currTime - startTime).TotalSeconds; //精确到秒
            }

            return seconds;
        }
        /// <summary>
        /// 时间戳转日期
        /// </summary>
        /// <param name="stamp"></param>
        /// <param name="isMillisecond"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(long stamp, bool isMillisecond = true)
        {
            var now = TimeZoneInfo.Local.Id;
            // Uses the same shifted epoch as ToTimeStamp, so 1000 ms with a +8 hour offset returns
            // local 1970-01-01 08:00:01.
            var newDate = new DateTime(1970, 1, 1) + TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
            DateTime startTime = TimeZoneInfo.ConvertTime(newDate, TimeZoneInfo.FindSystemTimeZoneById(now));
            DateTime currTime;
            if (isMillisecond)
            {
                currTime = startTime.AddMilliseconds(stamp);
            }
            else
            {
                currTime = startTime.AddSeconds(stamp);
            }

            return currTime;
        }

        /// <summary>
        /// 根据平台信息取用户授权信息
        /// </summary>
        /// <param name="platformName">平台名称</param>
        /// <returns>授权表信息</returns>
        public static DataTable GetCustomerAuthorizationInfo(string platformName)
        {
            return GetCustomerAuthorizationInfo(platformName, null);
        }

        public static DataTable GetCustomerAuthorizationInfo(string platformName, DataSet dsConditions)
        {
            //平台信息 | 本地存储数据
            DataSet ds = TokenCoil.GetCustomerAuthorizationInfo(platformName, dsConditions);
            // Returns null when no table comes back, and the table unchanged when it has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable cat = ds.Tables[0];
                if (cat != null && cat.Rows.Count > 0)
                {
                    //对返回密文进行解码
                    EncryptNew encrypt = new EncryptNew
                    {
                        SetKEY = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 },
                        SetVI = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }
                    };

                    // Only the first row's four credential fields are decoded in place; any
                    // further rows keep their stored text.
                    cat.Rows[0]["AppKey"] = Decode(encrypt, ConvertService.ConvertToString(cat.Rows[0]["AppKey"]));
                    cat.Rows[0]["AppSecret"] = Decode(encrypt, ConvertService.ConvertToString(cat.Rows[0]["AppSecret"]));
                    cat.Rows[0]["SessionKey"] = Decode(encrypt, ConvertService.ConvertToString(cat.Rows[0]["SessionKey"]));
                    cat.Rows[0]["RefreshKey"] = Decode(encrypt, ConvertService.ConvertToString(cat.Rows[0]["RefreshKey"]));
                }

                return cat;
            }

            return null;
        }

        /// <summary>
        /// A value that fails to decode is returned as stored, so fields already in plain text pass
        /// through unchanged.
        /// </summary>
        private static string Decode(EncryptNew encrypt, string decryptString)
        {
            try
            {
                return encrypt.Decode(decryptString);
            }
            catch
            {
                return decryptString;
            }
        }
    }



}
