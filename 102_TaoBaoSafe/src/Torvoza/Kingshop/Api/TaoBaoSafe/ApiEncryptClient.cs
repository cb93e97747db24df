using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Torvoza.Common.Dal;
using Torvoza.Json;
using Top.Api.Util;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    /// <summary>
    /// Client for the remote service that encrypts, decrypts and searches order buyer and receiver
    /// details and writes audit log entries. Every call goes through CallRdsAction, so each request
    /// is signed with _signSecret and carries the header from RDSSoapHeader.
    /// </summary>
    public class ApiEncryptClient
    {
        //约定签名秘钥（必须和restful网站秘钥相同）
        private static readonly string _signSecret = "YOUR_SIGN_SECRET";

        public Core.ResultString EncryptValue(string sessionKey, string json)
        {
            return ApiEncryptClient.GetResultString("Commons.EncryptValue", this.GetJson(sessionKey, json));
        }

        public Core.ResultString DecryptValue(string sessionKey, string json)
        {
            return ApiEncryptClient.GetResultString("Commons.DecryptValue", this.GetJson(sessionKey, json));
        }

        public Core.ResultString SearchValue(string sessionKey, string json)
        {
            return ApiEncryptClient.GetResultString("Commons.SearchValue", this.GetJson(sessionKey, json));
        }

        /// <summary>
        /// 封装数据接口 返回{"SessionKey":"12356","Datas":[{"ReceiverPhone":"..."}]}
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        private string GetJson(string sessionKey, string json)
        {
            // The wrapper is built by concatenation, so json must already be a JSON array or value
            // and sessionKey must not contain a quote or backslash. Nothing here escapes either.
            // For example, sessionKey "12356" and json "[{...}]" give
            // {"SessionKey":"12356","Datas":[{...}]}.
            return "{\"SessionKey\":\"" + sessionKey + "\",\"Datas\":" + json + "}";
        }

        public static Core.ResultString GetResultString(string action, string json)
        {
            json = CallRdsAction(action, json);
            return Converter.DeserializeObject<Core.ResultString>(json);

        }
        /// <summary>
        /// Rds调用接口
        /// </summary>
        /// <param name="action">接口名称</param>
        /// <param name="json">json字符串</param>
        /// <returns></returns>
        private static string CallRdsAction(string action, string json)
        {
            // A null payload is sent and signed as an empty string, so the signature and the
            // transmitted value always agree.
            string json1 = json == null ? string.Empty : json;
            var service = new RegentRDSService();
            service.MySoapHeaderValue = RDSSoapHeader.GetHeader();
            // Call and signature share this one time value, so the signature covers exactly the
            // time that is sent.
            var time = Kingshop.Api.Common.Common.GetRequestTime();
            // The values here must follow the order of the string-like parameters of
            // RegentRDSService.CallAction, leaving out sign. GetRdsSign pairs them with parameter
            // names by position.
            var sign = GetRdsSign("CallAction", action, json1, time);
            return service.CallAction(action, json1, time, sign);
        }

        /// <summary>
        /// 根据方法名获取签名
        /// </summary>
        /// <param name="actionName">方法名</param>
        /// <param name="values">接口Soap调用值</param>
        /// <returns></returns>
        public static string GetRdsSign(string actionName, params string[] values)
        {
            // The signature covers only the parameters of the named RegentRDSService method whose
            // type is listed below and whose name is not ignored. values is consumed in
            // declaration order and pairs with those parameters by position.
            string sign = "";
            //必要签名参数类型列表
            var types = new List<string> { "String", "Int32", "Int64", "DateTime", "Boolean" };
            // Names are compared after ToUpper, so "sign", "Sign" and "clientKey" are all skipped.
            // A parameter that is itself the signature must stay out of the signed set.
            var ignoreNames = new List<string> { "SIGN", "CLIENTKEY", "SID" };
            ////查找签名函数RegentRDSService类里方法
            var methodInfo = typeof(RegentRDSService).GetMethod(actionName);
            if (methodInfo == null)
            {
                // GetMethod throws AmbiguousMatchException on an overloaded name, and returns null
                // here for a missing one.
                throw new Exception(string.Format("RegentRDSService.{0}不存在", actionName));
            }
            //获取签名所需参数,Dictionary<参数名称，参数值>
            IDictionary<string, string>IDictionary = new Dictionary<string, string>();
            int index = 0;
            var methodParams = methodInfo.GetParameters();
            for (int i = 0; i < methodParams.Length; i++)
            {
                var methodParm = methodParams[i];
                //只获取类型是List<string> {"String","Int32","Int64","DateTime","Boolean"}的参数
                if (types.Exists(m => m == methodParm.ParameterType.Name))
                {
                    // A parameter whose type is not listed, such as a custom class, is left out of
                    // the signature and takes no slot in values.
                    var name = methodParm.Name.ToUpper();
                    if (!ignoreNames.Exists(m => m == name))
                    {
                        // If values holds fewer items than there are signable parameters, this
                        // throws IndexOutOfRangeException. Extra values are ignored. A duplicate
                        // parameter name cannot occur in one method, so Add does not collide.
                        IDictionary.Add(methodParm.Name, values[index]);
                        index++;
                    }
                }
            }
            // The secret must match the one the remote service uses, or it will reject every call.
            sign = TopUtils.SignTopRequest(IDictionary, _signSecret, "md5");
            return sign;
        }
        public List<orderSensitiveInfo> Decrypt(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            try
            {
                string req = JsonConvert.SerializeObject(orderSensitiveInfos);
                // A null or blank Result means the service returned nothing usable, and the input
                // list comes back unchanged.
                string result = this.DecryptValue(sessionKey, req).Result;
                if (string.IsNullOrWhiteSpace(result))
                {
                    return orderSensitiveInfos;
                }
                // If Result is not a JSON object, jsonObj is null and the next access throws into
                // the general catch below.
                JObject jsonObj = JsonConvert.DeserializeObject(result) as JObject;
                foreach (var item in orderSensitiveInfos)
                {
                    // The response is matched to input rows by trimmed OrderNo, not by position. A
                    // row with a null OrderNo throws here, and for duplicate OrderNos every such
                    // row takes the first match.
                    JToken jToken = jsonObj["Datas"].Where(a => Core.ConvertService.ConvertToString(a["OrderNo"]).Trim() == item.OrderNo.Trim()).FirstOrDefault();
                    if (jToken != null)
                    {
                        string val = Core.ConvertService.ConvertToString(jToken["ReceiverAddress"]);
                        // A value equal to the one sent, ignoring case, is cleared to "" rather
                        // than kept. An unchanged value is treated as undecrypted, so the
                        // ciphertext never passes as plaintext. val is never null here, because
                        // Equals is called on it.
                        if (!val.Equals(item.ReceiverAddress, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverAddress = val;
                        }
                        else
                        {
                            item.ReceiverAddress = "";
                        }

                        val = Core.ConvertService.ConvertToString(jToken["ReceiverMobile"]);
                        if (!val.Equals(item.ReceiverMobile, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverMobile = val;
                        }
                        else
                        {
                            item.ReceiverMobile = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverName"]);
                        if (!val.Equals(item.ReceiverName, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverName = val;
                        }
                        else
                        {
                            item.ReceiverName = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverPhone"]);
                        if (!val.Equals(item.ReceiverPhone, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverPhone = val;
                        }
                        else
                        {
                            item.ReceiverPhone = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerNick"]);
                        if (!val.Equals(item.BuyerNick, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerNick = val;
                        }
                        else
                        {
                            item.BuyerNick = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerAlipayNo"]);
                        if (!val.Equals(item.BuyerAlipayNo, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerAlipayNo = val;
                        }
                        else
                        {
                            item.BuyerAlipayNo = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerEmail"]);
                        if (!val.Equals(item.BuyerEmail, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerEmail = val;
                        }
                        else
                        {
                            item.BuyerEmail = "";
                        }
                    }
                }
            }
            catch (System.Net.WebException ex) when ((ex.Response is System.Net.HttpWebResponse)&&(ex.Response as System.Net.HttpWebResponse)?.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // A 404 from the service returns the input as it was.
                return orderSensitiveInfos;
            }
            catch (Exception ex)
            {
                // Decrypt only logs other failures and returns the list, possibly half updated, so
                // callers cannot tell a failure from partial success.
                Log.Instance.SaveLog("TaoBaoSafe.ApiEncryptClient.Decrypt", ex);
            }
            return orderSensitiveInfos;
        }
        public List<orderSensitiveInfo> Encrypt(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            try
            {
                string req = JsonConvert.SerializeObject(orderSensitiveInfos);
                string result = this.EncryptValue(sessionKey, req).Result;
                if (string.IsNullOrWhiteSpace(result))
                {
                    return orderSensitiveInfos;
                }
                JObject jsonObj = JsonConvert.DeserializeObject(result) as JObject;
                foreach (var item in orderSensitiveInfos)
                {
                    JToken jToken = jsonObj["Datas"].Where(a => Core.ConvertService.ConvertToString(a["OrderNo"]).Trim() == item.OrderNo.Trim()).FirstOrDefault();
                    if (jToken != null)
                    {
                        string val = Core.ConvertService.ConvertToString(jToken["ReceiverName"]);
                        // A field is replaced only when both the input and the returned value are
                        // non-blank. An empty field stays empty, and a blank response never erases
                        // data.
                        if (!string.IsNullOrWhiteSpace(item.ReceiverName) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.ReceiverName = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverAddress"]);
                        if (!string.IsNullOrWhiteSpace(item.ReceiverAddress) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.ReceiverAddress = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverMobile"]);
                        if (!string.IsNullOrWhiteSpace(item.ReceiverMobile) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.ReceiverMobile = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverPhone"]);
                        if (!string.IsNullOrWhiteSpace(item.ReceiverPhone) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.ReceiverPhone = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerNick"]);
                        if (!string.IsNullOrWhiteSpace(item.BuyerNick) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.BuyerNick = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerAlipayNo"]);
                        if (!string.IsNullOrWhiteSpace(item.BuyerAlipayNo) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.BuyerAlipayNo = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerEmail"]);
                        if (!string.IsNullOrWhiteSpace(item.BuyerEmail) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.BuyerEmail = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["KeyWordByPhone"]);
                        if (!string.IsNullOrWhiteSpace(item.KeyWordByPhone) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.KeyWordByPhone = val;
                        }
                        val = Core.ConvertService.ConvertToString(jToken["KeyWordByText"]);
                        if (!string.IsNullOrWhiteSpace(item.KeyWordByText) && !string.IsNullOrWhiteSpace(val))
                        {
                            item.KeyWordByText = val;
                        }
                    }
                }
            }
            catch (System.Net.WebException ex) when ((ex.Response is System.Net.HttpWebResponse) && (ex.Response as System.Net.HttpWebResponse)?.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return orderSensitiveInfos;
            }
            catch (Exception ex)
            {
                // Unlike Decrypt, other failures are rethrown. `throw ex` resets the stack trace
                // to this line.
                throw ex;
            }
            return orderSensitiveInfos;
        }
        public List<orderSensitiveInfo> Search(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            try
            {
                string req = JsonConvert.SerializeObject(orderSensitiveInfos);
                string result = this.SearchValue(sessionKey, req).Result;
                if (string.IsNullOrWhiteSpace(result))
                {
                    return orderSensitiveInfos;
                }
                JObject jsonObj = JsonConvert.DeserializeObject(result) as JObject;
                foreach (var item in orderSensitiveInfos)
                {
                    JToken jToken = jsonObj["Datas"].Where(a => Core.ConvertService.ConvertToString(a["OrderNo"]).Trim() == item.OrderNo.Trim()).FirstOrDefault();
                    if (jToken != null)
                    {
                        // Same rule as Decrypt: an echoed value becomes "". Search also covers the
                        // two KeyWord fields.
                        string val = Core.ConvertService.ConvertToString(jToken["ReceiverAddress"]);
                        if (!val.Equals(item.ReceiverAddress, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverAddress = val;
                        }
                        else
                        {
                            item.ReceiverAddress = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverMobile"]);
                        if (!val.Equals(item.ReceiverMobile, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverMobile = val;
                        }
                        else
                        {
                            item.ReceiverMobile = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverName"]);
                        if (!val.Equals(item.ReceiverName, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverName = val;
                        }
                        else
                        {
                            item.ReceiverName = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["ReceiverPhone"]);
                        if (!val.Equals(item.ReceiverPhone, StringComparison.OrdinalIgnoreCase))
                        {
                            item.ReceiverPhone = val;
                        }
                        else
                        {
                            item.ReceiverPhone = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerNick"]);
                        if (!val.Equals(item.BuyerNick, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerNick = val;
                        }
                        else
                        {
                            item.BuyerNick = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerAlipayNo"]);
                        if (!val.Equals(item.BuyerAlipayNo, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerAlipayNo = val;
                        }
                        else
                        {
                            item.BuyerAlipayNo = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["BuyerEmail"]);
                        if (!val.Equals(item.BuyerEmail, StringComparison.OrdinalIgnoreCase))
                        {
                            item.BuyerEmail = val;
                        }
                        else
                        {
                            item.BuyerEmail = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["KeyWordByText"]);
                        if (!val.Equals(item.KeyWordByText, StringComparison.OrdinalIgnoreCase))
                        {
                            item.KeyWordByText = val;
                        }
                        else
                        {
                            item.KeyWordByText = "";
                        }
                        val = Core.ConvertService.ConvertToString(jToken["KeyWordByPhone"]);
                        if (!val.Equals(item.KeyWordByPhone, StringComparison.OrdinalIgnoreCase))
                        {
                            item.KeyWordByPhone = val;
                        }
                        else
                        {
                            item.KeyWordByPhone = "";
                        }
                    }
                }
            }
            catch (System.Net.WebException ex) when ((ex.Response is System.Net.HttpWebResponse) && (ex.Response as System.Net.HttpWebResponse)?.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return orderSensitiveInfos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return orderSensitiveInfos;
        }

        public string CallAction(string url, string sellerNo, string sessionKey, string json)
        {
            // The parts are joined without URL encoding, so an '&' or '=' inside any part changes
            // how the string splits. It goes out as the payload of Commons.ExecuteApi, not as
            // JSON.
            string request = "url=" + url + "&sellerNo=" + sellerNo + "&sessionKey=" + sessionKey + "&data=" + json;
            // The success is recorded before the remote call is made, so it is written even when
            // the call then fails.
            Api.Common.Common.CallApiSuccess(sellerNo, "淘宝", url);
            return CallRdsAction("Commons.ExecuteApi", request);
        }

        /// <summary>
        /// 写入登录信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="userIp"></param>
        /// <param name="seller_Nick"></param>
        /// <param name="action">退出/登录</param>
        /// <returns></returns>
        public Core.ResultString WriteLoginLog(string userId, string userIp, string seller_Nick, string action, string sid, string sessionKey)
        {
            string json = Converter.SerializeObject(new
            {
                UserId = userId,
                UserIp = userIp,
                Seller_Nick = seller_Nick,
                Action = action,
                Sid = sid,
                SessionKey = sessionKey
            });
            // Log payloads are sent raw, not wrapped by GetJson.
            Core.ResultString resultString = ApiEncryptClient.GetResultString("Commons.WriteLoginSafeLog", json);
            // The request and response are logged only when the Debug setting parses as true. A
            // missing or unparsable setting counts as false.
            if (Kingshop.Commons.UstomConvert.ToBool(Kingshop.Commons.Common.GetSettingsValue(Kingshop.Commons.ConfigSettingsEnums.IsWriteDebugLog, ""), false))
            {
                // The session key is masked before the payload is written to the log.
                Log.Instance.SaveLog("Api.TaoBaoSafe.ApiEncryptClient.WriteLoginLog", "请求参数：" + MaskSecret(json, sessionKey) + "\r\n返回数据+" + resultString.Result);
            }
            return resultString;
        }

        /// <summary>
        /// 写入访问IdaaS日志
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="phone">手机</param>
        /// <param name="userIp">用户Ip</param>
        /// <param name="seller_Nick">掌柜</param>
        /// <param name="action">进入/退出</param>
        /// <param name="macAddress">物理地址</param>
        /// <returns></returns>
        public Core.ResultString WriteIdaaSVisitLog(string userId, string phone, string userIp, string seller_Nick, string action, string macAddress, string sessionKey)
        {
            string json = Converter.SerializeObject(new
            {
                ClientIdentifier = "RegentMainForm.dll",
                UserId = userId,
                RoleCategory = "pc",
                ClientIp = userIp,
                EthernetMac = macAddress,
                IsDown = "false",
                Phone = phone,
                Seller_Nick = seller_Nick,
                Status = "success",
                Action = action,
                Log = "false",
                ChannelSignature = "自有账号",
                SessionKey = sessionKey
            });

            Core.ResultString resultString = ApiEncryptClient.GetResultString("Commons.WriteIdaaSVisitLog", json);
            if (Kingshop.Commons.UstomConvert.ToBool(Kingshop.Commons.Common.GetSettingsValue(Kingshop.Commons.ConfigSettingsEnums.IsWriteDebugLog, ""), false))
            {
                Log.Instance.SaveLog("Api.TaoBaoSafe.ApiEncryptClient.WriteIdaaSVisitLog", "请求参数：" + MaskSecret(json, sessionKey) + "\r\n返回数据+" + resultString.Result);
            }
            return resultString;
        }

        /// <summary>
        /// 写入掌柜二次验证日志
        /// </summary>
        /// <param name="userId">掌柜手机号</param>
        /// <param name="phone">子账户手机</param>
        /// <param name="userIp"></param>
        /// <param name="seller_Nick"></param>
        /// <param name="macAddress">MAC</param>
        /// <returns></returns>
        public Core.ResultString WriteSecondaryCertificationLog(string userId, string phone, string userIp, string seller_Nick, string macAddress, string sessionKey)
        {
            string json = Converter.SerializeObject(new
            {
                ClientIdentifier = "RegentMainForm.dll",
                UserId = userId,
                ClientIP = userIp,
                EthernetMacAddress = macAddress,
                AccountMobile = phone,
                AccountName = seller_Nick,
                OperationStatus = "success",
                SessionKey = sessionKey
            });

            Core.ResultString resultString = ApiEncryptClient.GetResultString("Commons.WriteSecondaryCertificationLog", json);
            if (Kingshop.Commons.UstomConvert.ToBool(Kingshop.Commons.Common.GetSettingsValue(Kingshop.Commons.ConfigSettingsEnums.IsWriteDebugLog, ""), false))
            {
                Log.Instance.SaveLog("Api.TaoBaoSafe.ApiEncryptClient.WriteSecondaryCertificationLog", "请求参数：" + MaskSecret(json, sessionKey) + "\r\n返回数据+" + resultString.Result);
            }
            return resultString;
        }

        /// <summary>
        /// 日志中隐藏会话密钥
        /// </summary>
        private static string MaskSecret(string text, string secret)
        {
            // Null or empty input comes back unchanged. An empty secret would otherwise make
            // Replace throw ArgumentException.
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(secret))
            {
                return text;
            }
            // Replace matches exactly, so a key that serialization escaped differently in the JSON
            // would not be masked.
            return text.Replace(secret, "***");
        }
    }
}
