/*
 * Connects the point-of-sale coupon flow to a remote coupon service over JSON POST calls, through
 * the explicit ITokenCoilApi members. Callers set the VIP and a comma-separated list of coupon
 * codes on the interface properties, then call one of the interface methods. Listing coupons looks
 * up the member's mobile number locally, asks the service for that member's coupons, and reshapes
 * the answer into the local TokenCoil DataSet schema. Redeeming and restoring coupons post the
 * codes to the service and turn its reply into a Result. Every remote call needs the static appId
 * and accessToken that GetToken refreshes, so GetToken runs before each batch of requests.
 */
using DevExpress.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 供应商：G+，迈活
    /// </summary>
    public class GErp : ITokenCoilApi
    {
        #region ITokenCoilApi 成员属性
        /// <summary>
        /// Comma-separated coupon codes. The check and rollback methods split it, and the query
        /// uses it as a single code to filter by.
        /// </summary>
        private string _TokenCoilId = "";
        string ITokenCoilApi.TokenCoilId
        {
            get { return _TokenCoilId; }
            set { _TokenCoilId = value; }
        }

        private string _CustomerID = "";
        string ITokenCoilApi.CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }

        private string _VIP = "";
        string ITokenCoilApi.VIP
        {
            get { return _VIP; }
            set { _VIP = value; }
        }

        private int _Type = 1;
        int ITokenCoilApi.Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Static, so every GErp instance reads and writes the same dictionary through the
        /// interface.
        /// </summary>
        private static Dictionary<string, object> _args = null;
        Dictionary<string, object> ITokenCoilApi.Args
        {
            get { return _args; }
            set { _args = value; }
        }
        #endregion

        #region ITokenCoilApi 成员方法
        /// <summary>
        /// Returns the same result as GetTokenCoilListByApi, because both call QueryTokenCoil with
        /// the current VIP and coupon code.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            return QueryTokenCoil(_VIP, _TokenCoilId);
        }

        /// <summary>
        /// Returns Code 0 without any remote call when no coupon code is set. Otherwise every split
        /// code is redeemed in one request.
        /// </summary>
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                string storeId = GlobalObject.ShopID;//当前门店ID
                // RemoveEmptyEntries drops blanks, so "A1,,B2," yields exactly A1 and B2. A string
                // made only of commas gives no codes and falls through to Code 0.
                string[] tokenCoilIds = _TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokenCoilIds.Length > 0)
                    return CheckTokenCoilByTokenCoilId(storeId, tokenCoilIds);
            }

            return new Result { Code = 0 };
        }

        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            return QueryTokenCoil(_VIP, _TokenCoilId);
        }

        /// <summary>
        /// Restores each coupon with its own remote call. The result is Code 0 only if every call
        /// succeeds; otherwise it is -1 with the failure messages joined together.
        /// </summary>
        Result ITokenCoilApi.RollBackCouponByApi()
        {
            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                string storeId = GlobalObject.ShopID;//当前门店ID
                string[] tokenCoilIds = _TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokenCoilIds.Length > 0)
                {
                    // RollBackCouponByTokenCoilId does not fetch a token itself, so one token is
                    // fetched here before the loop and reused for every code.
                    GetToken();
                    Result resut = new Result();
                    foreach (string tokenCoilId in tokenCoilIds)
                    {
                        Result r = RollBackCouponByTokenCoilId(tokenCoilId);
                        // Successful codes add nothing to the combined result, so a batch where
                        // one code of three fails yields Code -1 with only that code's message.
                        if (r.Code != 0)
                        {
                            resut.Code = -1;
                            resut.Message += r.Message;
                        }
                    }

                    return resut;
                }
            }
            return new Result { Code = 0 };
        }
        #endregion

        #region 私有方法
        private static readonly WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Read once when the type initializes. Every request URL is built as this base URL, a
        /// slash, and a relative path.
        /// </summary>
        private static readonly string url = _WsRegentGeneric.GetOptions("GErpApiUrl");
        /// <summary>
        /// appId and accessToken are shared by all calls and are overwritten by each GetToken call.
        /// appkey is used only for the token request.
        /// </summary>
        private static string appId = string.Empty;
        private static string appkey = string.Empty;
        private static string accessToken = string.Empty;

        #region 查询优惠券
        /// <summary>
        /// Builds a TokenCoil DataSet from the member's remote coupons. Returns null when the VIP
        /// is blank, when the lookup fails, or when the reply's message is not "success". Coupons
        /// already stored locally are left out, unless one matches the requested code.
        /// </summary>
        private static DataSet QueryTokenCoil(string _VIP, string TokenCoilID)
        {
            using (WaitDialogForm f = new WaitDialogForm("正在调用G+ERP扩展券接口", "请稍候"))
            {
                // With no VIP there is no mobile number to search by. The dialog shows a notice
                // for one second and the method returns null before any remote call.
                if (string.IsNullOrWhiteSpace(_VIP))
                {
                    f.Text = "未输入会员";
                    System.Threading.Thread.Sleep(1000);
                    f.Close();
                    return null;
                }
            }

            DataSet TokenCoil = null;
            JObject o = GetTokenCoilByCouponNo(_VIP);
            // Both a null reply and any message other than "success" leave TokenCoil null. A
            // success reply without "data" also returns null.
            if (o != null && ConvertService.ConvertToString(o["message"]) == "success")
            {
                var dataToken = o["data"];
                if (dataToken == null) return TokenCoil;
                // Loading with an empty ID is used to get the table schema, and both tables are
                // then cleared so only rows built here remain.
                TokenCoil = Torvoza.Fgs.Agent.TokenCoil.SelectByID("");
                TokenCoil.Tables["TokenCoil"].Clear();
                TokenCoil.Tables["TokenCoilCust"].Clear();

                // Added empty so callers that expect a goods-condition table find one. No rows are
                // put into it here.
                DataTable GoodsCondition = new DataTable("GoodsConditionTable");
                GoodsCondition.Columns.Add("GroupID", typeof(int));
                GoodsCondition.Columns.Add("FieldName", typeof(string));
                GoodsCondition.Columns.Add("Value", typeof(string));
                GoodsCondition.Columns.Add("UseID", typeof(string));
                TokenCoil.Tables.Add(GoodsCondition);

                // Type and CouponSource are set on every mapped row below, so they are added when
                // the loaded schema lacks them.
                if (!TokenCoil.Tables["TokenCoil"].Columns.Contains("Type")) TokenCoil.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                if (!TokenCoil.Tables["TokenCoil"].Columns.Contains("CouponSource")) TokenCoil.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));

                // Staging table holding the service's fields with typed values. Its rows are
                // mapped to TokenCoil columns in the second loop.
                var dt = new DataTable();
                dt.Columns.Add("ticketName", typeof(string));
                dt.Columns.Add("ticketNum", typeof(int));
                dt.Columns.Add("ticketCode", typeof(string));
                dt.Columns.Add("faceValue", typeof(decimal));
                dt.Columns.Add("type", typeof(int));
                dt.Columns.Add("useType", typeof(int));
                dt.Columns.Add("leastMoney", typeof(decimal));
                dt.Columns.Add("timeType", typeof(int));
                dt.Columns.Add("beginTime", typeof(DateTime));
                dt.Columns.Add("endTime", typeof(DateTime));
                dt.Columns.Add("phoneNo", typeof(string));
                dt.Columns.Add("guideCode", typeof(string));
                dt.Columns.Add("storeCodes", typeof(string));
                dt.Columns.Add("storeCode", typeof(string));
                dt.Columns.Add("usingRange", typeof(string));
                dt.Columns.Add("brandCode", typeof(string));
                dt.Rows.Clear();

                foreach (var item in dataToken)
                {
                    // When a coupon code was given, only the remote item with exactly that
                    // ticketCode is kept (case-sensitive). With an empty code, all items are kept.
                    if (!string.IsNullOrEmpty(TokenCoilID))
                    {
                        if (Convert.ToString(item["ticketCode"]) != TokenCoilID)
                        {
                            continue;
                        }
                    }

                    string slaveID;
                    // A coupon that already exists locally is never re-added as a new row. If its
                    // returned ID matches the requested code, ignoring case, a table built from
                    // that ID is attached instead.
                    if (Torvoza.Eip.Common.IsExistsCouponData(0, Convert.ToString(item["ticketCode"]), out slaveID))
                    {
                        if (TokenCoilID.Equals(slaveID, StringComparison.OrdinalIgnoreCase))
                        {
                            TokenCoil.Tables.Add(Torvoza.Eip.Common.CreateTickedIDTable(slaveID));
                        }
                    }
                    else
                    {
                        DataRow drow = dt.NewRow();
                        drow["ticketName"] = Convert.ToString(item["ticketName"]);
                        drow["ticketNum"] = Convert.ToInt32(item["ticketNum"]);
                        drow["ticketCode"] = Convert.ToString(item["ticketCode"]);
                        drow["faceValue"] = Convert.ToDecimal(item["faceValue"]);
                        drow["type"] = Convert.ToInt32(item["type"]);
                        drow["useType"] = Convert.ToInt32(item["useType"]);
                        // leastMoney defaults to 0 when the field is empty, so LowerLimit later
                        // maps to 0 and gives no minimum spend.
                        drow["leastMoney"] = 0;
                        if (!string.IsNullOrEmpty(item["leastMoney"].ToString()))
                        {
                            drow["leastMoney"] = Convert.ToDecimal(item["leastMoney"]);
                        }

                        drow["timeType"] = Convert.ToInt32(item["timeType"]);
                        // Empty begin and end times fall back to fixed far-past and far-future
                        // dates, so both columns always hold a value.
                        if (!string.IsNullOrEmpty(item["beginTime"].ToString()))
                        {
                            drow["beginTime"] = Convert.ToDateTime(item["beginTime"]);
                        }
                        else
                        {
                            drow["beginTime"] = DateTime.Parse("1900-01-01");
                        }
                        if (!string.IsNullOrEmpty(item["endTime"].ToString()))
                        {
                            drow["endTime"] = Convert.ToDateTime(item["endTime"]);
                        }
                        else
                        {
                            drow["endTime"] = DateTime.Parse("2999-12-31");
                        }
                        drow["phoneNo"] = Convert.ToString(item["phoneNo"]);
                        drow["guideCode"] = Convert.ToString(item["guideCode"]);
                        drow["storeCodes"] = Convert.ToString(item["storeCodes"]);
                        drow["storeCode"] = Convert.ToString(item["storeCode"]);
                        drow["usingRange"] = Convert.ToString(item["usingRange"]);
                        drow["brandCode"] = Convert.ToString(item["brandCode"]);
                        dt.Rows.Add(drow);
                    }
                }

                // Each staged coupon becomes one TokenCoil row. Discount 1, Type 1 and Posted 1
                // are fixed, and the face value goes to Amount.
                foreach (DataRow row in dt.Rows)
                {
                    DataRow dr = TokenCoil.Tables["TokenCoil"].NewRow();
                    dr["TokenCoilID"] = row["ticketCode"].ToString();
                    dr["CouponSource"] = 5;//券来源 G+ERP  来自迈活
                    dr["Type"] = 1;//优惠券类型 固定为 优惠券
                    // The service's ticketCode fills both TokenCoilID and Manual_ID.
                    // CheckTokenCoilByTokenCoilId later finds the VIP by Manual_ID.
                    dr["Manual_ID"] = row["ticketCode"].ToString();
                    dr["Depose"] = 0;//返还比例
                    dr["LowerLimit"] = ConvertService.ConvertToDecimal(row["leastMoney"]);//最低消费
                    dr["Discount"] = 1;//折扣
                    dr["Input_Date"] = DateTime.Now;//创建时间
                    dr["PostedDate"] = DateTime.Now;//过账日期
                    dr["Posted"] = 1;//是否过账
                    dr["Operator"] = GlobalObject.UserID;//操作人
                    dr["PostUser"] = GlobalObject.UserID;//过账人
                    dr["SendCardCust"] = GlobalObject.ShopID;//送券门店
                    dr["Amount"] = ConvertService.ConvertToDecimal(row["faceValue"]);//优惠金额
                    dr["Remarks"] = ConvertService.ConvertToString(row["guideCode"]);//备注
                    dr["Vip"] = _VIP;//VIP

                    DateTime starDate = ConvertService.ConvertToDateTime(row["beginTime"]);//生效日期
                    DateTime endDate = ConvertService.ConvertToDateTime(row["endTime"]);//截止日期
                    dr["TakeEffectDt"] = starDate.Date;
                    // One minute is added before truncating to the date. An end time of 23:59
                    // becomes midnight of the next day, so LapseDate is one day later, while 23:58
                    // keeps the same day.
                    endDate = endDate.AddMinutes(1);
                    dr["LapseDate"] = endDate.Date;
                    TokenCoil.Tables["TokenCoil"].Rows.Add(dr);
                }
            }
            return TokenCoil;
        }

        /// <summary>
        /// 通过会员查找优惠券
        /// </summary>
        /// <returns></returns>
        private static JObject GetTokenCoilByCouponNo(string Vip)
        {
            // Stays null when the VIP has no single matching customer row or when any step throws,
            // and QueryTokenCoil treats that as no result.
            JObject postData = null;

            try
            {
                // Refreshes appId and accessToken, which go into the request body below.
                GetToken();

                string url = "ticket/selectTicketByPhone";
                string mobileTel = string.Empty;

                // The service is searched by mobile number, so the VIP is first resolved to
                // MobileTel. Single quotes are doubled before being put into the filter text.
                var custInfo = Generic.GetTableData("CustomerVip", "*", " AND VIP = '" + Vip.Replace("'", "''") + "'");
                DataTable dt = custInfo.Tables[0];
                // Zero or several matching rows both skip the remote call.
                if (dt.Rows.Count == 1)
                {
                    mobileTel = dt.Rows[0]["MobileTel"].ToString().Trim();

                    Dictionary<string, string> ht = new Dictionary<string, string>();
                    ht.Add("customerMobile", mobileTel);
                    ht.Add("customerNoErp", "");
                    ht.Add("appId", appId);
                    ht.Add("token", accessToken);
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过手机号查找优惠券#selectTicketByPhone");
                    postData = DoPost(url, ht);
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过手机号查找优惠券#操作结束");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the caller only sees a null reply.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过手机号查找优惠券#失败:" + ex.Message);
            }

            return postData;
        }
        #endregion

        #region 核销优惠券
        /// <summary>
        /// G+核销优惠券
        /// </summary>
        /// <param name="storeId">门店代码</param>
        /// <param name="tokenCoilId">优惠券号</param>
        /// <returns></returns>
        private static Result CheckTokenCoilByTokenCoilId(string storeId, string[] tokenCoilId)
        {
            // Starts as success and is switched to -1 on a bad reply or an exception.
            Result result = new Result { Code = 0 };
            try
            {
                GetToken();
                string mobileTel = "";

                // Only the first code is used to find the member. All codes are assumed to belong
                // to the same VIP.
                string manualID = tokenCoilId[0].ToString();
                var tokenCoilInfo = Generic.GetTableData("TokenCoil", "*", " AND Manual_ID = '" + manualID.Replace("'", "''") + "'");
                DataTable dataTableToken = tokenCoilInfo.Tables[0];
                string Vip = string.Empty;
                // If the code has no unique local TokenCoil row, Vip stays empty. The CustomerVip
                // lookup then usually finds nothing, and phoneNo is sent empty.
                if (dataTableToken.Rows.Count == 1)
                {
                    Vip = dataTableToken.Rows[0]["VIP"].ToString().Trim();
                }

                var custInfo = Generic.GetTableData("CustomerVip", "*", " AND Vip = '" + Vip.Replace("'", "''") + "'");
                DataTable dataTable = custInfo.Tables[0];
                if (dataTable.Rows.Count == 1)
                {
                    mobileTel = dataTable.Rows[0]["MobileTel"].ToString().Trim();
                }


                // The body carries all codes as one JSON array, so the whole batch is redeemed in
                // a single request.
                JObject postData = new JObject();
                JArray jArray = new JArray();
                foreach (string str in tokenCoilId)
                {
                    jArray.Add(str);
                }

                postData.Add("ticketCodes", jArray);
                postData.Add("phoneNo", mobileTel);
                postData.Add("customerNoErp", "");
                postData.Add("appId", appId);
                postData.Add("token", accessToken);
                // HideToken masks the access token before the body is written to the log.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券-线下#推送报文:" + HideToken(postData.ToString()));


                //开始调用
                string contentType = "application/json";
                string uploadUrl = "ticket/updateTicketStatus";
                string jsonParam = postData.ToString();

                // Built directly instead of through DoPost, because DoPost only accepts flat
                // string dictionaries and this body contains an array.
                RestClient client = new RestClient(string.Format("{0}/{1}", url, uploadUrl));
                RestRequest request = new RestRequest(Method.POST);
                request.Timeout = 10000;
                request.AddParameter(contentType, jsonParam, ParameterType.RequestBody);

                //接收返回值
                IRestResponse response = client.Execute(request);

                //反序列化json
                JObject jo = JsonConvert.DeserializeObject(response.Content) as JObject;
                //当返回为null或者code不为10000时
                if (jo == null || ConvertService.ConvertToInt(jo["code"]) != 10000)
                {
                    // A reply that is not a JSON object, or whose code is not 10000, marks the
                    // whole batch as failed. The service's message is passed on, or a fixed text
                    // when there is no reply.
                    result.Code = -1;
                    result.Message = jo == null ? "核销接口未返回信息" : ConvertService.ConvertToString(ConvertService.ConvertToString(jo["message"])).Trim();
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券失败#" + string.Join(",", tokenCoilId));
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#在线核销优惠券#操作结束");
                return result;
            }
            catch (Exception ex)
            {
                result.Code = -1;
                // Unlike the failure path above, the message here carries the exception text plus
                // its full ToString, stack included.
                result.Message = ex.Message + "\r\n" + ex.ToString();
            }
            return result;
        }
        #endregion

        #region 还原优惠券
        /// <summary>
        /// G+还原优惠券
        /// </summary>
        /// <param name="tokenCoilId">优惠券号</param>
        /// <returns></returns>
        private static Result RollBackCouponByTokenCoilId(string tokenCoilId)
        {
            // Restores a single coupon and returns Code 0 on success or -1 with a message prefixed
            // by the coupon code.
            Result result = new Result { Code = 0 };
            try
            {
                // Uses the appId and accessToken already held in the static fields, so GetToken
                // must run before this method, as RollBackCouponByApi does.
                JObject postData = new JObject();
                postData.Add("ticketCode", tokenCoilId);
                postData.Add("appId", appId);
                postData.Add("token", accessToken);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券-线下#推送报文:" + HideToken(postData.ToString()));


                //开始调用
                string contentType = "application/json";
                string uploadUrl = "ticket/restoreTicketStatus";
                string jsonParam = postData.ToString();

                RestClient client = new RestClient(string.Format("{0}/{1}", url, uploadUrl));
                RestRequest request = new RestRequest(Method.POST);
                request.Timeout = 10000;
                request.AddParameter(contentType, jsonParam, ParameterType.RequestBody);

                //接收返回值
                IRestResponse response = client.Execute(request);

                //反序列化json
                JObject jo = JsonConvert.DeserializeObject(response.Content) as JObject;
                //当返回为null或者code不为10000时
                if (jo == null || ConvertService.ConvertToInt(jo["code"]) != 10000)
                {
                    result.Code = -1;
                    // The code is prefixed to both failure texts so the combined message from
                    // RollBackCouponByApi shows which coupon failed.
                    result.Message = jo == null ? tokenCoilId + ":还原接口未返回信息" : tokenCoilId + ":还原优惠券失败;" + ConvertService.ConvertToString(ConvertService.ConvertToString(jo["message"])).Trim();
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + tokenCoilId);
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#操作结束");
            }
            catch (Exception ex)
            {
                // Exceptions become a failed Result instead of propagating, so the caller's loop
                // goes on with the remaining codes.
                result.Code = -1;
                result.Message = tokenCoilId + ":还原优惠券失败;" + ex.Message;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + ex.Message + "\r\n" + ex.ToString());
            }

            return result;
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 将Dictionary&lt;string, string&gt;转换为JSON字符串
        /// </summary>
        /// <returns></returns>
        private static string GetJsonString(IDictionary<string, string> data)
        {
            // Null or empty input gives an empty string, not "{}".
            if (data == null || data.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder strJson = new StringBuilder();
            strJson.Append("{");
            foreach (var param in data)
            {
                // Writes every value as a JSON string with no escaping. For example, appId=a and
                // appKey=b become {"appId":"a","appKey":"b"} once the trailing comma is removed by
                // shortening the builder by one character.
                strJson.AppendFormat("\"{0}\":\"{1}\",", param.Key, param.Value);
            }

            //去除最后一个逗号
            strJson.Length--;
            strJson.Append("}");

            return strJson.ToString();
        }

        /// <summary>
        /// 日志中隐藏令牌
        /// </summary>
        private static string HideToken(string text)
        {
            // With no token yet there is nothing to mask, and the text is returned unchanged.
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(accessToken)) return text;
            // Every occurrence of the token is replaced with ***.
            return text.Replace(accessToken, "***");
        }

        /// <summary>
        /// 发起接口调用
        /// </summary>
        /// <param name="apiUrl"></param>
        /// <param name="jsonParam"></param>
        private static JObject DoPost(string apiUrl, Dictionary<string, string> jsonParam)
        {
            string contentType = "application/json";
            // Only flat string values can be sent this way, because the body is built by
            // GetJsonString.
            string jsonData = GetJsonString(jsonParam);

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#URL#" + apiUrl);
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#JSON#" + HideToken(jsonData));

            // Installs the certificate validation callback on ServicePointManager before the HTTPS
            // request is made.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(Torvoza.Eip.Common.RemoteCertificateValidate);

            // apiUrl is relative, for example "ticket/selectTicketByPhone", and is appended to the
            // configured base URL.
            RestClient client = new RestClient(string.Format("{0}/{1}", url, apiUrl));//请求对象
            RestRequest request = new RestRequest(Method.POST);//请求方式，GET/POST
            // The timeout is in milliseconds, so the request waits up to ten seconds.
            request.Timeout = 10000;//设置发起请求等待响应时间
            request.AddParameter(contentType, jsonData, ParameterType.RequestBody);//添加支持JSON参数

            //接收返回值
            IRestResponse response = client.Execute(request);

            // A reply that is not a JSON object comes back as null, which callers treat as no
            // data.
            JObject jObject = JsonConvert.DeserializeObject(response.Content) as JObject;

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#完成#结果" + response.Content);

            return jObject;
        }

        //获取token
        private static void GetToken()
        {
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#开始");
            string contentType = "application/json";
            // The app ID and key are reread from options on every call, so changes to the options
            // take effect without a restart.
            appId = _WsRegentGeneric.GetOptions("GErpAppID");
            appkey = _WsRegentGeneric.GetOptions("GErpAppKey");

            //开始调用
            try
            {
                Dictionary<string, string> jsonParams = new Dictionary<string, string>();
                jsonParams.Add("appId", appId);
                jsonParams.Add("appKey", appkey);
                string jsonParam = GetJsonString(jsonParams);

                RestClient client = new RestClient(string.Format("{0}/token/get", url));//请求对象
                RestRequest request = new RestRequest(Method.POST);//请求方式，GET/POST
                request.Timeout = 10000;//设置发起请求等待响应时间
                request.AddParameter(contentType, jsonParam, ParameterType.RequestBody);//添加支持JSON参数

                //接收返回值
                IRestResponse response = client.Execute(request);
                JObject jo = JsonConvert.DeserializeObject(response.Content) as JObject;
                // Only a "success" message replaces the token. Any other reply leaves the previous
                // accessToken in place.
                if (jo["message"].ToString().Trim() == "success")
                {
                    // The token is read from data.token and kept in the static field for all later
                    // requests.
                    accessToken = jo["data"]["token"].ToString();

                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers go on with whatever token was already
                // stored.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#报错#" + ex.Message);
            }

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#结束#" + appId + appId + HideToken(accessToken));
        }
        #endregion


        #endregion
    }
}
