/*
 * Connects the point-of-sale coupon (token coil) interface to a remote coupon service through JSON
 * POST calls. It can fetch one coupon by number, list every coupon on a VIP card, write off
 * coupons at a store, and roll write-offs back. Fetched coupons are mapped into the DataSet that
 * TokenCoil.SelectByID("") returns: one TokenCoil row per coupon, TokenCoilCust rows for the
 * stores where it can be used, and an added GoodsConditionTable for allowed goods numbers. Each
 * remote call reads the base URL from options, takes its key and secret from
 * GetAppKeyAndAppSecret, builds the JSON by concatenation and sends it through DoGet, which logs
 * the exchange with the secret masked. Callers set TokenCoilId, CustomerID or VIP through the
 * interface before calling the matching method.
 */
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace Torvoza.Eip
{
    /// <summary>
    /// The interface is implemented explicitly, so its members can only be reached through an
    /// ITokenCoilApi reference. Per-call inputs live in instance fields, while the web-service
    /// helper and the table-existence flag are static and shared by every instance.
    /// </summary>
    public class BELTARIX : ITokenCoilApi
    {
        #region "变量"
        /// <summary>
        /// Holds the coupon number. GetTokenCoilByApi treats it as one number. RollBackCouponByApi
        /// and CheckTokenCoilByApi split it on commas into several numbers.
        /// </summary>
        private string _TokenCoilId = "";
        //用券券号
        string ITokenCoilApi.TokenCoilId
        {
            get { return _TokenCoilId; }
            set { _TokenCoilId = value; }
        }
        /// <summary>
        /// Store code sent as store_code on every write-off entry built by
        /// CheckTokenCoilByTokenCoilId.
        /// </summary>
        private string _CustomerID = "";
        //用券门店编号
        string ITokenCoilApi.CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        /// <summary>
        /// Card number that GetTokenCoilListByApi passes to the by-card query. It is only used when
        /// no coupon number accompanies it.
        /// </summary>
        private string _VIP = "";
        //VIP卡号
        string ITokenCoilApi.VIP
        {
            get { return _VIP; }
            set { _VIP = value; }
        }
        //查询类型
        private int _Type = 1;
        int ITokenCoilApi.Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private Dictionary<string, object> _args = null;
        /// <summary>
        /// Static cache of whether table Ex_TokenCoilType exists, stored as "1" or "0". Null or
        /// blank means not yet checked, and the first getTokenCoilUseID call fills it. The cache is
        /// shared by all instances and is public, so setting it back to blank forces a fresh check.
        /// </summary>
        public static string ExistsTableExTokenCoilType { get; set; }
        // <summary>
        // 扩展参数传入(供其他类别的接口扩展使用) key:对应字段，value:对应值
        // </summary>
        Dictionary<string, object> ITokenCoilApi.Args
        {
            get { return _args; }
            set { _args = value; }
        }
        #region 通用类
        /// <summary>
        /// Shared helper that supplies option values (base URL and fallback credentials) and the
        /// server date used as the write-off and rollback time.
        /// </summary>
        private static WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Maps the remote coupon type code to a local type id. It looks up typeId in
        /// Ex_TokenCoilType when that table exists and falls back to the type code itself
        /// otherwise. Example: type code "A1" with a matching row whose typeId is 7 gives "7". With
        /// no table, or no matching row, it gives "A1".
        /// </summary>
        private static string getTokenCoilUseID(string stypeCode)
        {
            string TokenCoilUseID = ConvertService.ConvertToString(stypeCode);
            // The existence check runs once, and later calls reuse the cached "1" or "0" without
            // touching the database.
            if (string.IsNullOrWhiteSpace(ExistsTableExTokenCoilType))
            {
                ExistsTableExTokenCoilType = Torvoza.Com.Agent.Common.ExistTable("Ex_TokenCoilType") ? "1" : "0";
            }
            bool ExistsTableExTokenCoilTypeValue = ConvertService.ConvertToBool(ExistsTableExTokenCoilType);
            if (ExistsTableExTokenCoilTypeValue)
            {
                // Single quotes in the code are doubled so the value stays inside the SQL string
                // literal. Only the first matching row's typeId is read.
                DataSet dsTemp = Generic.GetTableData("Ex_TokenCoilType", "TOP 1 typeId ", " AND typeCode = '" + ConvertService.ConvertToString(stypeCode).Replace("'", "''") + "'");
                if (dsTemp != null && dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                {
                    TokenCoilUseID = ConvertService.ConvertToString(dsTemp.Tables[0].Rows[0]["typeId"]);
                }
            }
            return TokenCoilUseID;
        }
        #endregion
        #endregion

        #region "对外方法"

        //获取代用券信息
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            // Stays 0 unless the discount-type lookup succeeds. A value of 0 means the
            // GoodsQuantity column is left unset on the row.
            int goodsQuantity = 0;
            DataSet insertTokenCoil = new DataSet();
            // An empty card number together with a non-blank coupon number makes GetTokenCoilData
            // use the by-number endpoint. If _TokenCoilId is blank, the query switches to the
            // by-card endpoint with an empty card number.
            var ret = GetTokenCoilData(this._TokenCoilId, "");
            // On a null result, a Code other than 1, or an empty list, the method skips all
            // mapping and returns a DataSet with no tables. The closing log then records "0".
            if (ret != null && ret.Code == 1 && ret.Data != null && ret.Data.Count > 0)
            {
                // Only the first returned coupon is mapped, even if the service returns more.
                var tp = ret.Data[0];
                string rtnValue;
                // bonusType 4 marks a discount coupon, for which flag 1 is passed, and 0 is passed
                // otherwise. When the coupon already exists locally, the result holds only the
                // table from CreateTickedIDTable built from rtnValue, so callers can tell this
                // case apart by the shape of the DataSet.
                if (Common.IsExistsCouponData(ConvertService.ConvertToInt(tp.bonusType) == 4 ? 1 : 0, this._TokenCoilId, out rtnValue))
                {
                    //已被使用
                    insertTokenCoil.Tables.Add(Common.CreateTickedIDTable(rtnValue));
                    return insertTokenCoil;
                }
                // Swaps the empty DataSet for the local schema and then clears its rows, so the
                // TokenCoil table ends up holding only the fetched coupon.
                insertTokenCoil = TokenCoil.SelectByID("");//引入TOKENCOIL的参数结构
                insertTokenCoil.Tables["TokenCoil"].Clear();
                string TokenCoilUseID = getTokenCoilUseID(tp.type_code);
                // Columns are added only when the schema lacks them, which avoids a
                // duplicate-column exception if the schema already carries them.
                if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("Type")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("CouponSource")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
                //券类型 1:优惠券 2:折扣券

                if (ConvertService.ConvertToInt(tp.bonusType) == 4)
                {
                    // These three columns exist only for discount coupons. For other coupons they
                    // are added only if the schema already has them.
                    if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("UpperLimit")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));
                    if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("PriceType")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("PriceType", typeof(Int16));
                    if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("GoodsQuantity")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("GoodsQuantity", typeof(int));
                    //拉取折扣券的具体信息
                    var retCoupon = GetDiscountTicketGoodsQuantity(tp.type_code);
                    // The type lookup may return several types. Only the first one's
                    // max_use_goods_number is used, and when the lookup fails the quantity stays
                    // 0.
                    if (retCoupon != null && retCoupon.Code == 1 && retCoupon.Data != null && retCoupon.Data.Data.Count > 0)
                    {
                        var itemCoupon = retCoupon.Data.Data[0];
                        goodsQuantity = ConvertService.ConvertToInt(itemCoupon.max_use_goods_number);
                    }
                }
                // The row is added to the table before it is filled. Later assignments still land
                // on it because it is the same DataRow object.
                DataRow row = insertTokenCoil.Tables["TokenCoil"].NewRow();
                insertTokenCoil.Tables["TokenCoil"].Rows.Add(row);
                // CouponSource 1 marks coupons pulled from the remote service rather than created
                // locally.
                row["CouponSource"] = 1;//INNO拉取
                // bonusType 4 becomes Type 2 (discount), and any other value becomes Type 1
                // (voucher).
                row["Type"] = ConvertService.ConvertToInt(tp.bonusType) == 4 ? 2 : 1;//券类型 1:优惠券 2:折扣券
                row["Manual_ID"] = tp.bonus_sn;
                row["Depose"] = 0;
                // Takes the minimum goods amount for ordinary coupons. For discount coupons the
                // next block overwrites it with min_amount.
                row["LowerLimit"] = tp.min_goods_amount;
                if (ConvertService.ConvertToInt(tp.bonusType) == 4)
                {
                    row["LowerLimit"] = tp.min_amount;//下限金额
                    row["UpperLimit"] = tp.max_amount;//上限金额
                    //多件9折返回0，统一转成99折1
                    row["PriceType"] = ConvertService.ConvertToInt(tp.is_multiple_discount) == 0 ? 1 : 0;//折扣类型-多件折扣 0，统一折扣 1
                    // GoodsQuantity is written only when it is nonzero, so a failed or zero lookup
                    // leaves the column empty.
                    if (ConvertService.ConvertToInt(goodsQuantity) != 0) row["GoodsQuantity"] = goodsQuantity;//折扣货品数量
                }
                // Discount coupons carry the service's discount value as given. Every other coupon
                // gets the fixed string "1".
                row["Discount"] = ConvertService.ConvertToInt(tp.bonusType) == 4 ? tp.discount : "1";//折扣规则
                row["Input_Date"] = tp.create_time;
                // PostedDate uses the local clock. Write-off and rollback use the server date
                // instead.
                row["PostedDate"] = System.DateTime.Now;
                row["Posted"] = 1;
                // Operator and PostUser both record the logged-in user, because the coupon is
                // posted as soon as it is fetched (Posted = 1).
                row["Operator"] = GlobalObject.UserID;
                row["PostUser"] = GlobalObject.UserID;
                row["TokenCoilType"] = tp.bonusType;
                // A blank issuing store falls back to the current shop. The list method stores
                // give_store_code as it comes, without this fallback.
                row["SendCardCust"] = string.IsNullOrWhiteSpace(tp.give_store_code) ? GlobalObject.ShopID : tp.give_store_code;
                row["Amount"] = tp.type_money;
                row["Remarks"] = string.Format("英朗inno_券号:{0};券名称: {1} {2};", tp.bonus_sn, tp.type_name, tp.send_remark);
                // Taking .Date drops the time, so the coupon takes effect from midnight of its
                // start day.
                row["TakeEffectDt"] = ConvertService.ConvertToDateTime(tp.use_start_date).Date;
                var useEndDate = ConvertService.ConvertToDateTime(tp.use_end_date);
                // One minute is added before truncating. An end time of 23:59 rolls to 00:00 of
                // the next day, making that the lapse date, while an end time of 10:00 keeps the
                // same day.
                useEndDate = useEndDate.AddMinutes(1);
                row["LapseDate"] = useEndDate.Date;
                // The overlay flag is stored as an integer converted from the service's string.
                row["IsOverlay"] = ConvertService.ConvertToInt(tp.can_overlying);
                row["VIP"] = tp.card_num;//购物卡号
                row["TokenCoilUseID"] = TokenCoilUseID;//代用券ID
                //付款方式
                if (tp.payment_code != null && !string.IsNullOrWhiteSpace(tp.payment_code))
                {
                    // The payment code is trimmed and then checked against RetailPayment.
                    // PaymentID is set only when a matching PaymentID exists, otherwise it stays
                    // unset.
                    var retailPaymentCode = ConvertService.ConvertToString(tp.payment_code).Trim();
                    if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(Generic.GetScaleData("RetailPayment", "PaymentID", retailPaymentCode, "PaymentID")))) row["PaymentID"] = retailPaymentCode;
                }
                // Clears any schema rows so TokenCoilCust lists only the stores of this coupon.
                insertTokenCoil.Tables["TokenCoilCust"].Clear();
                if (!string.IsNullOrWhiteSpace(tp.use_store_code))
                {
                    // Store codes are split on commas and used as they stand, without trimming,
                    // and each one gets its own TokenCoilCust row.
                    string[] storeCodes = tp.use_store_code.Split(',');
                    DataRow drTokenCoilCust = null;
                    foreach (var storeCode in storeCodes)
                    {
                        drTokenCoilCust = insertTokenCoil.Tables["TokenCoilCust"].NewRow();
                        insertTokenCoil.Tables["TokenCoilCust"].Rows.Add(drTokenCoilCust);
                        // Each store row is linked to the local type id, not to the coupon number.
                        drTokenCoilCust["Customer_ID"] = storeCode;
                        drTokenCoilCust["TokenCoilUseID"] = TokenCoilUseID;
                    }
                }
                // Logs the coupon type and the raw allowed-goods list before the goods conditions
                // are built.
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#代用券显示范围#" + tp.bonusType + "#" + tp.allowUseGoodsSn);
                // GoodsConditionTable is added only when allowed goods are given, so here it may
                // be absent. The list method always adds it, even when it stays empty.
                if (!string.IsNullOrWhiteSpace(tp.allowUseGoodsSn))
                {
                    string[] goodsNos = tp.allowUseGoodsSn.Split(',');
                    DataTable dt = new DataTable("GoodsConditionTable");
                    dt.Columns.Add("GroupID", typeof(int));
                    dt.Columns.Add("FieldName", typeof(string));
                    dt.Columns.Add("Value", typeof(string));
                    dt.Columns.Add("UseID", typeof(string));
                    DataRow drGoodsTokenCoil = null;
                    foreach (var goodsNo in goodsNos)
                    {
                        drGoodsTokenCoil = dt.NewRow();
                        dt.Rows.Add(drGoodsTokenCoil);
                        // All goods conditions go into group 1 and match field Goods_No. UseID
                        // ties them to the coupon's local type id.
                        drGoodsTokenCoil["GroupID"] = 1;
                        drGoodsTokenCoil["FieldName"] = "Goods_No";
                        drGoodsTokenCoil["Value"] = goodsNo;
                        drGoodsTokenCoil["UseID"] = TokenCoilUseID;
                    }
                    insertTokenCoil.Tables.Add(dt);
                }
            }
            // Logs the row count of the first table in the DataSet, or "0" when there are no
            // tables.
            GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#获取代用券结束#" + (insertTokenCoil.Tables.Count > 0 ? insertTokenCoil.Tables[0].Rows.Count.ToString() : "0"));//以便能够在Tokencoil中查询到，后边需要根据这个写GOODCOND的条件
            return insertTokenCoil;
        }
        //检验会员卡的合法性以及优惠券的信息
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            // Writes off the stored coupon number or numbers at the stored store code and passes
            // the service's verdict straight back.
            return CheckTokenCoilByTokenCoilId(_TokenCoilId, _CustomerID);
        }
        //拉取优惠券信息
        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            int resultCount;
            DataSet insertTokenCoil = new DataSet();
            // The schema is prepared before the remote call. That way an empty or failed result
            // still returns TokenCoil, TokenCoilCust and an empty GoodsConditionTable.
            insertTokenCoil = TokenCoil.SelectByID("");//引入TOKENCOIL的参数结构
            insertTokenCoil.Tables["TokenCoil"].Clear();
            insertTokenCoil.Tables["TokenCoilCust"].Clear();
            // A single GoodsConditionTable is shared by all coupons in the list, and the UseID on
            // each row tells them apart.
            DataTable dt = new DataTable("GoodsConditionTable");
            dt.TableName = "GoodsConditionTable";
            dt.Columns.Add("GroupID", typeof(int));
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("UseID", typeof(string));
            insertTokenCoil.Tables.Add(dt);
            // An empty coupon number makes GetTokenCoilData query the by-card endpoint with _VIP.
            var ret = GetTokenCoilData("", this._VIP);
            if (ret != null && ret.Code == 1 && ret.Data != null && ret.Data.Count > 0)
            {
                resultCount = ret.Data.Count;
                for (int i = 0; i < resultCount; i++)
                {
                    var tp = ret.Data[i];
                    string rtnValue;
                    // Coupons already present locally are skipped silently, so the result can hold
                    // fewer rows than the service returned.
                    if (Common.IsExistsCouponData(ConvertService.ConvertToInt(tp.bonusType) == 4 ? 1 : 0, tp.bonus_sn, out rtnValue))
                    {
                        //已被使用
                        continue;
                    }
                    string TokenCoilUseID = getTokenCoilUseID(tp.type_code);
                    // These checks repeat for every coupon, but each column is added at most once
                    // because Contains becomes true after the first add.
                    if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("Type")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                    if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("CouponSource")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
                    // The list path adds no GoodsQuantity column and does not call the
                    // discount-type lookup. Discount coupons fetched here therefore carry no goods
                    // quantity.
                    if (ConvertService.ConvertToInt(tp.bonusType) == 4)
                    {
                        if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("UpperLimit")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));
                        if (!insertTokenCoil.Tables["TokenCoil"].Columns.Contains("PriceType")) insertTokenCoil.Tables["TokenCoil"].Columns.Add("PriceType", typeof(Int16));
                    }
                    // Each coupon gets its own TokenCoil row in the shared table, and the rows
                    // accumulate across loop passes.
                    DataRow row = insertTokenCoil.Tables["TokenCoil"].NewRow();
                    insertTokenCoil.Tables["TokenCoil"].Rows.Add(row);
                    row["CouponSource"] = 1;//INNO拉取
                    row["Type"] = ConvertService.ConvertToInt(tp.bonusType) == 4 ? 2 : 1;//券类型 1:优惠券 2:折扣券
                    row["Manual_ID"] = tp.bonus_sn;
                    row["Depose"] = 0;
                    row["LowerLimit"] = tp.min_goods_amount;
                    if (ConvertService.ConvertToInt(tp.bonusType) == 4)
                    {
                        row["LowerLimit"] = tp.min_amount;//下限金额
                        row["UpperLimit"] = tp.max_amount;//上限金额
                        //多件9折返回0，统一转成99折1
                        row["PriceType"] = ConvertService.ConvertToInt(tp.is_multiple_discount) == 0 ? 1 : 0;//折扣类型-多件折扣 0，统一折扣 1
                    }
                    // As in the single fetch, discount coupons keep the service's discount and
                    // every other coupon gets "1".
                    row["Discount"] = ConvertService.ConvertToInt(tp.bonusType) == 4 ? tp.discount : "1";//折扣规则
                    row["Input_Date"] = tp.create_time;
                    row["PostedDate"] = System.DateTime.Now;
                    row["Posted"] = 1;
                    row["Operator"] = GlobalObject.UserID;
                    row["PostUser"] = GlobalObject.UserID;
                    row["TokenCoilType"] = tp.bonusType;
                    // The issuing store is stored as the service sends it, even when blank.
                    row["SendCardCust"] = tp.give_store_code;
                    row["Amount"] = tp.type_money;
                    row["Remarks"] = string.Format("英朗inno_券号:{0};券名称: {1} {2};", tp.bonus_sn, tp.type_name, tp.send_remark);
                    row["TakeEffectDt"] = ConvertService.ConvertToDateTime(tp.use_start_date).Date;
                    // Same end-date rule as the single fetch: add one minute, then take the date.
                    var useEndDate = ConvertService.ConvertToDateTime(tp.use_end_date);
                    useEndDate = useEndDate.AddMinutes(1);
                    row["LapseDate"] = useEndDate.Date;
                    row["IsOverlay"] = ConvertService.ConvertToInt(tp.can_overlying);
                    row["VIP"] = tp.card_num;//购物卡号
                    row["TokenCoilUseID"] = TokenCoilUseID;//代用券ID
                    //付款方式
                    if (tp.payment_code != null && !string.IsNullOrWhiteSpace(tp.payment_code))
                    {
                        // PaymentID is filled only when the trimmed code exists in RetailPayment.
                        var retailPaymentCode = ConvertService.ConvertToString(tp.payment_code).Trim();
                        if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(Generic.GetScaleData("RetailPayment", "PaymentID", retailPaymentCode, "PaymentID")))) row["PaymentID"] = retailPaymentCode;
                    }

                    // TokenCoilCust rows from every coupon accumulate in one table, each tagged
                    // with that coupon's type id.
                    if (!string.IsNullOrWhiteSpace(tp.use_store_code))
                    {
                        string[] storeCodes = tp.use_store_code.Split(',');
                        DataRow drTokenCoilCust = null;
                        foreach (var storeCode in storeCodes)
                        {
                            drTokenCoilCust = insertTokenCoil.Tables["TokenCoilCust"].NewRow();
                            drTokenCoilCust["Customer_ID"] = storeCode;
                            drTokenCoilCust["TokenCoilUseID"] = TokenCoilUseID;
                            // Here the row is filled before it is added, which has the same result
                            // as the add-then-fill order used elsewhere.
                            insertTokenCoil.Tables["TokenCoilCust"].Rows.Add(drTokenCoilCust);
                        }
                    }
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#代用券显示范围#" + tp.bonusType + "#" + tp.allowUseGoodsSn);
                    if (!string.IsNullOrWhiteSpace(tp.allowUseGoodsSn))
                    {
                        string[] goodsNos = tp.allowUseGoodsSn.Split(',');
                        DataRow drGoodsTokenCoil = null;
                        foreach (var goodsNo in goodsNos)
                        {
                            drGoodsTokenCoil = insertTokenCoil.Tables["GoodsConditionTable"].NewRow();
                            insertTokenCoil.Tables["GoodsConditionTable"].Rows.Add(drGoodsTokenCoil);
                            drGoodsTokenCoil["GroupID"] = 1;
                            drGoodsTokenCoil["FieldName"] = "Goods_No";
                            drGoodsTokenCoil["Value"] = goodsNo;
                            drGoodsTokenCoil["UseID"] = TokenCoilUseID;
                        }
                    }
                    // Logged once per coupon, and reports the running row count of the first
                    // table.
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#获取代用券结束#" + (insertTokenCoil.Tables.Count > 0 ? insertTokenCoil.Tables[0].Rows.Count.ToString() : "0"));//以便能够在Tokencoil中查询到，后边需要根据这个写GOODCOND的条件
                }
            }
            return insertTokenCoil;
        }
        //回滚俺券操作
        Result ITokenCoilApi.RollBackCouponByApi()
        {
            // Code stays 0 on success, and every failure path sets it to -1 with a message.
            Result result = new Result() { Code = 0 };
            try
            {
                // The base URL comes from the BeltarixApiUrl option, trimmed, and a blank value
                // falls back to a built-in default.
                string AppUrl = ConvertService.ConvertToString(_WsRegentGeneric.GetOptions("BeltarixApiUrl")).Trim();
                string app_key = string.Empty, app_secret = string.Empty;
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "开始");
                // The authorization row is read, and its key is logged between the start and end
                // markers.
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "结束#" + app_key);
                if (AppUrl.Length.Equals(0)) AppUrl = "https://innocpapi.innourl.cn";
                if (app_key.Length.Equals(0)) app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                if (app_secret.Length.Equals(0)) app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                app_key = "";
                app_secret = "";
                // The credentials actually sent come from GetAppKeyAndAppSecret. It tries the
                // store's channel options, then the authorization table, then the general options.
                GetAppKeyAndAppSecret(ref app_key, ref app_secret);
                TokenCoilCheckMsg jsnodeMsg = null;
                // If the URL, key or secret is blank, no request is made and a Code -1 message is
                // returned instead.
                if (string.IsNullOrWhiteSpace(AppUrl) || string.IsNullOrWhiteSpace(app_key) || string.IsNullOrWhiteSpace(app_secret))
                {
                    jsnodeMsg = new TokenCoilCheckMsg();
                    jsnodeMsg.Code = -1;
                    jsnodeMsg.Msg = "接口调用配置信息不完善";
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#BeltarixApiUrl、App_key或App_secrept获取失败");
                }
                else
                {
                    string data = string.Empty;
                    // Coupon numbers are split on commas, and each one is trimmed with blanks
                    // skipped. Example: "A, ,B" yields entries for A and B only.
                    string[] tokenCoilIds = _TokenCoilId.Split(new char[] { ',' });
                    // The server date string is sent as modify_time on every entry, so all entries
                    // share one timestamp.
                    var serverTime = _WsRegentGeneric.GetServerDate().ToString();
                    if (tokenCoilIds.Length != 0)
                    {
                        string tokenCoilId = string.Empty;
                        for (int i = 0; i < tokenCoilIds.Length; i++)
                        {
                            tokenCoilId = ConvertService.ConvertToString(tokenCoilIds[i]).Trim();
                            // Every entry is prefixed with a comma, and the leading comma is
                            // removed afterwards.
                            if (tokenCoilId.Length > 0) data = data + ",{\"bonus_sn\":\"" + tokenCoilId + "\",\"modify_time\":\"" + serverTime + "\"}";
                        }
                    }
                    // Drops the first comma. When every number was blank, data stays empty and the
                    // request sends an empty array.
                    if (!string.IsNullOrWhiteSpace(data)) data = data.Substring(1);
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#Inno代用券回滚操作#" + "代用券编号" + _TokenCoilId);
                    // The JSON is built by concatenation. Key names, including "App_secrept", are
                    // sent exactly as written here.
                    string jsonParam = "{ \"App_key\":\"" + app_key + "\",\"App_secrept\":\"" + app_secret + "\",\"Data\":[" + data + "]}";
                    string apiUrl = AppUrl + "/api/Coupons/Post_Offline_Coupon_Roll_Back";
                    // DoGet performs a POST with this JSON as the body and returns the raw
                    // response text.
                    string res = DoGet(apiUrl, jsonParam);
                    // An empty response deserializes to null, which the next check reports as "no
                    // information returned".
                    jsnodeMsg = JsonConvert.DeserializeObject<TokenCoilCheckMsg>(res);
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#Inno代用券回滚操作#" + "操作结束");
                }
                // A Code other than 1 from the service fails the whole rollback with the service's
                // message.
                if (jsnodeMsg == null || jsnodeMsg.Code != 1)
                {
                    result.Code = -1;
                    result.Message = jsnodeMsg == null ? "代用券回滚接口未返回信息" : ConvertService.ConvertToString(jsnodeMsg.Msg).Trim();
                }
                else
                {
                    // Success also requires at least one per-coupon entry in Data.
                    if (jsnodeMsg.Data.Count <= 0)
                    {
                        result.Code = -1;
                        result.Message = "代用券回滚接口未返回任何券核销信息";
                    }
                    else
                    {
                        // Per-coupon codes "1" and "9015" are both accepted, and any other code
                        // fails the call. The message lists every entry whose code is not "1".
                        // Example: codes 1, 9015 and 5 fail the call with a message naming the
                        // 9015 and 5 entries.
                        if (jsnodeMsg.Data.Any(x => x.code.Trim() != "1" && x.code.Trim() != "9015"))
                        {
                            result.Code = -1;
                            string msg = string.Empty;
                            jsnodeMsg.Data.Where(x => x.code.Trim() != "1")
                                          .ToList()
                                          .ForEach(x => msg += x.RowUniqueKey + ":" + x.msg + ";");
                            result.Message = msg;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.Code = -1;
                // Any exception, whether network, parse or null data, becomes Code -1 with the
                // message followed by the full exception text.
                result.Message = ex.Message + "\r\n" + ex.ToString();
            };
            return result;

        }
        #endregion

        #region "特有专享变量及方法"

        //根据ID获取优惠券
        private static InfoListResultMsg GetTokenCoilByTokenCoilId(string TokenCoilId)
        {
            try
            {
                string AppUrl = ConvertService.ConvertToString(_WsRegentGeneric.GetOptions("BeltarixApiUrl")).Trim();
                string app_key = string.Empty, app_secret = string.Empty;
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "开始");
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "结束#" + app_key);
                if (AppUrl.Length.Equals(0)) AppUrl = "https://innocpapi.innourl.cn";
                if (app_key.Length.Equals(0)) app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                if (app_secret.Length.Equals(0)) app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                app_key = "";
                app_secret = "";
                GetAppKeyAndAppSecret(ref app_key, ref app_secret);
                InfoListResultMsg ret = null;
                if (string.IsNullOrWhiteSpace(AppUrl) || string.IsNullOrWhiteSpace(app_key) || string.IsNullOrWhiteSpace(app_secret))
                {
                    ret = new InfoListResultMsg();
                    ret.Code = -1;
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#BeltarixApiUrl、App_key或App_secrept获取失败");
                }
                else
                {
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取优惠券信息#" + "券号" + TokenCoilId);
                    string jsonParam = "{ \"App_key\":\"" + app_key + "\",\"App_secrept\":\"" + app_secret + "\",\"Data\":{\"couponSnList\":\"" + TokenCoilId + "\"}}";
                    string apiUrl = AppUrl + "/api/Coupons/Get_UserOfflineCouponInfoList";
                    string res = DoGet(apiUrl, jsonParam);
                    ret = JsonConvert.DeserializeObject<InfoListResultMsg>(res);
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取优惠券信息#" + "操作结束");
                }
                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches coupons from the service, choosing the endpoint by input. A non-blank coupon
        /// number wins and queries by number, and otherwise the card number is used. It returns a
        /// Code -1 object when configuration is incomplete and null on any exception.
        /// </summary>
        private static InfoListResultMsg GetTokenCoilData(string TokenCoilId, string VipNo)
        {
            try
            {
                string AppUrl = ConvertService.ConvertToString(_WsRegentGeneric.GetOptions("BeltarixApiUrl")).Trim();
                string app_key = string.Empty, app_secret = string.Empty;
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "开始");
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "结束#" + app_key);
                if (AppUrl.Length.Equals(0)) AppUrl = "https://innocpapi.innourl.cn";
                if (app_key.Length.Equals(0)) app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                if (app_secret.Length.Equals(0)) app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                app_key = "";
                app_secret = "";
                GetAppKeyAndAppSecret(ref app_key, ref app_secret);
                InfoListResultMsg ret = null;
                if (string.IsNullOrWhiteSpace(AppUrl) || string.IsNullOrWhiteSpace(app_key) || string.IsNullOrWhiteSpace(app_secret))
                {
                    ret = new InfoListResultMsg();
                    ret.Code = -1;
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#BeltarixApiUrl、App_key或App_secrept获取失败");
                }
                else
                {
                    string jsonParam = string.Empty;
                    string apiUrl = string.Empty;
                    string res = string.Empty;
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取优惠券信息#" + "券号" + TokenCoilId);
                    // The blank test uses a trimmed copy, but the untrimmed TokenCoilId is what
                    // goes into the JSON.
                    if (ConvertService.ConvertToString(TokenCoilId).Trim().Length > 0)
                    {
                        jsonParam = "{ \"App_key\":\"" + app_key + "\",\"App_secrept\":\"" + app_secret + "\",\"Data\":{\"couponSnList\":\"" + TokenCoilId + "\"}}";
                        apiUrl = AppUrl + "/api/Coupons/Get_UserOfflineCouponInfoList";
                    }
                    else
                    {
                        jsonParam = "{ \"App_key\":\"" + app_key + "\",\"App_secrept\":\"" + app_secret + "\",\"Data\":{\"cardNoList\":\"" + VipNo + "\"}}";
                        apiUrl = AppUrl + "/api/Coupons/Get_UserOfflineCouponList";
                    }
                    res = DoGet(apiUrl, jsonParam);
                    ret = JsonConvert.DeserializeObject<InfoListResultMsg>(res);
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取优惠券信息#" + "操作结束");
                }
                return ret;
            }
            catch (Exception ex)
            {
                // The exception is logged and null is returned. Both callers treat null as "no
                // coupons".
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取优惠券信息#" + "异常#" + ex.ToString());
                return null;
            }
        }
        //根据折扣券类型获取使用限制
        private static InfoCouponslResultMsg GetDiscountTicketGoodsQuantity(string sBeltarixTypeCode)
        {
            try
            {
                string AppUrl = ConvertService.ConvertToString(_WsRegentGeneric.GetOptions("BeltarixApiUrl")).Trim();
                string app_key = string.Empty, app_secret = string.Empty;
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetDiscountTicket#" + "开始");
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetDiscountTicket#" + "结束#" + app_key);
                if (AppUrl.Length.Equals(0)) AppUrl = "https://innocpapi.innourl.cn";
                if (app_key.Length.Equals(0)) app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                if (app_secret.Length.Equals(0)) app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                app_key = "";
                app_secret = "";
                GetAppKeyAndAppSecret(ref app_key, ref app_secret);
                InfoCouponslResultMsg ret = null;
                if (string.IsNullOrWhiteSpace(AppUrl) || string.IsNullOrWhiteSpace(app_key) || string.IsNullOrWhiteSpace(app_secret))
                {
                    ret = new InfoCouponslResultMsg();
                    ret.Code = -1;
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#BeltarixApiUrl、App_key或App_secrept获取失败");
                }
                else
                {
                    string jsonParam = string.Empty;
                    string apiUrl = string.Empty;
                    string res = string.Empty;
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取折扣券类型信息#" + "券号" + sBeltarixTypeCode);
                    // Inside the verbatim string, doubled quotes stand for single JSON quotes. The
                    // two times use DateTime's default ToString, so their format follows the
                    // current culture.
                    jsonParam = @"{ ""App_key"":""" + app_key + @""",""App_secrept"":""" + app_secret + @""",""Data"":{""typeCodeList"":""" + sBeltarixTypeCode + @""",""Begintime"":""" + DateTime.Now.AddMonths(-1) + @""",""Endtime"":""" + DateTime.Now + @""",""PageIndex"":""1""}}";
                    apiUrl = AppUrl + "/api/Coupons/Get_App_CouponsListByCreateTime";
                    // Tries up to five times and stops at the first response with Code 1. After
                    // five misses, ret holds the last parsed response, or null if none parsed.
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            res = DoGet(apiUrl, jsonParam);
                            ret = JsonConvert.DeserializeObject<InfoCouponslResultMsg>(res);
                            if (ret.Code == 1)
                            {
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed attempt, including a null response that throws on ret.Code,
                            // is logged with its zero-based attempt index, and the loop moves on.
                            GenericCommon.WriteTextLog($"\r\n根据券号拉取折扣券货品最大使用数量异常 第{i}次: {ex.Message} \r\n");
                        }
                    }


                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#根据券号拉取折扣券信息#" + "操作结束");
                }
                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }
        //根据优惠券ID，门店编号，对优惠券进行核销
        private static Result CheckTokenCoilByTokenCoilId(string tokenCoilId, string customerID)
        {
            Result result = new Result() { Code = 0 };
            try
            {
                string AppUrl = ConvertService.ConvertToString(_WsRegentGeneric.GetOptions("BeltarixApiUrl")).Trim();
                string app_key = string.Empty, app_secret = string.Empty;
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "开始");
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
                GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#GetToken#" + "结束#" + app_key);
                if (AppUrl.Length.Equals(0)) AppUrl = "https://innocpapi.innourl.cn";
                if (app_key.Length.Equals(0)) app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                if (app_secret.Length.Equals(0)) app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                app_key = "";
                app_secret = "";
                GetAppKeyAndAppSecret(ref app_key, ref app_secret);
                TokenCoilCheckMsg jsnodeMsg = null;
                if (string.IsNullOrWhiteSpace(AppUrl) || string.IsNullOrWhiteSpace(app_key) || string.IsNullOrWhiteSpace(app_secret))
                {
                    jsnodeMsg = new TokenCoilCheckMsg();
                    jsnodeMsg.Code = -1;
                    jsnodeMsg.Msg = "接口调用配置信息不完善";
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#BeltarixApiUrl、App_key或App_secrept获取失败");
                }
                else
                {
                    string data = string.Empty;
                    // string.Split always returns at least one element, so the first coupon number
                    // is always present.
                    string[] tokenCoilIds = tokenCoilId.Split(new char[] { ',' });
                    var serverTime = _WsRegentGeneric.GetServerDate().ToString();
                    if (tokenCoilIds.Length != 0)
                    {
                        //第1个券号，需要传店铺号
                        data = "{\"bonus_sn\":\"" + tokenCoilIds[0] + "\",\"used_time\":\"" + serverTime + "\",\"store_code\":\"" + customerID + "\"}";
                        if (tokenCoilIds.Length > 1)
                        {
                            string _tokenCoilId = string.Empty;
                            for (int i = 1; i < tokenCoilIds.Length; i++)
                            {
                                _tokenCoilId = ConvertService.ConvertToString(tokenCoilIds[i]).Trim();
                                // Numbers after the first are trimmed, blanks are skipped, and
                                // each one is sent with check_all 1.
                                if (_tokenCoilId.Length > 0) data = data + ",{\"bonus_sn\":\"" + _tokenCoilId + "\",\"used_time\":\"" + serverTime + "\",\"store_code\":\"" + customerID + "\",\"check_all\":1}";
                            }
                        }
                    }
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#对代用券进行核销操作#" + "代用券编号" + tokenCoilId);
                    string jsonParam = "{ \"App_key\":\"" + app_key + "\",\"App_secrept\":\"" + app_secret + "\",\"Data\":[" + data + "]}";
                    string apiUrl = AppUrl + "/api/Coupons/Post_Offline_Coupon_Write_Off";
                    // The write-off is sent as a POST through DoGet, and the raw response is
                    // parsed into TokenCoilCheckMsg.
                    string res = DoGet(apiUrl, jsonParam);
                    jsnodeMsg = JsonConvert.DeserializeObject<TokenCoilCheckMsg>(res);
                    GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#对代用券进行核销操作#" + "操作结束");
                }
                // A null response or a top-level Code other than 1 fails the write-off with the
                // service's message or a fixed text.
                if (jsnodeMsg == null || jsnodeMsg.Code != 1)
                {
                    result.Code = -1;
                    result.Message = jsnodeMsg == null ? "核销接口未返回信息" : ConvertService.ConvertToString(jsnodeMsg.Msg).Trim();
                }
                else
                {
                    if (jsnodeMsg.Data.Count <= 0)
                    {
                        result.Code = -1;
                        result.Message = "核销接口未返回任何券核销信息";
                    }
                    else
                    {
                        // Unlike rollback, only per-coupon code "1" counts as success here. Every
                        // other entry is listed as "RowUniqueKey:msg;".
                        if (jsnodeMsg.Data.Any(x => x.code.Trim() != "1"))
                        {
                            result.Code = -1;
                            string msg = string.Empty;
                            jsnodeMsg.Data.Where(x => x.code.Trim() != "1")
                                          .ToList()
                                          .ForEach(x => msg += x.RowUniqueKey + ":" + x.msg + ";");
                            result.Message = msg;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.Code = -1;
                // Any exception yields Code -1 with its message and full text, so callers always
                // receive a Result and never an exception.
                result.Message = ex.Message + "\r\n" + ex.ToString();
            };
            return result;
        }
        //请求接口
        private static string DoGet(string url, string jsonParam)
        {
            GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#请求接口#" + "开始" + "#URL#" + url);
            // The regex replaces the App_secrept value with *** in the logged copy only. The
            // request itself still carries the real secret.
            GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#请求接口#" + "开始" + "#JSON#" + Regex.Replace(jsonParam ?? string.Empty, "\"App_secrept\":\"[^\"]*\"", "\"App_secrept\":\"***\""));
            // ServicePointManager is process-wide, so this validation callback is set on every
            // call and applies to all HTTPS requests made through it.
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(Common.RemoteCertificateValidate);
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/json;charset=UTF-8";
            // ContentLength must be the UTF-8 byte count, not the character count. Chinese text
            // takes more bytes than characters.
            byte[] data = Encoding.UTF8.GetBytes(jsonParam);
            int length = data.Length;
            req.ContentLength = length;
            using (Stream outStream = req.GetRequestStream())
            {
                outStream.Write(data, 0, length);
                outStream.Close();
            }
            string strRsp;
            // GetResponse throws a WebException for error status codes, so only successful
            // responses reach the reader.
            using (HttpWebResponse HttpWResp = (HttpWebResponse)req.GetResponse())
            using (Stream myStream = HttpWResp.GetResponseStream())
            using (StreamReader sr = new StreamReader(myStream, Encoding.GetEncoding("utf-8")))
            {
                strRsp = sr.ReadToEnd();
                sr.Close();
                myStream.Close();
            }
            // The full response body is logged as received.
            GenericCommon.WriteTextLog("\r\n" + "--------***接口调用日志***--------" + "#请求接口#" + "完成" + "#结果#" + strRsp);
            return (strRsp);
        }


        /// <summary>
        /// Envelope for coupon lookups. Code 1 means success, and Data holds one entry per coupon.
        /// </summary>
        private class InfoListResultMsg
        {
            public int Code { get; set; }
            public string Message { get; set; }
            public List<InfoListResultData> Data { get; set; }
        }
        /// <summary>
        /// One coupon as the service returns it. Every field is a string, and the mapping converts
        /// numbers and dates with ConvertService when it reads them.
        /// </summary>
        private class InfoListResultData
        {
            public string type_code { get; set; }
            public string type_name { get; set; }
            public string type_money { get; set; }
            public string min_goods_amount { get; set; }
            public string bonus_sn { get; set; }
            public string card_num { get; set; }
            public string create_time { get; set; }
            public string use_start_date { get; set; }
            public string use_end_date { get; set; }
            public string use_store_code { get; set; }
            public string bonusType { get; set; }
            public string discount { get; set; }
            public string can_overlying { get; set; }
            public string is_allow_point { get; set; }
            public string is_allow_prepaidcard { get; set; }
            public string give_store_code { get; set; }
            public string allowUseGoodsSn { get; set; }
            public string min_amount { get; set; }
            public string max_amount { get; set; }
            public string is_log_income { get; set; }
            public string is_multiple_discount { get; set; }
            public string send_remark { get; set; }
            public string Send_type { get; set; }
            public string payment_code { get; set; }
        }
        /// <summary>
        /// Envelope for the coupon-type query. Its Data is a page object whose own Data list holds
        /// the types, hence the nested retCoupon.Data.Data.
        /// </summary>
        private class InfoCouponslResultMsg
        {
            public int Code { get; set; }
            public string Msg { get; set; }
            public GetAppCouponslPageData Data { get; set; }
        }
        /// <summary>
        /// One page of coupon types. Only page 1 is requested, so later pages are never read.
        /// </summary>
        public class GetAppCouponslPageData
        {
            public string totalPages { get; set; }
            public List<GetAppCouponslData> Data { get; set; }
        }
        /// <summary>
        /// One coupon type. The mapping reads only max_use_goods_number from it.
        /// </summary>
        public class GetAppCouponslData
        {
            public string typeId { get; set; }
            public string typeCode { get; set; }
            public string typeName { get; set; }
            public string typeMoney { get; set; }
            public string sendType { get; set; }
            public string useStartDate { get; set; }
            public string validityLimitType { get; set; }
            public string validityMonth { get; set; }
            public string useEndDate { get; set; }
            public string minGoodsAmount { get; set; }
            public string bonusType { get; set; }
            public string inShippingfee { get; set; }
            public string qrcode_path { get; set; }
            public string qrcode_url { get; set; }
            public string use_store_code { get; set; }
            public string discount { get; set; }
            public string can_overlying { get; set; }
            public string is_allow_point { get; set; }
            public string is_allow_prepaidcard { get; set; }
            public string allowUseGoodsSn { get; set; }
            public string max_use_goods_number { get; set; }
            public string min_amount { get; set; }
            public string max_amount { get; set; }
            public string is_log_income { get; set; }
            public string is_multiple_discount { get; set; }
            public string create_time { get; set; }
            public string Bonus_desc { get; set; }
            public string Is_delete { get; set; }
            public string sale_category1 { get; set; }
            public string sale_category2 { get; set; }
            public string sale_category3 { get; set; }
            public string sale_category4 { get; set; }
            public string story_category1 { get; set; }
            public string story_category2 { get; set; }
            public string story_category3 { get; set; }
            public string time_category1 { get; set; }
            public string time_category2 { get; set; }
            public string time_category3 { get; set; }
            public string lave_count { get; set; }
            public string is_binding_erp_user { get; set; }
            public string is_multiple_promote { get; set; }
            public string is_reduce_price { get; set; }
            public string is_discount_ticket { get; set; }
        }
        /// <summary>
        /// Envelope for write-off and rollback replies. Data holds one status entry per coupon.
        /// </summary>
        private class TokenCoilCheckMsg
        {
            public int Code { get; set; }
            public string Msg { get; set; }
            public List<TokenCoilCheckData> Data { get; set; }
        }
        /// <summary>
        /// Per-coupon status. code is compared after trimming, and RowUniqueKey and msg make up the
        /// error text.
        /// </summary>
        private class TokenCoilCheckData
        {
            public string RowUniqueKey { get; set; }
            public string code { get; set; }
            public string msg { get; set; }
        }
        /// <summary>
        /// Resolves the credentials in three steps: the current shop's channel options, then the
        /// beltarix authorization row, then the general AppPay options. A step is skipped only when
        /// both values are empty. If one value is set and the other empty, that partial pair is
        /// kept, and the callers' blank check then fails.
        /// </summary>
        private static void GetAppKeyAndAppSecret(ref string app_key, ref string app_secret)
        {
            app_key = Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(GlobalObject.ShopID, "Cust_BeltarixAppKey");
            app_secret = Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(GlobalObject.ShopID, "Cust_BeltarixAppSecret");
            if (string.IsNullOrEmpty(app_key) && string.IsNullOrEmpty(app_secret))
            {
                DataTable dsToken = Common.GetCustomerAuthorizationInfo("beltarix");
                if (dsToken != null && dsToken.Rows.Count > 0)
                {
                    app_key = ConvertService.ConvertToString(dsToken.Rows[0]["AppKey"]);
                    app_secret = ConvertService.ConvertToString(dsToken.Rows[0]["AppSecret"]);
                }
            }
            if (string.IsNullOrEmpty(app_key) && string.IsNullOrEmpty(app_secret))
            {
                app_key = _WsRegentGeneric.GetOptions("AppPayAppKey");
                app_secret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
            }
        }
        #endregion
    }
}
