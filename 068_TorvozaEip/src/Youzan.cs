/*
 * Implements ITokenCoilApi against the Youzan open API. It turns a redemption code into a local
 * voucher DataSet, verifies codes, and reverts codes that were verified. Every API call except the
 * token request goes through DoGet, which fetches a token through GetToken into the static
 * strToken whenever that field is blank. GetToken can also fill the static strKSCustomerID, which
 * the shop-range check reads later. Each interface entry point clears strToken first, so the first
 * request of every operation fetches a fresh token, and because both fields are static all
 * instances share them. GetTokenCoilByApi chains several lookups (code to coupon, coupon to card
 * or code detail, group to activity, then goods and customer) before it builds one voucher row
 * with its scope tables.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Text;

using System.Data;

using System.Windows.Forms;

using System.Net;


using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using Torvoza.Common;

using Torvoza.Fgs.Agent;

using Torvoza.Core;



namespace Torvoza.Eip

{
    /// <summary>

    /// 有赞优惠券

    /// </summary>

    public class Youzan : ITokenCoilApi

    {

        /// <summary>
        /// Access token appended to every API request URL. It is static, so all instances share it,
        /// and a blank value makes the next DoGet call GetToken first.
        /// </summary>
        private static string strToken = "";

        /// <summary>
        /// Local customer ID matched to the authorized platform record. GetToken fills it only on
        /// the platform-table path, and the shop-range check in GetTokenCoilByApi reads it, so it
        /// only reflects a token fetched during the same operation.
        /// </summary>
        private static string strKSCustomerID = "";

        /// <summary>
        /// Shared options service. It supplies the store ID and the fallback app credentials, and
        /// it performs the platform-table existence check in GetToken.
        /// </summary>
        private static Regent.Generic.WebServiceRegentGeneric _WsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

        /// <summary>
        /// Comma-separated codes for verify and revert; GetTokenCoilByApi passes the whole value as
        /// one code.
        /// </summary>
        private string _TokenCoilId = "";

        string ITokenCoilApi.TokenCoilId

        {

            get

            {

                return _TokenCoilId;

            }

            set

            {

                _TokenCoilId = value;

            }

        }

        private string _CustomerID = "";

        string ITokenCoilApi.CustomerID

        {

            get

            {

                return _CustomerID;

            }

            set

            {

                _CustomerID = value;

            }

        }

        private string _VIP = "";

        string ITokenCoilApi.VIP

        {

            get

            {

                return _VIP;

            }

            set

            {

                _VIP = value;

            }

        }

        private int _Type = 1;

        int ITokenCoilApi.Type

        {

            get

            {

                return _Type;

            }

            set

            {

                _Type = value;

            }

        }

        private Dictionary<string, object> _args = null;

        Dictionary<string, object> ITokenCoilApi.Args

        {

            get

            {

                return _args;

            }

            set

            {

                _args = value;

            }

        }

        /// <summary>
        /// Resolves the code in _TokenCoilId into a DataSet. If the coupon already exists locally,
        /// the result holds only a ticket ID table. If any lookup fails, it is an empty DataSet. If
        /// the goods or shop scope cannot be matched, it is null. Otherwise it is a TokenCoil row
        /// plus optional goods-condition and customer tables. Callers therefore have to tell null
        /// apart from an empty DataSet.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilByApi()

        {

            DataSet dsTokenCoil = new DataSet();



            // Clearing both statics makes DoGet fetch a token, and re-derive strKSCustomerID, on
            // the first request below; the shop-range check later depends on that value.
            strToken = string.Empty;

            strKSCustomerID = string.Empty;

            CheckResultMsg checkIDResult = GetTokenCoilByCheckId(_TokenCoilId);

            if (checkIDResult != null && checkIDResult.Data != null && checkIDResult.Code == 200 && checkIDResult.Success)

            {

                TokenCoilResultMsg TokenCoilResult;

                // PROMOCARD coupons are detailed by promocard_id on the card endpoint. Every other
                // coupon type goes to the code endpoint with promocode_id, and both return the
                // same TokenCoilResultMsg shape.
                if (checkIDResult.Data.Coupon.coupon_type == "PROMOCARD")

                {

                    TokenCoilResult = GetTokenCoilByTokenCoilId(checkIDResult.Data.promocard_id);

                }

                else

                {

                    TokenCoilResult = GetTokenCoilByTokenCoilCode(checkIDResult.Data.promocode_id);

                }

                // The activity detail, keyed by the coupon's group_id, supplies the mode,
                // thresholds, validity rules and scopes. It is kept as a JObject and read field by
                // field.
                JObject objActivity = GetTokenCoilActivityDataById(checkIDResult.Data.Coupon.group_id);

                // If the activity lookup fails, nothing is built and the empty DataSet reaches the
                // final return.
                if (objActivity != null && objActivity["code"].ConvertToInt() == 200 && objActivity["success"].ConvertToBool())

                {

                    JToken data = objActivity["data"];

                    // preferential_mode drives the rest of the method. Mode 1 updates TokenCoil on
                    // the existing-record path. Mode 2 adds UpperLimit and PriceType and treats
                    // value as a rate. The existing-record check receives the mode minus one.
                    int type = data["preferential_mode"].ConvertToInt();

                    string TokenCoilID;

                    // When the check reports an existing local record and returns its ID, only
                    // that record's Depose flag is synced from status (1 gives "1", anything else
                    // "0"). The update goes to TokenCoil for mode 1 and to DiscountTicket
                    // otherwise, and a one-table result carrying just the ID is returned.
                    if (Common.IsExistsCouponData(type - 1, _TokenCoilId, out TokenCoilID))

                    {

                        if (type == 1)

                        {

                            Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil", "Depose", checkIDResult.Data.status == 1 ? "1" : "0", "int32", "TokenCoilID", TokenCoilID, "string");

                        }

                        else

                        {

                            Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket", "Depose", checkIDResult.Data.status == 1 ? "1" : "0", "int32", "DiscountTicketID", TokenCoilID, "string");

                        }

                        dsTokenCoil.Tables.Add(Common.CreateTickedIDTable(TokenCoilID));

                        return dsTokenCoil;

                    }

                    // Amount and dates come from the card or code detail; without that detail the
                    // still-empty DataSet is returned.
                    if (TokenCoilResult == null || TokenCoilResult.Data == null)

                    {

                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未获取到优惠券/优惠码详情");

                        return dsTokenCoil;

                    }

                    // Selecting with an empty ID yields the table schemas, which are cleared so
                    // the DataSet serves as a typed template. Columns it lacks are added so the
                    // assignments below succeed.
                    dsTokenCoil = Fgs.Agent.TokenCoil.SelectByID("");

                    dsTokenCoil.Tables["TokenCoil"].Clear();

                    if (!dsTokenCoil.Tables["TokenCoil"].Columns.Contains("Type"))

                        dsTokenCoil.Tables["TokenCoil"].Columns.Add("Type", typeof(int));

                    if (!dsTokenCoil.Tables["TokenCoil"].Columns.Contains("MobileTel"))

                        dsTokenCoil.Tables["TokenCoil"].Columns.Add("MobileTel", typeof(string));

                    if (!dsTokenCoil.Tables["TokenCoil"].Columns.Contains("CouponSource"))

                        dsTokenCoil.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));

                    if (type == 2)

                    {

                        if (!dsTokenCoil.Tables["TokenCoil"].Columns.Contains("UpperLimit"))

                            dsTokenCoil.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));

                        if (!dsTokenCoil.Tables["TokenCoil"].Columns.Contains("PriceType"))

                            dsTokenCoil.Tables["TokenCoil"].Columns.Add("PriceType", typeof(Int16));

                    }

                    DataRow drInput = dsTokenCoil.Tables["TokenCoil"].NewRow();

                    dsTokenCoil.Tables["TokenCoil"].Rows.Add(drInput);

                    drInput["CouponSource"] = 2;

                    drInput["Type"] = type;

                    drInput["Manual_ID"] = _TokenCoilId;

                    // Amounts arrive divided by 100 on storage: a threshold_amount of 5000 becomes
                    // 50.0, and zero is stored as 0.
                    drInput["LowerLimit"] = data["threshold_amount"].ConvertToInt64() == 0 ? 0 : data["threshold_amount"].ConvertToInt64() / 100.0;

                    // Only mode 2 with a nonzero value stores a rate, as value times 0.01 (85
                    // gives 0.85); every other case stores 1.
                    drInput["Discount"] = type == 2 && (data["value"].ConvertToInt() != 0) ? data["value"].ConvertToInt() * 0.01 : 1;

                    // created_at is a timestamp string parsed by ConvertStringToDateTime; a
                    // non-numeric value throws out of this method.
                    drInput["Input_Date"] = ConvertStringToDateTime(data["created_at"].ConvertToString());

                    drInput["PostedDate"] = DateTime.Now;

                    drInput["Posted"] = 1;

                    // Depose mirrors the consume status: 1 stays 1, and any other status becomes
                    // 0.
                    drInput["Depose"] = checkIDResult.Data.status == 1 ? 1 : 0;

                    drInput["Operator"] = Torvoza.Common.GlobalObject.UserID;

                    drInput["PostUser"] = Torvoza.Common.GlobalObject.UserID;

                    drInput["TokenCoilType"] = data["activity_type"].ConvertToInt();

                    drInput["SendCardCust"] = data["kdt_id"].ConvertToString();

                    // Face value from the card or code detail, also divided by 100: 1500 becomes
                    // 15.0.
                    drInput["Amount"] = TokenCoilResult.Data.value == 0 ? 0 : TokenCoilResult.Data.value / 100.0;

                    drInput["Remarks"] = data["description"].ConvertToString();

                    drInput["TokenCoilUseID"] = checkIDResult.Data.Coupon.group_id;

                    // Blank detail dates become DateTime.MinValue, which tells the rules below to
                    // fall back to other sources.
                    DateTime valid_start_at = string.IsNullOrWhiteSpace(TokenCoilResult.Data.valid_start_at) ? DateTime.MinValue : ConvertStringToDateTime(TokenCoilResult.Data.valid_start_at);

                    DateTime expire_at = string.IsNullOrWhiteSpace(TokenCoilResult.Data.expire_at) ? DateTime.MinValue : ConvertStringToDateTime(TokenCoilResult.Data.expire_at);

                    int valid_time_generate_type = data["valid_time_generate_type"].ConvertToInt();

                    // With valid_time_generate_type 2, the start is the detail's start or else the
                    // coupon's start_at, moved forward by relative_valid_time_begin_interval days.
                    // The expiry is that new start plus relative_valid_time_duration days.
                    // Example: a start of day 3 at 15:00 with interval 1 and duration 7 gives day
                    // 4 to day 11.
                    if (valid_time_generate_type == 2)

                    {

                        if (valid_start_at == DateTime.MinValue || valid_start_at == DateTime.MaxValue)

                        {

                            valid_start_at = ConvertStringToDateTime(checkIDResult.Data.Coupon.start_at);

                        }

                        valid_start_at = valid_start_at.Date.AddDays(data["relative_valid_time_begin_interval"].ConvertToInt());

                        expire_at = valid_start_at.Date.AddDays(data["relative_valid_time_duration"].ConvertToInt());

                    }

                    else

                    {

                        // Any other type keeps the detail's own dates. Start and end fall back
                        // separately to the activity's absolute_valid_start_time and
                        // absolute_valid_end_time.
                        if (valid_start_at == DateTime.MinValue || valid_start_at == DateTime.MaxValue)

                        {

                            valid_start_at = ConvertStringToDateTime(data["absolute_valid_start_time"].ConvertToString());

                        }

                        if (expire_at == DateTime.MinValue || expire_at == DateTime.MaxValue)

                        {

                            expire_at = ConvertStringToDateTime(data["absolute_valid_end_time"].ConvertToString());

                        }

                    }

                    // One minute is added before truncating to the date. An expiry at 23:59 on day
                    // 10 becomes a LapseDate of day 11, while one at 10:00 stays on day 10.
                    expire_at = expire_at.AddMinutes(1);

                    drInput["TakeEffectDt"] = valid_start_at.Date;

                    drInput["LapseDate"] = expire_at.Date;

                    if (type == 2)

                    {

                        // The maximum discount is also divided by 100 (2000 gives 20.0). PriceType
                        // comes from the current customer's Cust_ApiDownTicketPriceType channel
                        // option.
                        drInput["UpperLimit"] = data["max_discount_amount"].ConvertToInt64() == 0 ? 0 : data["max_discount_amount"].ConvertToInt64() / 100.0;

                        drInput["PriceType"] = Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(_CustomerID.Trim(), "Cust_ApiDownTicketPriceType").ConvertToInt();

                    }

                    // MobileTel is filled only when the detail has a buyer_id and the customer
                    // lookup succeeds; otherwise the column stays DBNull.
                    if (TokenCoilResult != null && TokenCoilResult.Data != null && TokenCoilResult.Data.buyer_id != null)

                    {

                        CustomerResultMsg customer = GetCustomerData(TokenCoilResult.Data.buyer_id, "YouZanAccount");

                        if (customer != null && customer.Data != null && customer.Code == 200 && customer.Success)

                            drInput["MobileTel"] = customer.Data.mobile;

                    }

                    bool itemInView;

                    // The template's TokenCoilCust table is cleared so only shop customers added
                    // below remain. itemidList gathers goods IDs from both the offline and the
                    // online scope.
                    dsTokenCoil.Tables["TokenCoilCust"].Clear();

                    List<string> itemidList = new List<string>();

                    // Offline range type 2 requires a goods ID list. If the list is absent or
                    // empty the whole result is null, which rejects the coupon.
                    int applicable_offline_goods_range = data["applicable_offline_goods_range_type"].ConvertToInt();

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券门店商品适用范围#" + applicable_offline_goods_range + "#range_value#" + data["applicable_offline_goods_ids"].ConvertToString());

                    if (applicable_offline_goods_range == 2)

                    {

                        if (data["applicable_offline_goods_ids"] != null)

                        {

                            itemidList.AddRange((data["applicable_offline_goods_ids"] as JArray).Select(x => x.ConvertToString()));

                        }

                        if (itemidList.Count == 0)

                        {

                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券门店商品适用范围");

                            return null;

                        }

                    }

                    int applicable_online_goods_range = data["applicable_online_goods_range_type"].ConvertToInt();

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券网店商品适用范围#" + applicable_online_goods_range + "#range_value#" + data["applicable_online_goods_ids"].ConvertToString());

                    // Online range type 2 follows the same rule. Its IDs are appended to the
                    // offline ones so a single lookup pass covers both, but emptiness is judged on
                    // the online list alone.
                    if (applicable_online_goods_range == 2)

                    {

                        List<string> itemidOnlineList = new List<string>();

                        if (data["applicable_online_goods_ids"] != null)

                        {

                            itemidOnlineList.AddRange((data["applicable_online_goods_ids"] as JArray).Select(x => x.ConvertToString()));

                            itemidList.AddRange(itemidOnlineList);

                        }

                        if (itemidOnlineList.Count == 0)

                        {

                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券网店商品适用范围");

                            return null;

                        }

                    }

                    // No condition table is added when neither scope restricted goods.
                    if (itemidList.Count > 0)

                    {

                        DataTable tableGroup = new DataTable("GoodsConditionTable");

                        tableGroup.Columns.Add("GroupID", typeof(Int32));

                        tableGroup.Columns.Add("FieldName", typeof(String));

                        tableGroup.Columns.Add("Value", typeof(String));

                        tableGroup.Columns.Add("UseID", typeof(String));

                        // Each distinct goods ID is looked up once. Only successful lookups add a
                        // Goods_No condition row, all in group 1 under the coupon's group_id; a
                        // failed lookup is simply skipped.
                        foreach (string item_id in itemidList.Distinct())

                        {

                            TokenCoilGoodsMsg TokenCoilGoods = GetGoodsnoByGoodsId(item_id);

                            if (TokenCoilGoods != null && TokenCoilGoods.Data != null && TokenCoilGoods.Code == 200 && TokenCoilGoods.Success)

                            {

                                DataRow dr = tableGroup.NewRow();

                                tableGroup.Rows.Add(dr);

                                dr["GroupID"] = 1;

                                dr["FieldName"] = "Goods_No";

                                dr["UseID"] = checkIDResult.Data.Coupon.group_id;

                                dr["Value"] = TokenCoilGoods.Data.Item.item_no;

                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#goodsid：" + item_id + "，item_no：" + TokenCoilGoods.Data.Item.item_no);

                            }

                        }

                        // Every row carries the same group_id, so this is in effect true when at
                        // least one goods lookup succeeded. If none did, the result is null.
                        itemInView = tableGroup.AsEnumerable().Any(x => x["UseID"].ConvertToString().Trim().Equals(checkIDResult.Data.Coupon.group_id, StringComparison.OrdinalIgnoreCase));

                        if (!itemInView)

                        {

                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券商品适用范围");

                            return null;

                        }

                        dsTokenCoil.Tables.Add(tableGroup);

                    }

                    // Shop range type 3 skips the shop check entirely; any other type consults the
                    // chain option first.
                    int applicable_shop_range = data["applicable_shop_range_type"].ConvertToInt();

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券渠道适用范围#" + applicable_shop_range + "#range_value#" + data["applicable_shop_ids"].ConvertToString());

                    if (applicable_shop_range != 3)

                    {

                        // Quotes are doubled because the ID is embedded in the filter text passed
                        // to GetTableData.
                        string safeKSCustomerID = (strKSCustomerID ?? string.Empty).Replace("'", "''");

                        // The shop mapping runs only when the KS2_OpenYouZanChain option for this
                        // customer converts to true. Otherwise no customer rows are added and the
                        // coupon is not rejected on shop grounds.
                        DataTable tableOptions = Fgs.Agent.Generic.GetTableData("KS2_Options", "TOP 1 [Data]", " AND KSCustomer_ID = '" + safeKSCustomerID + "' AND [Key] = 'KS2_OpenYouZanChain' ").Tables[0];

                        if (tableOptions != null && tableOptions.Rows.Count > 0 && tableOptions.Rows[0]["Data"].ConvertToBool())

                        {

                            DataTable tableShop = Fgs.Agent.Generic.GetTableData("KS2_RetailChainShop", "ShopNo, VIPCustomer_ID", " AND KSCustomer_ID = '" + safeKSCustomerID + "' ").Tables[0];

                            // Each applicable shop ID is mapped through KS2_RetailChainShop's
                            // ShopNo to its VIPCustomer_ID, and unmatched or blank mappings add no
                            // row. A missing shop list counts as empty, which leads to a null
                            // result.
                            foreach (string storeID in ((data["applicable_shop_ids"] as JArray) ?? new JArray()).Select(x => x.ConvertToString()))

                            {

                                string VIP = (tableShop.AsEnumerable().Where(x => x["ShopNo"].ConvertToString() == storeID).FirstOrDefault()?["VIPCustomer_ID"]).ConvertToString();

                                if (!string.IsNullOrWhiteSpace(VIP))

                                {

                                    DataRow dr = dsTokenCoil.Tables["TokenCoilCust"].NewRow();

                                    dr["Customer_ID"] = VIP;

                                    dr["TokenCoilUseID"] = checkIDResult.Data.Coupon.group_id;

                                    dsTokenCoil.Tables["TokenCoilCust"].Rows.Add(dr);

                                }

                            }

                            // With the chain option on, at least one shop must map to a customer
                            // or the result is null.
                            itemInView = dsTokenCoil.Tables["TokenCoilCust"].AsEnumerable().Any(x => x["TokenCoilUseID"].ConvertToString().Trim().Equals(checkIDResult.Data.Coupon.group_id, StringComparison.OrdinalIgnoreCase));

                            if (!itemInView)

                            {

                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券渠道适用范围");

                                return null;

                            }

                        }

                    }

                }

            }

            // Logs the first table's row count, or 0 when the DataSet has no tables.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (dsTokenCoil.Tables.Count > 0 ? dsTokenCoil.Tables[0].Rows.Count.ToString() : "0"));

            return dsTokenCoil;

        }



        /// <summary>
        /// Verifies each comma-separated code in _TokenCoilId against the store ID taken from
        /// options. A failure does not stop the loop: Code becomes -1 and "code:message;" is
        /// appended for each failed code. A blank ID returns Code 0 without any request.
        /// </summary>
        Result ITokenCoilApi.CheckTokenCoilByApi()

        {

            Result ret = new Result() { Code = 0 };



            if (!string.IsNullOrWhiteSpace(_TokenCoilId))

            {

                // Forces a fresh token for this batch of verify requests.
                strToken = string.Empty;

                string kdt_id = _WsRegentGeneric.GetOptions("YouzanKdtId");

                string[] arrTokenCoil = _TokenCoilId.Split(new string[] { ","}, StringSplitOptions.RemoveEmptyEntries);

                foreach (string tokenCoilId in arrTokenCoil)

                {

                    if (!string.IsNullOrWhiteSpace(tokenCoilId))

                    {

                        Result result = CheckTokenCoilByTokenCoilId(kdt_id, tokenCoilId);

                        // Only a negative Code from CheckTokenCoilByTokenCoilId counts as a
                        // failure here.
                        if (result.Code < 0)

                        {

                            ret.Code = -1;

                            ret.Message += tokenCoilId + ":" + result.Message + ";";

                        }

                    }

                }

            }

            return ret;

        }



        DataSet ITokenCoilApi.GetTokenCoilListByApi()

        {

            return null;

        }


        /// <summary>
        /// Reverts each comma-separated code through RollBackCouponByTokenCoilId and continues past
        /// failures. Any nonzero result sets Code to -1 and appends its message. Blank or
        /// separator-only input returns Code 0 without any request.
        /// </summary>
        Result ITokenCoilApi.RollBackCouponByApi()
        {

            if (!string.IsNullOrWhiteSpace(_TokenCoilId))

            {

                string[] arrTokenCoils = _TokenCoilId.Split(new string[] { ","}, StringSplitOptions.RemoveEmptyEntries);

                if (arrTokenCoils.Length >= 1)
                {

                    // Clearing the token makes the first revert request fetch a fresh one.
                    strToken = string.Empty;

                    Result ret = new Result();

                    foreach (var tokenCoilId in arrTokenCoils)
                    {

                        Result result = RollBackCouponByTokenCoilId(tokenCoilId);

                        if (result.Code != 0)
                        {

                            ret.Code = -1;

                            ret.Message += result.Message;

                        }

                    }

                    return ret;

                }

            }

            return new Result() { Code = 0 };

        }

        /// <summary>

        /// 获取代用券(优惠券 优惠码)信息

        /// </summary>

        /// <param name="checkID">核销码</param>

        /// <returns></returns>

        public static CheckResultMsg GetTokenCoilByCheckId(string checkID)

        {

            try

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#核销码" + checkID);

                // The code is spliced into the JSON body as a string value. Any exception,
                // including a network error thrown by DoGet, is caught and turned into a null
                // return, so callers check for null before reading Code and Success.
                string jsonParam = "{ \"code\":\"" + checkID + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.coupon.consume.get/3.0.0";

                string jsonResult = DoGet(url, jsonParam);

                CheckResultMsg result = JsonConvert.DeserializeObject<CheckResultMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        /// <summary>

        /// 获取买家优惠号详情

        /// </summary>

        /// <param name="tokenCoilId">代金券码</param>

        /// <returns></returns>

        public static TokenCoilResultMsg GetTokenCoilByTokenCoilId(string tokenCoilId)

        {

            try

            {

                // Follows the same request pattern as the code lookup, against the card-detail
                // endpoint keyed by id, and returns null on any exception.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取买家优惠号详情#代用券编号" + tokenCoilId);

                string jsonParam = "{ \"id\":\"" + tokenCoilId + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.promocard.detail.get/3.0.1";

                string jsonResult = DoGet(url, jsonParam);

                TokenCoilResultMsg result = JsonConvert.DeserializeObject<TokenCoilResultMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取买家优惠号详情#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        /// <summary>

        /// 获取买家优惠码详情

        /// </summary>

        /// <param name="tokenCoilId">代金券码</param>

        /// <returns></returns>

        public static TokenCoilResultMsg GetTokenCoilByTokenCoilCode(string tokenCoilId)

        {

            try

            {

                // Code-detail counterpart of the card lookup. It deserializes into the same
                // TokenCoilResultMsg and returns null on any exception.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取买家优惠码详情#代用券编号" + tokenCoilId);

                string jsonParam = "{ \"id\":\"" + tokenCoilId + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.promocode.detail.get/3.0.1";

                string jsonResult = DoGet(url, jsonParam);

                TokenCoilResultMsg result = JsonConvert.DeserializeObject<TokenCoilResultMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取买家优惠码详情#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        /// <summary>

        /// 获取优惠券/码活动详情

        /// </summary>

        /// <param name="couponGroupId">代金券券编码</param>

        /// <returns></returns>

        public static TokenCoilDataResultMsg GetTokenCoilDataByCouponGroupId(string couponGroupId)

        {

            try

            {

                // Coupon-detail lookup by group ID into TokenCoilDataResultMsg; it returns null on
                // any exception.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券/码活动详情#代用券码" + couponGroupId);

                string jsonParam = "{ \"id\":\"" + couponGroupId + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.coupon.detail.get/3.0.0";

                string jsonResult = DoGet(url, jsonParam);

                TokenCoilDataResultMsg result = JsonConvert.DeserializeObject<TokenCoilDataResultMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券/码活动详情#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        /// <summary>

        /// 核销代金券

        /// </summary>

        /// <param name="kdt_id">有赞商家ID</param>

        /// <param name="tokenCoilId">代金券编码</param>

        /// <returns></returns>

        public static Result CheckTokenCoilByTokenCoilId(string kdt_id, string tokenCoilId)

        {

            // Starts as success; any failure, whether reported by the API or thrown, switches Code
            // to -1 and fills Message.
            Result ret = new Result() { Code = 0 };

            try

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#代用券编号" + tokenCoilId);

                // Both the store ID and the code are sent as JSON strings.
                string jsonParam = "{ \"kdt_id\":\"" + kdt_id + "\",\"code\":\"" + tokenCoilId + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.coupon.consume.verify/3.0.0";

                string jsonResult = DoGet(url, jsonParam);

                TokenCoilCheckMsg result = JsonConvert.DeserializeObject<TokenCoilCheckMsg>(jsonResult);

                // A failure is any of these: no parseable body, a code other than 200, or Success
                // false. The message comes from the response when one exists.
                if (result == null || result.Code != 200 || !result.Success)

                {

                    ret.Code = -1;

                    ret.Message = result == null ? "核销接口未返回信息" : result.Message.ConvertToString().Trim();

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券失败#" + tokenCoilId);

                }

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#操作结束");

                return ret;

            }

            catch (Exception ex)

            {

                // A thrown error, for example from the HTTP call, becomes Code -1 with the message
                // and full exception text.
                ret.Code = -1;

                ret.Message = ex.Message + "\r\n" + ex.ToString();

            }

            return ret;

        }

        /// <summary>

        /// 单商品明细查询

        /// </summary>

        /// <param name="item_id">货品编号</param>

        /// <returns></returns>

        public static TokenCoilGoodsMsg GetGoodsnoByGoodsId(string item_id)

        {

            try

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#货品编号" + item_id);

                // Looks up one item by ID. DoGet does not log this endpoint's response body, and
                // the method returns null on any exception.
                string jsonParam = "{ \"item_id\":\"" + item_id + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.item.get/3.0.0";

                string jsonResult = DoGet(url, jsonParam);

                TokenCoilGoodsMsg result = JsonConvert.DeserializeObject<TokenCoilGoodsMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        /// <summary>

        /// 获取客户信息（粉丝）,account_type：微信:WechatAccount,有赞账号:YouZanAccount，account_id有赞客户ID

        /// </summary>

        /// <param name="account_type">账户类型</param>

        /// <param name="account_id">账户编码</param>

        /// <returns></returns>

        public static CustomerResultMsg GetCustomerData(string account_id, string account_type)

        {

            try

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取客户信息#account_id" + account_id + "#account_type" + account_type);

                // The account is nested as an object holding account_id and account_type;
                // GetTokenCoilByApi passes the buyer ID with YouZanAccount.
                string jsonParam = "{ \"account\":{ \"account_id\":\"" + account_id + "\", \"account_type\":\"" + account_type + "\"} }";

                string url = "https://open.youzanyun.com/api/youzan.scrm.customer.get/3.1.0";

                string jsonResult = DoGet(url, jsonParam);

                CustomerResultMsg result = JsonConvert.DeserializeObject<CustomerResultMsg>(jsonResult);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取客户信息#操作结束");

                return result;

            }

            catch (Exception )

            {



            }

            return null;

        }

        #region API接口类

        /// <summary>
        /// Response envelope for card and code detail. By default Newtonsoft maps lower-case JSON
        /// names such as code onto these properties case-insensitively.
        /// </summary>
        public class TokenCoilResultMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public TokenCoil Data { get; set; }

        }

        /// <summary>
        /// Detail fields read by GetTokenCoilByApi. value is divided by 100 when stored, and the
        /// two dates are timestamp strings for ConvertStringToDateTime.
        /// </summary>
        public class TokenCoil

        {

            public string Coupon_Group_Id { get; set; }

            public string buyer_id { get; set; }

            public string fans_id { get; set; }

            public string valid_start_at { get; set; }

            public string expire_at { get; set; }

            public int value { get; set; }

        }

        public class TokenCoilDataResultMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public TokenCoilData Data { get; set; }

        }

        /// <summary>
        /// Coupon detail model filled by GetTokenCoilDataByCouponGroupId; the voucher build path
        /// reads activity details from a JObject instead.
        /// </summary>
        public class TokenCoilData

        {

            public string kdt_id { get; set; }

            public int is_used { get; set; }

            public int is_invalid { get; set; }

            public string created_at { get; set; }

            public string valid_start_time { get; set; }

            public string valid_end_time { get; set; }

            public int denominations { get; set; }

            public int condition { get; set; }

            public int discount { get; set; }

            public int max_discount_amount { get; set; }

            public int group_type { get; set; }

            public int fixed_term { get; set; }

            public string description { get; set; }

            public int preferential_type { get; set; }

            public int date_type { get; set; }

            public int fixed_begin_term { get; set; }

            public string range_type { get; set; }

            public string range_value { get; set; }

        }

        /// <summary>
        /// Verify response; CheckTokenCoilByTokenCoilId judges it by Code and Success only.
        /// </summary>
        public class TokenCoilCheckMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public TokenCoilCheck Data { get; set; }

        }

        public class TokenCoilCheck

        {

            public bool is_success { get; set; }

        }

        /// <summary>
        /// Item lookup response; only Data.Item.item_no is used, as the Goods_No condition value.
        /// </summary>
        public class TokenCoilGoodsMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public TokenCoilGoods Data { get; set; }

        }

        public class TokenCoilGoods

        {

            public TokenCoilGoodsItem Item { get; set; }

        }

        public class TokenCoilGoodsItem

        {

            public string item_no { get; set; }

        }

        /// <summary>
        /// Consume lookup result. status drives Depose, coupon_type chooses between promocard_id
        /// and promocode_id, and Coupon.group_id keys the activity and scope rows.
        /// </summary>
        public class CheckResultMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public CheckData Data { get; set; }

        }

        public class CheckData

        {

            public string promocard_id { get; set; }

            public string promocode_id { get; set; }

            public int status { get; set; }

            public CheckDataCoupon Coupon { get; set; }

        }

        public class CheckDataCoupon

        {

            public string start_at { get; set; }

            public string end_at { get; set; }

            public string group_id { get; set; }

            public string coupon_type { get; set; }

        }

        /// <summary>
        /// Token endpoint response; GetTokenByGrantId returns Data.access_token.
        /// </summary>
        public class TokenRoot

        {

            public bool Success { get; set; }

            public int Code { get; set; }

            public string Message { get; set; }

            public TokenData Data { get; set; }

        }

        public class TokenData

        {

            public string access_token { get; set; }

        }

        /// <summary>
        /// Customer lookup response; only the mobile number is used.
        /// </summary>
        public class CustomerResultMsg

        {

            public int Code { get; set; }

            public string Message { get; set; }

            public bool Success { get; set; }

            public CustomerData Data { get; set; }

        }

        public class CustomerData

        {

            public string mobile { get; set; }

        }

        #endregion

        #region DateTime与UnixTime互转

        /// <summary>
        /// Reads the string as milliseconds since the Unix epoch. Appending four zeros multiplies
        /// by 10,000, which turns milliseconds into 100-nanosecond ticks. Example: "1000" becomes
        /// 10,000,000 ticks, one second after the start.
        /// </summary>
        private DateTime ConvertStringToDateTime(string timeStamp)

        {

            // The epoch passes through the current time zone's ToLocalTime, so every result is
            // shifted by the local offset.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

            // long.Parse throws on non-numeric input, so a malformed timestamp aborts the calling
            // method.
            long lTime = long.Parse(timeStamp + "0000");

            TimeSpan toNow = new TimeSpan(lTime);

            return dtStart.Add(toNow);

        }

        #endregion

        #region 优惠券还原接口

        /// <summary>

        /// 优惠券还原接口

        /// </summary>

        private static Result RollBackCouponByTokenCoilId(string tokenCoilId)

        {

            // Looks the code up first to learn whether it is a card or a code and which ID to
            // revert. A failed lookup yields Code -1 without calling the revert endpoint.
            Result result = new Result { Code = 0 };

            try

            {

                CheckResultMsg TokenCoilResult = GetTokenCoilByCheckId(tokenCoilId);

                if (TokenCoilResult != null && TokenCoilResult.Data != null && TokenCoilResult.Code == 200 && TokenCoilResult.Success)

                {

                    int type = 0;

                    string coupon_id = string.Empty;

                    // PROMOCARD maps to coupon_type 0 with promocard_id; anything else maps to 1
                    // with promocode_id.
                    if (TokenCoilResult.Data.Coupon.coupon_type == "PROMOCARD")

                    {

                        type = 0;

                        coupon_id = TokenCoilResult.Data.promocard_id;

                    }

                    else
                    {

                        type = 1;

                        coupon_id = TokenCoilResult.Data.promocode_id;

                    }

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#代用券编号" + tokenCoilId);

                    // Doubled braces are literal braces in string.Format. Both values are inserted
                    // unquoted, so a card with ID 123 gives
                    // {"coupon_identity":{"coupon_type":0,"coupon_id":123}}.
                    string jsonParam = string.Format("{{\"coupon_identity\":{{\"coupon_type\":{0},\"coupon_id\":{1}}}}}", type, coupon_id);

                    string url = "https://open.youzanyun.com/api/youzan.ump.coupon.offlineverify.revert/3.0.0";

                    string jsonResult = DoGet(url, jsonParam);

                    JObject objResult = JsonConvert.DeserializeObject(jsonResult) as JObject;

                    // The reply is read as a JObject. Success requires code 200 and success true;
                    // otherwise its message, or a fixed text when there is no body, is returned.
                    if (objResult == null || objResult["code"].ConvertToInt() != 200 || !objResult["success"].ConvertToBool())

                    {

                        result.Code = -1;

                        result.Message = (objResult == null ? "还原优惠券接口未返回信息" : objResult["message"].ConvertToString().Trim());

                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + tokenCoilId);

                    }

                }

                else

                {

                    result.Code = -1;

                    result.Message = "根据核销码获取优惠券/优惠码接口失败#" + tokenCoilId + "#" + (TokenCoilResult == null ? "接口未返回信息" : TokenCoilResult.Message);

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + tokenCoilId);

                }

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#操作结束");

                return result;

            }

            catch (Exception ex)

            {

                // An exception becomes Code -1 with the code and message, and the full trace goes
                // to the log.
                result.Code = -1;

                result.Message = tokenCoilId + ":还原优惠券失败;" + ex.Message;

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + ex.Message + "\r\n" + ex.ToString());

            }

            return result;

        }


        #endregion



        #region 获取代金券活动详情

        /// <summary>
        /// Returns the activity detail as a raw JObject so GetTokenCoilByApi can read fields
        /// without a model. Exceptions are logged and give null.
        /// </summary>
        private static JObject GetTokenCoilActivityDataById(string activity_id)

        {

            try

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询#活动Id" + activity_id);

                string jsonParam = "{ \"activity_id\":\"" + activity_id + "\"}";

                string url = "https://open.youzanyun.com/api/youzan.ump.voucheractivity.detail.query/3.0.2";

                string jsonResult = DoGet(url, jsonParam);

                JObject result = JsonConvert.DeserializeObject(jsonResult) as JObject;

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询#操作结束");
                return result;
            }catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询失败#" + ex.Message + "\r\n" + ex.ToString());
            }
            return null;

        }
        #endregion

        #region 请求接口

        /// <summary>
        /// Despite its name, sends a POST with the JSON body and the access token as a query
        /// parameter, and returns the raw response text. It fetches a token only when strToken is
        /// blank, which is why entry points clear it. Errors from the request or GetResponse
        /// propagate to the calling lookup, which catches them.
        /// </summary>
        public static string DoGet(string url, string jsonParam)

        {
            if (string.IsNullOrWhiteSpace(strToken))

                GetToken();

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#URL#" + url);

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#JSON#" + jsonParam);

            // Sets the process-wide certificate validation callback to
            // Common.RemoteCertificateValidate before each request.
            ServicePointManager.ServerCertificateValidationCallback = Common.RemoteCertificateValidate;

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url + "?access_token=" + strToken);

            webRequest.Method = "POST";

            webRequest.ContentType = "application/json;charset=UTF-8";

            byte[] payload;

            payload = System.Text.Encoding.UTF8.GetBytes(jsonParam);

            // ContentLength must equal the UTF-8 byte count rather than the string length, because
            // non-ASCII text takes several bytes per character.
            webRequest.ContentLength = payload.Length;

            using (System.IO.Stream writeStream = webRequest.GetRequestStream())
            {
                writeStream.Write(payload, 0, payload.Length);

                writeStream.Close();
            }



            string responseJsonValue;

            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())

            using (System.IO.Stream readStream = webResponse.GetResponseStream())

            using (System.IO.StreamReader sr = new System.IO.StreamReader(readStream, Encoding.GetEncoding("utf-8")))
            {

                responseJsonValue = sr.ReadToEnd();



                sr.Close();

                readStream.Close();
            }

            // Every response is logged except those from the item lookup endpoint.
            if (url != "https://open.youzanyun.com/api/youzan.item.get/3.0.0")

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#完成#结果" + responseJsonValue);

            return responseJsonValue;

        }

        #endregion



        #region Token操作

        /// <summary>
        /// Fills strToken and, on the platform-table path, strKSCustomerID. With that path
        /// available, it refreshes the stored authorization and reads its first row. PlatformType 0
        /// takes the stored SessionKey, and PlatformType 1 requests a token from the row's ShopID,
        /// AppKey and AppSecret. If the token is still blank, the options store ID and app key and
        /// secret are used instead.
        /// </summary>
        private static void GetToken()

        {

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#GetToken");

            if (_WsRegentGeneric.IsExistObject("ThirdPlatformManagement", "IsUserTable"))

            {

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#RefreshToken");

                // The refresh runs before the authorization row is read, so the SessionKey read
                // below reflects it.
                Fgs.Agent.TokenCoil.RefreshToken("youzan");
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#RefreshTokenEnd");
                DataTable dt = Common.GetCustomerAuthorizationInfo("youzan");
                if (dt != null && dt.Rows.Count > 0)

                {

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#PlatformType" + dt.Rows[0]["PlatformType"].ConvertToString());

                    // Any PlatformType other than 0 or 1 leaves the token blank, so the options
                    // fallback below applies.
                    if (dt.Rows[0]["PlatformType"].ConvertToInt() == 0)

                    {

                        strToken = dt.Rows[0]["SessionKey"].ConvertToString();

                    }

                    else if (dt.Rows[0]["PlatformType"].ConvertToInt() == 1)

                    {

                        string grant_id = dt.Rows[0]["ShopID"].ConvertToString();

                        string client_id = dt.Rows[0]["AppKey"].ConvertToString();

                        string client_secret = dt.Rows[0]["AppSecret"].ConvertToString();

                        strToken = GetTokenByGrantId(grant_id, client_id, client_secret);

                    }

                    // KSCustomer_ID is resolved from the row's AutoID whatever the PlatformType,
                    // with quotes doubled for the filter text.
                    string autoID = (dt.Rows[0]["AutoID"].ConvertToString() ?? string.Empty).Replace("'", "''");

                    strKSCustomerID = Fgs.Agent.Generic.GetTableData("KS2_Customer", "TOP 1 KSCustomer_ID", " AND ThirdPlatformManagementAutoID = '" + autoID + "'").Tables[0].Rows[0]["KSCustomer_ID"].ConvertToString();

                }

            }

            // Fallback for when the platform table is absent, no authorization row exists, or the
            // platform path produced no token.
            if (string.IsNullOrWhiteSpace(strToken))

            {

                string grant_id = _WsRegentGeneric.GetOptions("YouzanKdtId");

                string client_id = _WsRegentGeneric.GetOptions("TokenCoilAppKey");

                string client_secret = _WsRegentGeneric.GetOptions("TokenCoilAppSecret");

                strToken = GetTokenByGrantId(grant_id, client_id, client_secret);

            }

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#结束#" + (string.IsNullOrWhiteSpace(strToken) ? "" : "***"));

        }
        /// <summary>
        /// Requests a token with silent authorization. The grant ID is the row's ShopID on the
        /// platform path or the options store ID on the fallback path. It returns Data.access_token
        /// whatever Success says; the flag only selects the log message.
        /// </summary>
        private static string GetTokenByGrantId(string grant_id, string client_id, string client_secret)
        {
            string jsonParam = "{ \"authorize_type\":\"silent\", \"client_id\":\"" + client_id + "\", \"client_secret\":\"" + client_secret + "\", \"grant_id\":\"" + grant_id + "\"}";

            // The logged copy of the request body replaces the secret with asterisks.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#JSON#" + "{ \"authorize_type\":\"silent\", \"client_id\":\"" + client_id + "\", \"client_secret\":\"***\", \"grant_id\":\"" + grant_id + "\"}");

            ServicePointManager.ServerCertificateValidationCallback = Common.RemoteCertificateValidate;

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create("https://open.youzanyun.com/auth/token");

            webRequest.Method = "POST";

            webRequest.ContentType = "application/json";

            byte[] payload = System.Text.Encoding.UTF8.GetBytes(jsonParam);

            webRequest.ContentLength = payload.Length;

            using (System.IO.Stream writeStream = webRequest.GetRequestStream())
            {
                writeStream.Write(payload, 0, payload.Length);

                writeStream.Close();
            }



            string jsonResult;

            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())

            using (System.IO.Stream readStream = webResponse.GetResponseStream())

            using (System.IO.StreamReader sr = new System.IO.StreamReader(readStream, Encoding.GetEncoding("utf-8")))
            {

                jsonResult = sr.ReadToEnd();

                sr.Close();

                readStream.Close();
            }



            TokenRoot Result = JsonConvert.DeserializeObject<TokenRoot>(jsonResult);

            if (Result.Success)

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#Token获取成功");

            else

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#Token获取失败#Message#" + Result.Message);

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#结束#GetToken");

            return Result.Data.access_token;

        }

        #endregion

    }

}
