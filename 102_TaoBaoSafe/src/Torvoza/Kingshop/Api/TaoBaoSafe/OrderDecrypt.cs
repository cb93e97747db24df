/*
 * Calls a remote order-encryption service. Thin pass-throughs decrypt, encrypt or search sensitive
 * order fields. The Taobao operations instead send a method name and a JSON request through
 * ApiEncryptClient.GetResultString and parse the XML reply. The central path is
 * EncryptValueByOAID. It sends each order's OAID, tid, scene and secret-number days, and records
 * the reply in the shared SingleInstanceVariable.ApiLogs entry tagged with the caller's guid. It
 * then copies matched receiver data onto the caller's own order objects, returns those orders, and
 * hands back unresolved orders through againOrders. Other methods fetch full order info, list tids
 * bound to receiver details, extend a secret's lifetime and map buyer nicks to open uids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Kingshop.Api.Interface;
using System.Data;
using System.Xml;
using Newtonsoft.Json;
using Torvoza.Common.Dal;
using Torvoza.Json;
using Torvoza.Kingshop.Api.Common;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    /// <summary>
    /// Holds one ApiEncryptClient instance for the pass-through methods; the Taobao methods use its
    /// static GetResultString instead.
    /// </summary>
    public class OrderDecrypt
    {
        private ApiEncryptClient _apiClientEncrypt = new ApiEncryptClient();

        #region 调用云客api

        /// <summary>
        /// 解密值
        /// </summary>
        /// <param name="sessionKey">sessionKey</param>
        /// <param name="orderSensitiveInfos">订单列表</param>
        /// <returns>解密后的订单信息</returns>
        public List<orderSensitiveInfo> DecryptValue(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            // EncryptValueByOAID also calls this at its end to decrypt buyer email, Alipay number
            // and nick, which the OAID reply does not carry.
            return _apiClientEncrypt.Decrypt(sessionKey, orderSensitiveInfos);
        }

        /// <summary>
        /// 加密值
        /// </summary>
        /// <param name="sessionKey">sessionKey</param>
        /// <param name="orderSensitiveInfos">订单列表</param>
        /// <returns>加密后的订单信息</returns>
        public List<orderSensitiveInfo> EncryptValue(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            return _apiClientEncrypt.Encrypt(sessionKey, orderSensitiveInfos);
        }

        /// <summary>
        /// 查询值
        /// </summary>
        /// <param name="sessionKey">会话key</param>
        /// <param name="orderSensitiveInfos">订单列表</param>
        /// <returns>返回数据</returns>
        public List<orderSensitiveInfo> SearchValue(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos)
        {
            return _apiClientEncrypt.Search(sessionKey, orderSensitiveInfos);
        }

        #endregion

        #region 淘宝提供的api

        /// <summary>
        /// 根据OAID 加密值
        /// </summary>
        /// <param name="sessionKey">会话key</param>
        /// <param name="orderSensitiveInfos">订单列表</param>
        /// <returns>返回数据</returns>
        public List<orderSensitiveInfo> EncryptValueByOAID(string sessionKey, List<orderSensitiveInfo> orderSensitiveInfos, out List<orderSensitiveInfo> againOrders, Guid guid)
        {
            // The empty seller number is sent in the request as it stands.
            return EncryptValueByOAID(sessionKey, string.Empty, orderSensitiveInfos, out againOrders, guid);
        }

        /// <summary>
        /// 根据OAID 加密值
        /// </summary>
        /// <param name="sessionKey">会话key</param>
        /// <param name="sellerNo">卖家nick</param>
        /// <param name="orderSensitiveInfos">订单列表</param>
        /// <returns>返回数据</returns>
        public List<orderSensitiveInfo> EncryptValueByOAID(string sessionKey, string sellerNo, List<orderSensitiveInfo> orderSensitiveInfos, out List<orderSensitiveInfo> againOrders, Guid guid)
        {
            // lsReturn collects orders whose receiver data gets filled from the reply;
            // ALLEncryptData gathers the reply entries marked Matched.
            var lsReturn = new List<orderSensitiveInfo>();
            var ALLEncryptData = new List<OaidDecryptInfoModel>();
            againOrders = new List<orderSensitiveInfo>();

            var OaidDecryptInfoModel = new List<OaidDecryptInfoModel>();
            foreach (var o in orderSensitiveInfos)
            {
                // Orders with no OAID, or whose receiver was edited by hand and that are OrderType
                // 1 or split, are never sent; they go to againOrders for the caller to handle.
                if (string.IsNullOrEmpty(o.OAID) || (o.IsManualUpdateReceiverInfo && (o.OrderType == 1 || o.IsSplit)))
                {
                    againOrders.Add(o);
                    continue;
                }

                // An EOrderId that ToLong cannot convert is sent as tid 0, the fallback given to
                // ToLong.
                OaidDecryptInfoModel.Add(new OaidDecryptInfoModel
                {
                    Oaid = o.OAID,
                    Tid = o.EOrderId.ToLong(0),
                    Scene = o.Scene,
                    SecretNoDays = o.SecretNoDays,
                });
            }
            // With nothing to send, no request is made; the result is empty and againOrders holds
            // every skipped order.
            if (OaidDecryptInfoModel.Count == 0)
                return lsReturn;

            #region 淘宝

            OaidDecryptInfoModel = OaidDecryptInfoModel.Distinct().ToList();
            var request = new
            {
                sessionKey = sessionKey,
                sellerNo = sellerNo,
                receiver_list = OaidDecryptInfoModel.Select(s => new
                {
                    oaid = s.Oaid,
                    tid = s.Tid,
                    scene = s.Scene,
                    secret_no_days = s.SecretNoDays
                }),
            };
            // The same JSON is reused for the retry and stored in the log entry.
            var requestJson = request.ToJson();
            string xml = ApiEncryptClient.GetResultString("Commons.DecryptByOaid", requestJson).Result;

            if (Torvoza.Kingshop.Commons.Common.GetSettingsValue(ConfigSettingsEnums.IsWriteDebugLog).ToBool(false))
            {
                Log.Instance.SaveLog("Commons.DecryptByOaid", "请求参数：" + requestJson + "\r\n返回数据+" + xml);
            }
            // Finds the current API log entry by SingleInstanceVariable.ApiGuID and stamps each
            // parameter carrying this call's guid with the raw reply, marked unsuccessful until
            // parsing below succeeds.
            var OApiLogModel = SingleInstanceVariable.ApiLogs.FirstOrDefault(s => s.ID == SingleInstanceVariable.ApiGuID);
            if (OApiLogModel != null && OApiLogModel.Parameter != null)
            {
                OApiLogModel.Parameter.ForEach(s =>
                {
                    if (s.guid == guid)
                    {
                        s.Result = xml;
                        s.IsSuccess = false;
                        s.RequestDateTime = DateTime.Now;
                        s.RequestParam = requestJson;
                        s.ThirdApiName = "Commons.DecryptByOaid";
                    }
                });
            }
            //判断是否请求成功
            var query = xml.XmlToJson().JsonToAnonymousType(new { error_response = new { code = "0", msg = "", sub_code = "", sub_msg = "" } });
            // A non-empty error code means the call failed.
            if (!string.IsNullOrEmpty(query?.error_response?.code))
            {
                Log.Instance.SaveLog("TaoBaoOrderDecrypt.EncryptValueByOAID", xml);

                // Only the isv.concurrent-query sub code is retried, once, after a 1.5 second
                // pause. Any other error, or a second failure, puts every input order into
                // againOrders and returns an empty list.
                if (query?.error_response?.sub_code == "isv.concurrent-query")
                {
                    System.Threading.Thread.Sleep(1500);
                    xml = ApiEncryptClient.GetResultString("Commons.DecryptByOaid", requestJson).Result;//调用一次代理商接口
                    if (Torvoza.Kingshop.Commons.Common.GetSettingsValue(ConfigSettingsEnums.IsWriteDebugLog).ToBool(false))
                    {
                        Log.Instance.SaveLog("Commons.DecryptByOaid-Agent", "请求参数：" + requestJson + "\r\n返回数据+" + xml);
                    }
                    // The retry stamps the log entry the same way as the first attempt,
                    // overwriting the first reply.
                    var Second = SingleInstanceVariable.ApiLogs.FirstOrDefault(s => s.ID == SingleInstanceVariable.ApiGuID);
                    if (Second != null && Second.Parameter != null)
                    {
                        Second.Parameter.ForEach(s =>
                        {
                            if (s.guid == guid)
                            {
                                s.Result = xml;
                                s.IsSuccess = false;
                                s.RequestDateTime = DateTime.Now;
                                s.RequestParam = requestJson;
                                s.ThirdApiName = "Commons.DecryptByOaid";
                            }
                        });
                    }
                    //判断是否请求成功
                    query = xml.XmlToJson().JsonToAnonymousType(new { error_response = new { code = "0", msg = "", sub_code = "", sub_msg = "" } });
                    if (!string.IsNullOrEmpty(query?.error_response?.code))
                    {
                        Log.Instance.SaveLog("TaoBaoOrderDecrypt.EncryptValueByOAID", xml);

                        // Clearing first keeps orders skipped during request building from
                        // appearing twice once all inputs are added.
                        againOrders.Clear();
                        againOrders.AddRange(orderSensitiveInfos.ToArray().ToList());
                        return lsReturn;
                    }
                }
                else
                {
                    againOrders.Clear();
                    againOrders.AddRange(orderSensitiveInfos.ToArray().ToList());
                    return lsReturn;
                }
            }

            try
            {
                // The template is built from a copy of the request list only to fix the element
                // type, then emptied before parsed entries are added.
                var listModel = new { top_oaid_decrypt_response = new { receiver_list = new { receiver = OaidDecryptInfoModel.ToArray().ToList() } } };
                listModel.top_oaid_decrypt_response.receiver_list.receiver.Clear();
                // With one receiver the reply's receiver element converts to a single object
                // rather than an array, so it is parsed as one model whose Tid is preset from the
                // request.
                if (OaidDecryptInfoModel.Count == 1)
                {
                    var receiver = new OaidDecryptInfoModel() { Tid = OaidDecryptInfoModel[0].Tid };
                    var MD = xml.XmlToJson().JsonToAnonymousType(new { top_oaid_decrypt_response = new { receiver_list = new { receiver = receiver } } })?.top_oaid_decrypt_response.receiver_list.receiver;
                    listModel.top_oaid_decrypt_response.receiver_list.receiver.Add(MD);
                }
                else
                {
                    listModel.top_oaid_decrypt_response.receiver_list.receiver.AddRange(xml.XmlToJson().JsonToAnonymousType(new { top_oaid_decrypt_response = new { receiver_list = new { receiver = ALLEncryptData } } })?.top_oaid_decrypt_response.receiver_list.receiver);
                }
                // Matched entries are kept for copying back. successfullMatch holds the entries
                // with Matched false, and each of those sends its order, found by tid, into
                // againOrders.
                ALLEncryptData.AddRange(listModel.top_oaid_decrypt_response.receiver_list.receiver.Where(s => s.Matched));
                var successfullMatch = listModel.top_oaid_decrypt_response.receiver_list.receiver.Where(s => !s.Matched).ToList();
                foreach (var item in successfullMatch)
                {
                    var encryptOrder = orderSensitiveInfos.FirstOrDefault(s => s.EOrderId == item.Tid.ToString());
                    if (encryptOrder != null)
                        againOrders.Add(encryptOrder);
                }
                // Only reaching here without an exception marks the log entry successful.
                if (OApiLogModel != null && OApiLogModel.Parameter != null)
                {
                    OApiLogModel.Parameter.ForEach(s =>
                    {
                        if (s.guid == guid)
                        {
                            s.IsSuccess = true;
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // On any parse failure againOrders becomes the caller's own input list itself, and
                // nothing is returned as resolved.
                againOrders = orderSensitiveInfos;
                return lsReturn;//直接返回空值
            }
            // Every input order whose EOrderId equals a matched tid gets that entry's receiver
            // name, phones, address parts, OAID, privacy flag and expiry; hand-edited orders of
            // type 1 or split are left alone. Two orders sharing EOrderId "123" both receive the
            // same receiver.
            ALLEncryptData.ForEach(s =>
            {
                orderSensitiveInfos.Where(x => x.EOrderId == s.Tid.ToString() && (!x.IsManualUpdateReceiverInfo || (x.OrderType != 1 && !x.IsSplit))).ToList().ForEach(x =>
                {
                    x.ReceiverName = s.Name;
                    x.ReceiverMobile = s.Mobile;
                    x.ReceiverPhone = s.Phone;
                    x.ReceiverAddress = s.Address_detail;
                    x.ReceiverDistrict = s.District;
                    x.ReceiverCity = s.City;
                    x.ReceiverProvince = s.State;

                    x.OAID = s.Oaid;
                    x.Privacy_protection = s.Privacy_protection;
                    x.Secret_no_expire_time = s.Secret_no_expire_time;
                });
            });

            #endregion

            #region 解密

            // The result is the caller's own order objects whose EOrderId matches a matched
            // entry's tid, kept in input order.
            lsReturn.AddRange(orderSensitiveInfos.Where(s => ALLEncryptData.Select(x => x.Tid.ToString()).Contains(s.EOrderId)));

            // For orders flagged IsNotOaidDecryptField, buyer email, Alipay number and nick are
            // decrypted separately, sending slim copies that carry only those fields plus OrderNo
            // and EOrderId.
            var _lsDecrypt = lsReturn.Where(s => s.IsNotOaidDecryptField);
            if (_lsDecrypt.Count() > 0)
            {
                List<orderSensitiveInfo> _lsGetDecrypt = new List<orderSensitiveInfo>();

                foreach (var _item in _lsDecrypt)
                {
                    _lsGetDecrypt.Add(
                        new orderSensitiveInfo
                        {
                            OrderNo = _item.OrderNo,
                            EOrderId = _item.EOrderId,
                            BuyerEmail = _item.BuyerEmail,
                            BuyerAlipayNo = _item.BuyerAlipayNo,
                            BuyerNick = _item.BuyerNick
                        });
                }
                //需要解密的加密字段
                List<orderSensitiveInfo> _lsGetDecryptRsp = DecryptValue(sessionKey, _lsGetDecrypt);

                // Results are matched back by OrderNo, so an order missing from the response keeps
                // its current buyer values.
                lsReturn.ForEach(s =>
                {
                    var _item = _lsGetDecryptRsp.FirstOrDefault(x => x.OrderNo == s.OrderNo);
                    if (_item != null)
                    {
                        s.BuyerEmail = _item.BuyerEmail;
                        s.BuyerAlipayNo = _item.BuyerAlipayNo;
                        s.BuyerNick = _item.BuyerNick;
                    }
                });
            }

            #endregion

            return lsReturn;
        }

        /// <summary>
        /// 获取全链路信息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sessionKey"></param>
        /// <param name="tid"></param>
        /// <returns></returns>
        public T Fullinfo<T>(string sessionKey, long tid, T t)
        {
            // Parses the XML reply into the shape of the template t. If parsing throws, the raw
            // reply is logged and t itself comes back, so a failure returns the caller's template
            // unchanged.
            var reqeustModel = new
            {
                sessionKey = sessionKey,
                tid = tid,
            };
            string xml = ApiEncryptClient.GetResultString("Commons.Fullinfo", reqeustModel.ToJson()).Result;
            try
            {
                return xml.XmlToJson().JsonToAnonymousType(t);
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("TaoBaoOrderDecrypt.Fullinfo", xml);
            }
            return t;
        }

        /// <summary>
        /// 检索出绑定在指定oaid上的所有tid对象
        /// </summary>
        /// <param name="start_created"></param>
        /// <param name="end_created"></param>
        /// <param name="receiver_name"></param>
        /// <param name="receiver_mobile"></param>
        /// <param name="receiver_phone"></param>
        /// <param name="scene"></param>
        /// <returns></returns>
        public List<string> RetrievalByOaid(string sessionKey, string start_created, string end_created, string receiver_name, string receiver_mobile, string receiver_phone, string scene)
        {
            var lsReturn = new List<string>();
            // Scene and session key sit at the top level, while the dates and receiver fields
            // travel as one query condition inside queryWhere.
            var listModel = new
            {
                sessionKey = sessionKey,
                scene = scene,
                queryWhere = new List<object>() { new
                { start_created=start_created.ToDateTimeOrNull(), end_created=end_created.ToDateTimeOrNull(), receiver_name=receiver_name, receiver_mobile =receiver_mobile , receiver_phone=receiver_phone }
                }
            };
            var requestJson = listModel.ToJson();
            string xml = ApiEncryptClient.GetResultString("Commons.RetrievalByOaid", requestJson).Result;

            // LoadXml is not inside a try, so a reply that is not valid XML propagates as an
            // exception to the caller.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            // A reply without a tid_list element is logged and yields an empty list.
            if (doc.GetElementsByTagName("tid_list")?.Count == 0)
            {
                Log.Instance.SaveLog("TaoBaoOrderDecrypt.RetrievalByOaid", xml);
                return lsReturn;
            }

            // Only the first tid_list is read; each child's text is one tid, and empty ones are
            // dropped before returning.
            foreach (XmlNode node in doc.GetElementsByTagName("tid_list")[0].ChildNodes)
            {
                lsReturn.Add(node.InnerText);
            }
            return lsReturn.Where(s => !string.IsNullOrEmpty(s)).ToList() ?? new List<string>();
        }
        /// <summary>
        /// Overload that sends scene "1002".
        /// </summary>
        public List<string> RetrievalByOaid(string sessionKey, string start_created, string end_created, string receiver_name, string receiver_mobile, string receiver_phone)
        {
            return RetrievalByOaid(sessionKey, start_created, end_created, receiver_name, receiver_mobile, receiver_phone, "1002");
        }

        #endregion

        #region 延期

        /// <summary>
        /// 淘宝延期密文
        /// </summary>
        /// <param name="retailOrderID"></param>
        /// <param name="EOrderID"></param>
        /// <param name="oaid"></param>
        /// <param name="scene"></param>
        /// <param name="extend_days"></param>
        /// <returns></returns>
        public ResultObject TaoBaoSecretExtend(string retailOrderID, long EOrderID, string oaid, string scene, int extend_days)
        {
            ResultObject ro = new ResultObject();

            // The session key is reached through the retail order's customer, restricted to
            // PlatformID 1; single quotes in retailOrderID are doubled before it is placed in the
            // SQL text.
            string sql = "SELECT A.SessionKey FROM KS2_Customer A WHERE A.PlatformID = 1 AND A.KSCustomer_ID = (SELECT CA.KSCustomer_ID FROM KS2_RetailOrder CA WHERE CA.RetailOrderID = '" + retailOrderID?.Replace("'", "''") + "')";

            DataTable dtResult = new Torvoza.Kingshop.NewDal.Safe.SafeRetailOrder().GetTableBySql(sql).Tables[0];

            // With no customer row, the method returns Code -1 without calling the service.
            if (dtResult == null || dtResult.Rows.Count <= 0)
            {
                ro.Code = -1;
                ro.Message = "未找到订单对应的平台信息";
                return ro;
            }

            // Only the first returned row's SessionKey is used.
            var reqeustModel = new
            {
                sessionKey = ConvertService.ConvertToString(dtResult.Rows[0]["SessionKey"]),
                extendDays = extend_days,
                oaid = oaid,
                tid = EOrderID,
                scene = scene
            };

            string xml = ApiEncryptClient.GetResultString("Commons.SecretExtend", reqeustModel.ToJson()).Result;

            // An empty or whitespace reply returns Code -1.
            if (string.IsNullOrWhiteSpace(xml))
            {
                ro.Code = -1;
                ro.Message = "延期失败，请求接口未返回数据";
                return ro;
            }

            string jres = xml.XmlToJson();
            var query = jres.JsonToAnonymousType(new { error_response = new { code = "", msg = "", sub_code = "", sub_msg = "" } });

            // Failure here is judged by error_response being present rather than by its code; msg
            // and sub_msg are joined with a semicolon into the message.
            if (query?.error_response != null)
            {
                Log.Instance.SaveLog("Kingshop.Api.TaoBaoSafe.OrderDecrypt.TaoBaoSecretExtend", xml);
                ro.Code = -1;
                ro.Message = query?.error_response?.msg + ";" + query?.error_response?.sub_msg;
                return ro;
            }

            // On success Result holds the reply converted to JSON; Code is not set here.
            ro.Result = jres;

            return ro;
        }

        #endregion

        #region 获取用户密文Id

        /// <summary>
        /// 获取用户密文Id
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="lstBuyerNick"></param>
        /// <returns></returns>
        public List<string> GetUserOpenUidByNick(string sessionKey, List<string> lstBuyerNick)
        {
            var listReturn = new List<string>();
            try
            {
                // All nicks travel in one comma-joined field of a single request.
                var request = new
                {
                    sessionKey = sessionKey,
                    user_nicks = string.Join(",", lstBuyerNick)
                };
                string xml = ApiEncryptClient.GetResultString("Commons.GetUserOpenUidByNick", request.ToJson()).Result;

                if (string.IsNullOrWhiteSpace(xml))
                {
                    return listReturn;
                }
                // Marks open_uids as a JSON array for the conversion, so a reply with one entry
                // still fits the array template.
                xml = xml.Replace("<open_uids>", "<open_uids xmlns:json=\"http://james.newtonking.com/projects/json\" json:Array=\"true\" >");
                string json = xml.XmlToJson();
                var model = JsonConvert.DeserializeAnonymousType(json, new
                {
                    user_openuid_getbynick_response = new {
                        open_uids = new[] {
                            new {
                                open_uid_info = new {
                                    user_nick = "",
                                    buyer_open_uid = ""
                                }
                            }
                        }
                    }   
                });
                if (model?.user_openuid_getbynick_response?.open_uids == null)
                    return listReturn;
                // Blank and duplicate open uids are skipped, so the result can be shorter than the
                // nick list, and it follows the reply's order rather than the input's.
                model?.user_openuid_getbynick_response?.open_uids?.ToList().ForEach(s => {
                    if (!string.IsNullOrWhiteSpace(s?.open_uid_info?.buyer_open_uid) && !listReturn.Contains(s?.open_uid_info?.buyer_open_uid))
                    {
                        listReturn.Add(s?.open_uid_info?.buyer_open_uid);
                    }
                });
            }
            catch (Exception ex)
            {
                // Any exception is logged, and whatever uids were collected before it are
                // returned.
                Log.Instance.SaveLog("TaoBaoOrderDecrypt.GetUserOpenUidByNick", ex);
            }
            return listReturn.Where(s => !string.IsNullOrEmpty(s)).ToList() ?? new List<string>();
        }
        #endregion
    }


    /// <summary>
    /// Holds one receiver entry of the DecryptByOaid reply, and also builds the request from an
    /// order's OAID, tid, scene and secret-number days. Matched tells whether the service resolved
    /// the entry; only matched entries are copied onto orders.
    /// </summary>
    public class OaidDecryptInfoModel
    {
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Address_detail { get; set; }
        public string Town { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Oaid { get; set; }
        public long Tid { get; set; }
        public string Scene { get; set; }
        public int SecretNoDays { get; set; }        
        public DateTime? Secret_no_expire_time { get; set; }
        public bool Matched { get; set; } = false;
        public bool Privacy_protection { get; set; } = false;
    }
}
