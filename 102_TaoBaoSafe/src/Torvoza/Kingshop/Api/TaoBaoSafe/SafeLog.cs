/*
 * Sends security log events for one customer through the encryption service client, using the
 * seller number and session key looked up when the object is built. Login and logout are reported
 * only while the RDSURL setting is non-blank. The user id sent is a cached CustomerUniqueID option
 * value followed by the user number. A login whose user has a mobile number in the Right table
 * also sends a visit log and a secondary-certification log. Order logging returns true without
 * sending anything.
 */
using System;
using Torvoza.Kingshop.Api.Interface;
using Torvoza.Kingshop.Dal.Safe;
using Torvoza.Kingshop.Commons;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Kingshop.Api.Common;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    public class SafeLog : ISafeLog
    {
        #region 调用云客api

        private readonly ApiEncryptClient _apiClientEncrypt = new ApiEncryptClient();

        #endregion

        #region 第三方接口需要的参数

        public string KSCustomer_ID { get; set; }
        private readonly ApiInfo apiInfo;
        #endregion

        /// <summary>
        /// 淘宝的平台类
        /// </summary>
        /// <param name="kSCustomer_ID">客户标识</param>
        public SafeLog(string kSCustomer_ID)
        {
            this.KSCustomer_ID = kSCustomer_ID;

            // apiInfo is fetched once here; every later log call reuses its SellerNo and
            // SessionKey.
            apiInfo = new Api.Common.Common().GetApiInfo(this.KSCustomer_ID);
        }
        /// <summary>
        /// 更新安全日志表登录日志
        /// </summary>
        /// <param name="logID"></param>
        /// <param name="user_id"></param>
        /// <param name="user_ip"></param>
        /// <param name="operationContent"></param>
        /// <param name="operationTime"></param>
        /// <param name="macAddress">mac地址</param>
        /// <returns></returns>
        public bool UpdateLoginLog(int logID, string user_id, string user_ip, string operationContent, DateTime operationTime, string macAddress)
        {
            try
            {
                // With RDSURL blank nothing is sent, and the call still reports success.
                if (string.IsNullOrWhiteSpace(Torvoza.Common.Dal.Commons.ReadAppSetting("RDSURL")))
                {
                    return true;
                }
                // CustomerUniqueID comes from the cache and is loaded from the option table on a
                // miss. If the cache is still empty afterwards, the ToString below throws and the
                // exception is logged.
                string customerUniqueID = CacheHelper.GetCache("CustomerUniqueID")?.ToString();
                if (string.IsNullOrWhiteSpace(customerUniqueID))
                {
                    CacheHelper.SetCache("CustomerUniqueID", Torvoza.Fgs.DAL.OptionsSetNet.GetOptionDataByName("CustomerUniqueID"));
                }
                customerUniqueID = CacheHelper.GetCache("CustomerUniqueID").ToString();
                // An operationContent of exactly 登录 is sent as login; any other value is sent as
                // logout.
                _apiClientEncrypt.WriteLoginLog(customerUniqueID.ToString() + user_id, user_ip, apiInfo.SellerNo, operationContent == "登录" ? "login" : "logout", string.Empty, this.apiInfo.SessionKey);
                if (operationContent == "登录")
                {
                    // Single quotes in user_id are doubled before it is placed in the SQL text; a
                    // missing or blank phone skips both extra logs.
                    string phone = Torvoza.Common.Dal.Commons.GetScalar($"SELECT TOP 1 MobileTel FROM [Right] CA WHERE UserNo='{user_id?.Replace("'", "''")}' ", null)?.ToString();
                    if (!string.IsNullOrWhiteSpace(phone))
                    {
                        _apiClientEncrypt.WriteIdaaSVisitLog(customerUniqueID.ToString() + user_id, phone, user_ip, apiInfo.SellerNo, "login", macAddress, this.apiInfo.SessionKey);
                        _apiClientEncrypt.WriteSecondaryCertificationLog(customerUniqueID.ToString() + user_id, phone, user_ip, apiInfo.SellerNo, macAddress, this.apiInfo.SessionKey);
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures are only logged and the method still returns true, so callers never see
                // a failed send.
                Log.Instance.SaveLog("Torvoza.Kingshop.Api.TaoBaoSafe.SafeLog.UpdateLoginLog", ex);
            }
            return true;
        }

        /// <summary>
        /// 更新安全日志订单日志
        /// </summary>
        /// <param name="logID"></param>
        /// <param name="macAddress"></param>
        /// <param name="fileMD5"></param>
        /// <param name="user_id"></param>
        /// <param name="user_ip"></param>
        /// <param name="operationContent"></param>
        /// <param name="operationTime"></param>
        /// <param name="order_ids"></param>
        /// <param name="ksServerUrl"></param>
        /// <returns></returns>
        public bool UpdateOrderInfoLog(int logID, string user_id, string user_ip,string operationContent, DateTime operationTime, string order_ids, string ksServerUrl, string macAddress, string fileMD5)
        {
            // Returns true at once; no parameter is read and nothing is sent.
            return true;
        }



    }
}
