/*
 * Connects the point-of-sale coupon interface to a remote voucher gateway. It queries a member's
 * vouchers by mobile number and turns each one into a local TokenCoil row with goods and store
 * scope rows. It also verifies vouchers against a sale's item list and refunds those
 * verifications. Every remote call goes through DoGet, which loads app credentials from the
 * customer authorization data, RSA-signs a nonce and timestamp, and posts the JSON body through
 * PostResponse. Callers set TokenCoilId, CustomerID, VIP and Args through the interface before
 * calling an operation, because each operation reads them from these fields. Vouchers that already
 * exist locally are not rebuilt; UpdateErpCouponStatus only brings their status in line with the
 * remote one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Eip;
using System.Data;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace Torvoza.Eip
{
    /// <summary>
    /// Implements ITokenCoilApi explicitly, so the interface members can only be reached through an
    /// ITokenCoilApi reference, while the public helpers further down can be called directly.
    /// </summary>
    public class YouZanRongHe : ITokenCoilApi
    {
        #region ITokenCoilApi 成员

        /// <summary>
        /// Holds a coupon number or a comma-separated list of them. The check and rollback
        /// operations split it on commas, while the single fetch compares the whole string against
        /// each voucher's couponNo.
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
            get
            {
                return _CustomerID;
            }
            set
            {
                _CustomerID = value;
            }
        }
        /// <summary>
        /// Member number. When no MobileTel argument is given, the fetch operations look up the
        /// member's mobile from it, and it is copied into the VIP column of every row they build.
        /// </summary>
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
        /// <summary>
        /// Named extra arguments; the keys read here are MobileTel, CheckID, VipNo and Skulist,
        /// which is a DataTable of sale lines. When the dictionary is null or empty, every argument
        /// is treated as absent.
        /// </summary>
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
        /// Builds a DataSet for the one voucher named by TokenCoilId. It resolves the member's
        /// mobile, fetches that member's usable vouchers, picks the one whose couponNo equals
        /// TokenCoilId and loads its activity details. For a voucher that already exists locally it
        /// returns a ticket-id table. For a new voucher it returns a TokenCoil row plus scope
        /// tables. It returns an empty DataSet when no voucher or activity is found, and null when
        /// a goods or store scope yields no entries.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            DataSet ds = new DataSet();
            strToken = string.Empty;
            strKSCustomerID = string.Empty;

            string sMobileTel = string.Empty;
            // An explicit MobileTel argument takes priority; the member table lookup by VIP only
            // runs when that argument is blank.
            if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["MobileTel"]))) sMobileTel = ConvertService.ConvertToString(_args["MobileTel"]);
            if (string.IsNullOrWhiteSpace(sMobileTel))
            {
                if (!string.IsNullOrWhiteSpace(_VIP))
                {
                    sMobileTel = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("CustomerVIP", "VIP", _VIP, "MobileTel"));
                }
            }

            CheckResultMsg resultMsg = GetTokenCoilByCheckId(_TokenCoilId, sMobileTel);
            // All four conditions must hold. A null result, which GetTokenCoilByCheckId returns on
            // any exception, falls through to the empty DataSet.
            if (resultMsg != null && resultMsg.Data != null && resultMsg.Code == 200 && resultMsg.Success)
            {
                // The match is exact and case-sensitive, so a comma-separated list in TokenCoilId
                // matches no voucher here.
                VoucherInfo voucherInfo = resultMsg.Data.vouchers.AsEnumerable().Where(x => x.couponNo.Equals(_TokenCoilId)).FirstOrDefault();
                if (voucherInfo != null)
                {
                    JObject jObject = GetTokenCoilActivityDataById(voucherInfo.activityId);
                    // The activity response is read as loose JSON. Its code must be 200 and
                    // success must be true; otherwise the empty DataSet is returned.
                    if (jObject != null && ConvertService.ConvertToInt(jObject["code"]) == 200 && ConvertService.ConvertToBool(jObject["success"]))
                    {
                        JToken tObject = jObject["data"];

                        // 1:代用券 2:优惠券
                        int nPreferentialMode = ConvertService.ConvertToInt(tObject["preferentialMode"]);

                        // 1.优先通过自写优惠券编号判断本地是否已存在优惠卷
                        string strTicketID = string.Empty;
                        // The local lookup receives the mode shifted down by one, so mode 1 is
                        // passed as 0 and mode 2 as 1. On a match, the local id comes back through
                        // strTicketID and no new row is built.
                        if (Common.IsExistsCouponData(nPreferentialMode - 1, _TokenCoilId, out strTicketID))
                        {
                            // Brings the local record in line with the remote status before the
                            // existing ticket id is returned.
                            UpdateErpCouponStatus(nPreferentialMode, strTicketID, voucherInfo.status);

                            ds.Tables.Add(Common.CreateTickedIDTable(strTicketID));
                            return ds;
                        }

                        string strTakeCouponSrc = "";
                        // Activity types 7, 9 and 10 map to the three labels stored in
                        // TokenCoilType; any other type leaves that column empty.
                        int nActivityType = ConvertService.ConvertToInt(tObject["activityType"]);
                        if (nActivityType == 7) strTakeCouponSrc = "优惠券";
                        else if (nActivityType == 9) strTakeCouponSrc = "共享码";
                        else if (nActivityType == 10) strTakeCouponSrc = "唯一码";
                        // Selecting an empty id loads the TokenCoil table schema, and Clear then
                        // drops any rows. The returned tables therefore start empty but carry the
                        // database columns. Type and CouponSource are added only when the schema
                        // lacks them.
                        ds = Torvoza.Fgs.Agent.TokenCoil.SelectByID("");
                        ds.Tables["TokenCoil"].Clear();
                        if (!ds.Tables["TokenCoil"].Columns.Contains("Type")) ds.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                        if (!ds.Tables["TokenCoil"].Columns.Contains("CouponSource")) ds.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
                        if (nPreferentialMode == 2) //优惠券
                        {
                            // UpperLimit and PriceType are only filled for mode 2, so these
                            // columns are only added in that mode.
                            if (!ds.Tables["TokenCoil"].Columns.Contains("UpperLimit")) ds.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));
                            if (!ds.Tables["TokenCoil"].Columns.Contains("PriceType")) ds.Tables["TokenCoil"].Columns.Add("PriceType", typeof(short));
                        }

                        DataRow drTokenCoil = ds.Tables["TokenCoil"].NewRow();
                        // The row is added to the table before its fields are set; field
                        // assignments made after Add still land in the table.
                        ds.Tables["TokenCoil"].Rows.Add(drTokenCoil);
                        drTokenCoil["CouponSource"] = 9;
                        drTokenCoil["Type"] = nPreferentialMode;
                        drTokenCoil["Manual_ID"] = voucherInfo.couponNo;
                        // Remote amounts are divided by 100: a threshold of 5000 becomes 50.0, and
                        // zero stays 0.
                        drTokenCoil["LowerLimit"] = ConvertService.ConvertToInt64(voucherInfo.thresholdAmount) == 0 ? 0 : ConvertService.ConvertToInt64(voucherInfo.thresholdAmount) / 100.0;
                        // In mode 2 a value of 85 gives a Discount of 0.85; mode 1, or a value of
                        // zero, gives 1.
                        drTokenCoil["Discount"] = nPreferentialMode == 2 && ConvertService.ConvertToInt(voucherInfo.value) != 0 ? ConvertService.ConvertToInt(voucherInfo.value) * 0.01 : 1;
                        // DateTimeConvert returns the current time for a blank sendAt and throws
                        // if the text does not match its exact format. This method has no catch,
                        // so that exception reaches the caller.
                        drTokenCoil["Input_Date"] = DateTimeConvert(voucherInfo.sendAt);
                        drTokenCoil["PostedDate"] = DateTime.Now;
                        drTokenCoil["Posted"] = 1;
                        // Only remote status 1 leaves the row active; every other status sets
                        // Depose to 1.
                        drTokenCoil["Depose"] = voucherInfo.status == 1 ? 0 : 1;
                        drTokenCoil["Operator"] = GlobalObject.UserID;
                        drTokenCoil["PostUser"] = GlobalObject.UserID;
                        drTokenCoil["TokenCoilType"] = strTakeCouponSrc;
                        drTokenCoil["SendCardCust"] = ConvertService.ConvertToString(voucherInfo.kdtId);
                        // Amount uses the same divide-by-100 scaling as LowerLimit, so a value of
                        // 2000 is stored as 20.0.
                        drTokenCoil["Amount"] = voucherInfo.value == 0 ? 0 : voucherInfo.value / 100.0;
                        drTokenCoil["Remarks"] = ConvertService.ConvertToString(voucherInfo.description);
                        drTokenCoil["VIP"] = _VIP;
                        drTokenCoil["TokenCoilUseID"] = voucherInfo.activityId;
                        drTokenCoil["IsOverlay"] = ConvertService.ConvertToBool(tObject["canOverlayAsset"]);
                        DateTime dtStart = DateTimeConvert(voucherInfo.validStartTime);
                        DateTime dtEnd = DateTimeConvert(voucherInfo.validEndTime);
                        // Validity type 2 is relative: the start date is shifted by
                        // relativeValidTimeBeginInterval days, and the end is
                        // relativeValidTimeDuration days after that shifted start. With interval 1
                        // and duration 7, a voucher starting on day D gets start D+1 and end D+8.
                        // Any other type keeps the voucher's own times and falls back to the
                        // activity's absolute times only when a parsed value is DateTime.MinValue
                        // or MaxValue.
                        int nValidTimeGenerateType = ConvertService.ConvertToInt(tObject["validTimeGenerateType"]);
                        if (nValidTimeGenerateType == 2)
                        {
                            // This fallback reads validStartTime again, this time as a millisecond
                            // timestamp through ConvertStringToDateTime.
                            if (dtStart == DateTime.MinValue || dtStart == DateTime.MaxValue) dtStart = ConvertStringToDateTime(voucherInfo.validStartTime);
                            dtStart = dtStart.Date.AddDays(ConvertService.ConvertToInt(tObject["relativeValidTimeBeginInterval"]));
                            dtEnd = dtStart.Date.AddDays(ConvertService.ConvertToInt(tObject["relativeValidTimeDuration"]));
                        }
                        else
                        {
                            if (dtStart == DateTime.MinValue || dtStart == DateTime.MaxValue) dtStart = ConvertStringToDateTime(ConvertService.ConvertToString(tObject["absoluteValidStartTime"]));
                            if (dtEnd == DateTime.MinValue || dtEnd == DateTime.MaxValue) dtEnd = ConvertStringToDateTime(ConvertService.ConvertToString(tObject["absoluteValidEndTime"]));
                        }
                        drTokenCoil["TakeEffectDt"] = dtStart.Date;
                        // LapseDate is the midnight after the end date. A voucher ending at 15:00
                        // on day E lapses at the start of day E+1, so the whole end day stays
                        // usable.
                        drTokenCoil["LapseDate"] = dtEnd.Date.AddDays(1);
                        if (nPreferentialMode == 2) // 优惠券
                        {
                            // maxDiscountAmount uses the same divide-by-100 scaling; a zero or
                            // missing value gives 0.
                            drTokenCoil["UpperLimit"] = ConvertService.ConvertToInt64(tObject["maxDiscountAmount"]) == 0 ? 0 : ConvertService.ConvertToInt64(tObject["maxDiscountAmount"]) / 100.0;
                            int nPriceType = 0; // 叠加规则    0 可与其他优惠券叠加使用 1 不可与其他优惠券叠加使用
                            // When the activity carries isForbidOverlayPreferential, true gives 1
                            // and false gives 0. The customer option Cust_ApiDownTicketPriceType
                            // decides only when that field is absent.
                            if (tObject["isForbidOverlayPreferential"] != null) nPriceType = ConvertService.ConvertToBool(tObject["isForbidOverlayPreferential"]) ? 1 : 0;
                            else nPriceType = ConvertService.ConvertToInt(Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(_CustomerID.Trim(), "Cust_ApiDownTicketPriceType"));
                            drTokenCoil["PriceType"] = nPriceType;
                        }

                        // Cleared so that the store rows added below are the only rows this check
                        // looks at.
                        ds.Tables["TokenCoilCust"].Clear();

                        #region 门店商品适用范围

                        List<string> fee = new List<string>();
                        // fee gathers outItemId values from both the offline and the online goods
                        // scopes, and feeds the goods condition table below.
                        int feerange_type = ConvertService.ConvertToInt(tObject["applicableOfflineGoodsRangeType"]); //门店商品适用范围 1:全部；2:条件筛选
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券门店商品适用范围#" + feerange_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableOfflineGoodsInfos"]));
                        // Range type 2 requires a list. A missing or empty list makes the whole
                        // method return null, which discards the TokenCoil row already built. Any
                        // other range type adds nothing, and this scope then places no restriction
                        // on goods.
                        if (feerange_type == 2)
                        {
                            if (tObject["applicableOfflineGoodsInfos"] != null)
                            {
                                fee.AddRange((tObject["applicableOfflineGoodsInfos"] as JArray).Select(x => ConvertService.ConvertToString(x["outItemId"])));
                            }
                            if (fee.Count == 0)
                            {
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券门店商品适用范围");
                                return null;
                            }
                        }

                        #endregion

                        #region 网店商品适用范围

                        int feetype_range_type = ConvertService.ConvertToInt(tObject["applicableOnlineGoodsRangeType"]); //网店商品适用范围 1:全部；2:指定（type=1 时返回此字段）
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券网店商品适用范围#" + feetype_range_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableOnlineGoodsInfos"]));
                        if (feetype_range_type == 2)
                        {
                            // feelist exists so that the emptiness check counts only online items;
                            // offline items already in fee do not satisfy it.
                            List<string> feelist = new List<string>();
                            if (tObject["applicableOnlineGoodsInfos"] != null)
                            {
                                feelist.AddRange((tObject["applicableOnlineGoodsInfos"] as JArray).Select(x => ConvertService.ConvertToString(x["outItemId"])));
                                fee.AddRange(feelist);
                            }

                            if (feelist.Count == 0)
                            {
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券网店商品适用范围");
                                return null;
                            }
                        }

                        #endregion

                        // When neither scope is type 2, fee is empty and no goods condition table
                        // is added, which leaves the voucher valid for all goods.
                        if (fee.Count > 0)
                        {
                            #region 商品适用范围处理
                            DataTable dtGoods;
                            // An existing GoodsConditionTable is reused so that rows accumulate in
                            // one table; a new one gets the four columns GroupID, FieldName, Value
                            // and UseID.
                            if (ds.Tables.Contains("GoodsConditionTable"))
                            {
                                dtGoods = ds.Tables["GoodsConditionTable"];
                            }
                            else
                            {
                                dtGoods = new DataTable("GoodsConditionTable");
                                dtGoods.Columns.Add("GroupID", typeof(int));
                                dtGoods.Columns.Add("FieldName", typeof(string));
                                dtGoods.Columns.Add("Value", typeof(string));
                                dtGoods.Columns.Add("UseID", typeof(string));
                                ds.Tables.Add(dtGoods);
                            }
                            DataRow drGoods;
                            // Distinct removes items listed in both scopes. Offline items A and B
                            // plus online item B give two rows, A and B, each in group 1 on field
                            // Goods_No and tagged with the activity id.
                            foreach (string item in fee.Distinct())
                            {
                                drGoods = dtGoods.NewRow();
                                dtGoods.Rows.Add(drGoods);
                                drGoods["GroupID"] = 1;
                                drGoods["FieldName"] = "Goods_No";
                                drGoods["UseID"] = voucherInfo.activityId;
                                drGoods["Value"] = item;
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#goodsid：" + item + "，item_no：" + item);
                            }
                            // Returns null unless some goods row carries this activity id,
                            // compared after trimming and ignoring case.
                            if (!dtGoods.AsEnumerable().Any(x => ConvertService.ConvertToString(x["UseID"]).Trim().Equals(voucherInfo.activityId, StringComparison.OrdinalIgnoreCase)))
                            {
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券商品适用范围");
                                return null;
                            }

                            #endregion
                        }

                        #region 渠道/门店适用范围
                        int range_type = ConvertService.ConvertToInt(tObject["applicableShopRangeType"]);
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券渠道适用范围#" + range_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableShopInfos"]));
                        // Shop range type 3 skips the store restriction entirely. For any other
                        // type, each non-blank outShopId becomes a TokenCoilCust row, and a
                        // missing array counts as empty. If no row ends up tagged with this
                        // activity, the method returns null.
                        if (range_type != 3)
                        {
                            foreach (var item in ((tObject["applicableShopInfos"] as JArray) ?? new JArray()).Select(x => ConvertService.ConvertToString(x["outShopId"])))
                            {
                                if (!string.IsNullOrWhiteSpace(item))
                                {
                                    DataRow dr = ds.Tables["TokenCoilCust"].NewRow();
                                    dr["Customer_ID"] = item;
                                    dr["TokenCoilUseID"] = voucherInfo.activityId;
                                    ds.Tables["TokenCoilCust"].Rows.Add(dr);
                                }
                            }
                            if (!ds.Tables["TokenCoilCust"].AsEnumerable().Any(x => ConvertService.ConvertToString(x["TokenCoilUseID"]).Trim().Equals(voucherInfo.activityId, StringComparison.OrdinalIgnoreCase)))
                            {
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券渠道适用范围");
                                return null;
                            }
                        }
                        #endregion
                    }
                }
            }

            // Logs the row count of whichever table is first in the set, or 0 when the set holds
            // no tables.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count.ToString() : "0"));
            return ds;
        }
        /// <summary>
        /// Verifies each coupon in the comma-separated TokenCoilId with the remote gateway, using
        /// CheckID as the order number. Blank entries are skipped, so "A,,B" checks only A and B.
        /// The combined result starts at Code 0 and drops to -1 when any check reports a negative
        /// code; each failure is appended as "id:message;". Coupons after a failed one are still
        /// checked.
        /// </summary>
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            Result result = new Result() { Code = 0 };

            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                string mobile = string.Empty;
                string sVip = string.Empty;
                string sCheckID = string.Empty;
                if (_args != null && _args.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["CheckID"]))) sCheckID = ConvertService.ConvertToString(_args["CheckID"]);
                    if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["VipNo"]))) sVip = ConvertService.ConvertToString(_args["VipNo"]);
                }
                // Unlike the fetch operations, this operation takes the mobile only from the
                // member table through VipNo, and trims it; the MobileTel argument is not read.
                if (!string.IsNullOrWhiteSpace(sVip))
                    mobile = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("CustomerVip", "Vip", sVip, "MobileTel"))
                                .Trim();

                // 每次操作前，清空Token
                strToken = string.Empty;

                // The store id is read once from the options service and passed to every
                // per-coupon check.
                string sKdtId = _WsRegentGeneric.GetOptions("YouzanKdtId");

                string[] tokenCoilIds = _TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in tokenCoilIds)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        Result r = CheckTokenCoilByTokenCoilId(sKdtId, item, mobile, sCheckID);
                        if (r.Code < 0)
                        {
                            result.Code = -1;
                            result.Message += item + ":" + r.Message + ";";
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Lists all of the member's usable vouchers rather than one. Without a mobile number, no
        /// remote call is made and an empty DataSet is returned. Each voucher is either matched to
        /// its existing local record or built into a new TokenCoil row with goods and store scope
        /// rows, all in one shared set. A scope failure on any single voucher returns null for the
        /// whole list.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            DataSet ds = new DataSet();
            // 每次操作前，清空Token
            strToken = string.Empty;
            strKSCustomerID = string.Empty;

            string sMobileTel = string.Empty;
            if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["MobileTel"]))) sMobileTel = ConvertService.ConvertToString(_args["MobileTel"]);
            if (string.IsNullOrWhiteSpace(sMobileTel))
            {
                if (!string.IsNullOrWhiteSpace(_VIP))
                {
                    sMobileTel = ConvertService.ConvertToString(Torvoza.Fgs.Agent.Generic.GetScaleData("CustomerVIP", "VIP", _VIP, "MobileTel"));
                }
            }

            CheckResultMsg resultMsg = null;
            // The mobile guard exists only in this operation; the single fetch calls the gateway
            // even with a blank mobile.
            if (!string.IsNullOrWhiteSpace(sMobileTel)) resultMsg = GetTokenCoilByCheckId(_TokenCoilId, sMobileTel);
            if (resultMsg != null && resultMsg.Data != null && resultMsg.Code == 200 && resultMsg.Success)
            {
                // Both tables are cleared once before the loop, so rows from every voucher
                // accumulate together and are tied to their voucher through TokenCoilUseID.
                ds = Torvoza.Fgs.Agent.TokenCoil.SelectByID("");
                ds.Tables["TokenCoil"].Clear();
                ds.Tables["TokenCoilCust"].Clear();
                if (!ds.Tables["TokenCoil"].Columns.Contains("Type")) ds.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                if (!ds.Tables["TokenCoil"].Columns.Contains("CouponSource")) ds.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
                foreach (var voucher in resultMsg.Data.vouchers)
                {
                    // The mode comes from the voucher itself here, because the activity details
                    // are only loaded for vouchers not yet known locally.
                    int nPreferentialMode = ConvertService.ConvertToInt(voucher.preferentialMode);
                    if (nPreferentialMode == 2) //优惠券
                    {
                        if (!ds.Tables["TokenCoil"].Columns.Contains("UpperLimit")) ds.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));
                        if (!ds.Tables["TokenCoil"].Columns.Contains("PriceType")) ds.Tables["TokenCoil"].Columns.Add("PriceType", typeof(short));
                    }
                    // 1.优先通过自写优惠券编号判断本地是否已存在优惠卷
                    string strTicketID = string.Empty;
                    if (Common.IsExistsCouponData(nPreferentialMode - 1, voucher.couponNo, out strTicketID))
                    {
                        UpdateErpCouponStatus(nPreferentialMode, strTicketID, voucher.status);

                        // 只返回需要的代用券
                        if (_TokenCoilId.Equals(voucher.couponNo, StringComparison.OrdinalIgnoreCase) || _TokenCoilId.Equals(strTicketID, StringComparison.OrdinalIgnoreCase))
                        {
                            ds.Tables.Add(Common.CreateTickedIDTable(strTicketID));
                        }
                    }
                    else
                    {
                        JObject jObject = GetTokenCoilActivityDataById(voucher.activityId);
                        if (jObject != null && ConvertService.ConvertToInt(jObject["code"]) == 200 && ConvertService.ConvertToBool(jObject["success"]))
                        {
                            JToken tObject = jObject["data"];

                            string strTakeCouponSrc = "";
                            int nActivityType = ConvertService.ConvertToInt(tObject["activityType"]);
                            if (nActivityType == 7) strTakeCouponSrc = "优惠券";
                            else if (nActivityType == 9) strTakeCouponSrc = "共享码";
                            else if (nActivityType == 10) strTakeCouponSrc = "唯一码";
                            DataRow drTokenCoil = ds.Tables["TokenCoil"].NewRow();
                            ds.Tables["TokenCoil"].Rows.Add(drTokenCoil);
                            drTokenCoil["CouponSource"] = 9;
                            drTokenCoil["Type"] = nPreferentialMode;
                            drTokenCoil["Manual_ID"] = voucher.couponNo;
                            // In this path the threshold, value and description come from the
                            // activity data rather than from the voucher. The scaling is the same
                            // divide-by-100, so 5000 becomes 50.0.
                            drTokenCoil["LowerLimit"] = ConvertService.ConvertToInt64(tObject["thresholdAmount"]) == 0 ? 0 : ConvertService.ConvertToInt64(tObject["thresholdAmount"]) / 100.0;
                            drTokenCoil["Discount"] = nPreferentialMode == 2 && ConvertService.ConvertToInt(tObject["value"]) != 0 ? ConvertService.ConvertToInt(tObject["value"]) * 0.01 : 1;
                            drTokenCoil["Input_Date"] = DateTimeConvert(voucher.sendAt);
                            drTokenCoil["PostedDate"] = DateTime.Now;
                            drTokenCoil["Posted"] = 1;
                            drTokenCoil["Depose"] = voucher.status == 1 ? 0 : 1;
                            drTokenCoil["Operator"] = GlobalObject.UserID;
                            drTokenCoil["PostUser"] = GlobalObject.UserID;
                            drTokenCoil["TokenCoilType"] = strTakeCouponSrc;
                            drTokenCoil["SendCardCust"] = ConvertService.ConvertToString(voucher.kdtId);
                            drTokenCoil["Amount"] = ConvertService.ConvertToInt(tObject["value"]) == 0 ? 0 : ConvertService.ConvertToInt(tObject["value"]) / 100.0;
                            drTokenCoil["Remarks"] = ConvertService.ConvertToString(tObject["description"]);
                            drTokenCoil["VIP"] = _VIP;
                            drTokenCoil["TokenCoilUseID"] = voucher.activityId;
                            drTokenCoil["IsOverlay"] = ConvertService.ConvertToBool(tObject["canOverlayAsset"]);
                            DateTime dtStart = DateTimeConvert(voucher.validStartTime);
                            DateTime dtEnd = DateTimeConvert(voucher.validEndTime);
                            int nValidTimeGenerateType = ConvertService.ConvertToInt(tObject["validTimeGenerateType"]);
                            if (nValidTimeGenerateType == 2)
                            {
                                // Both branches fall back to the activity's absolute times through
                                // ConvertService when the voucher times parsed to MinValue or
                                // MaxValue. The relative branch then shifts the start as the
                                // single fetch does.
                                if (dtStart == DateTime.MinValue || dtStart == DateTime.MaxValue) dtStart = ConvertService.ConvertToDateTime(tObject["absoluteValidStartTime"]);
                                dtStart = dtStart.Date.AddDays(ConvertService.ConvertToInt(tObject["relativeValidTimeBeginInterval"]));
                                dtEnd = dtStart.Date.AddDays(ConvertService.ConvertToInt(tObject["relativeValidTimeDuration"]));
                            }
                            else
                            {
                                if (dtStart == DateTime.MinValue || dtStart == DateTime.MaxValue) dtStart = ConvertService.ConvertToDateTime(tObject["absoluteValidStartTime"]);
                                if (dtEnd == DateTime.MinValue || dtEnd == DateTime.MaxValue) dtEnd = ConvertService.ConvertToDateTime(tObject["absoluteValidEndTime"]);
                            }
                            drTokenCoil["TakeEffectDt"] = dtStart.Date;
                            drTokenCoil["LapseDate"] = dtEnd.Date.AddDays(1);
                            if (nPreferentialMode == 2) // 优惠券
                            {
                                drTokenCoil["UpperLimit"] = ConvertService.ConvertToInt64(tObject["maxDiscountAmount"]) == 0 ? 0 : ConvertService.ConvertToInt64(tObject["maxDiscountAmount"]) / 100.0;
                                int nPriceType = 0; // 叠加规则    0 可与其他优惠券叠加使用 1 不可与其他优惠券叠加使用
                                if (tObject["isForbidOverlayPreferential"] != null) nPriceType = ConvertService.ConvertToBool(tObject["isForbidOverlayPreferential"]) ? 1 : 0;
                                else nPriceType = ConvertService.ConvertToInt(Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(_CustomerID.Trim(), "Cust_ApiDownTicketPriceType"));
                                drTokenCoil["PriceType"] = nPriceType;
                            }

                            #region 门店商品适用范围

                            List<string> fee = new List<string>();
                            int feerange_type = ConvertService.ConvertToInt(tObject["applicableOfflineGoodsRangeType"]); //门店商品适用范围 1:全部；2:条件筛选
                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券门店商品适用范围#" + feerange_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableOfflineGoodsInfos"]));
                            if (feerange_type == 2)
                            {
                                if (tObject["applicableOfflineGoodsInfos"] != null)
                                {
                                    fee.AddRange((tObject["applicableOfflineGoodsInfos"] as JArray).Select(x => ConvertService.ConvertToString(x["outItemId"])));
                                }
                                if (fee.Count == 0)
                                {
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券门店商品适用范围");
                                    return null;
                                }
                            }

                            #endregion

                            #region 网店商品适用范围

                            int feetype_range_type = ConvertService.ConvertToInt(tObject["applicableOnlineGoodsRangeType"]); //网店商品适用范围 1:全部；2:指定（type=1 时返回此字段）
                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券网店商品适用范围#" + feetype_range_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableOnlineGoodsInfos"]));
                            if (feetype_range_type == 2)
                            {
                                List<string> feelist = new List<string>();
                                if (tObject["applicableOnlineGoodsInfos"] != null)
                                {
                                    feelist.AddRange((tObject["applicableOnlineGoodsInfos"] as JArray).Select(x => ConvertService.ConvertToString(x["outItemId"])));
                                    fee.AddRange(feelist);
                                }

                                if (feelist.Count == 0)
                                {
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券网店商品适用范围");
                                    return null;
                                }
                            }

                            #endregion

                            // Goods rows from every voucher share one GoodsConditionTable and are
                            // told apart by their UseID.
                            if (fee.Count > 0)
                            {
                                #region 商品适用范围处理
                                DataTable dtGoods;
                                if (ds.Tables.Contains("GoodsConditionTable"))
                                {
                                    dtGoods = ds.Tables["GoodsConditionTable"];
                                }
                                else
                                {
                                    dtGoods = new DataTable("GoodsConditionTable");
                                    dtGoods.Columns.Add("GroupID", typeof(int));
                                    dtGoods.Columns.Add("FieldName", typeof(string));
                                    dtGoods.Columns.Add("Value", typeof(string));
                                    dtGoods.Columns.Add("UseID", typeof(string));
                                    ds.Tables.Add(dtGoods);
                                }
                                DataRow drGoods;
                                foreach (string item in fee.Distinct())
                                {
                                    drGoods = dtGoods.NewRow();
                                    dtGoods.Rows.Add(drGoods);
                                    drGoods["GroupID"] = 1;
                                    drGoods["FieldName"] = "Goods_No";
                                    drGoods["UseID"] = voucher.activityId;
                                    drGoods["Value"] = item;
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#goodsid：" + item + "，item_no：" + item);
                                }
                                if (!dtGoods.AsEnumerable().Any(x => ConvertService.ConvertToString(x["UseID"]).Trim().Equals(voucher.activityId, StringComparison.OrdinalIgnoreCase)))
                                {
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券商品适用范围");
                                    return null;
                                }

                                #endregion
                            }

                            #region 渠道/门店适用范围
                            int range_type = ConvertService.ConvertToInt(tObject["applicableShopRangeType"]);
                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券渠道适用范围#" + range_type.ToString() + "#range_value#" + ConvertService.ConvertToString(tObject["applicableShopInfos"]));
                            if (range_type != 3)
                            {
                                foreach (var item in (tObject["applicableShopInfos"] as JArray).Select(x => ConvertService.ConvertToString(x["outShopId"])))
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        DataRow dr = ds.Tables["TokenCoilCust"].NewRow();
                                        dr["Customer_ID"] = item;
                                        dr["TokenCoilUseID"] = voucher.activityId;
                                        ds.Tables["TokenCoilCust"].Rows.Add(dr);
                                    }
                                }
                                // The check passes if any TokenCoilCust row carries this activity
                                // id, including rows added for an earlier voucher of the same
                                // activity.
                                if (!ds.Tables["TokenCoilCust"].AsEnumerable().Any(x => ConvertService.ConvertToString(x["TokenCoilUseID"]).Trim().Equals(voucher.activityId, StringComparison.OrdinalIgnoreCase)))
                                {
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未匹配到代用券渠道适用范围");
                                    return null;
                                }
                            }
                            #endregion
                        }
                    }
                }
                // This is logged only when the remote query succeeded; the blank-mobile and
                // failed-query paths return without this log line.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count.ToString() : "0"));
            }
            return ds;
        }
        /// <summary>
        /// Refunds the verification of each comma-separated coupon against the order given in the
        /// CheckID argument. Any non-zero code from a single refund makes the combined Code -1, and
        /// the messages are concatenated with no separator. A blank TokenCoilId, or one with no
        /// non-empty entries, returns Code 0 without contacting the gateway.
        /// </summary>
        Result ITokenCoilApi.RollBackCouponByApi()
        {
            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                string[] TokenCoilIDs = _TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (TokenCoilIDs.Length > 0)
                {
                    string sCheckID = string.Empty;
                    if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["CheckID"]))) sCheckID = ConvertService.ConvertToString(_args["CheckID"]);

                    // 每次操作前，清空Token
                    strToken = string.Empty;

                    Result result = new Result();
                    foreach (var item in TokenCoilIDs)
                    {
                        Result r = RollBackCouponByTokenCoilId(item, sCheckID);
                        if (r.Code != 0)
                        {
                            result.Code = -1;
                            result.Message += r.Message;
                        }
                    }

                    return result;
                }
            }

            return new Result() { Code = 0 };
        }
        #endregion

        #region 有赞
        #region 获取优惠券/优惠码

        /// <summary>
        /// 获取优惠券/优惠码
        /// </summary>
        /// <param name="TokenCoilId">券号</param>
        /// <param name="sMobileTel">会员手机</param>
        public CheckResultMsg GetTokenCoilByCheckId(string TokenCoilId, string sMobileTel)
        {
            // Queries the gateway for the vouchers of one mobile number. The request body carries
            // only the mobile and the status, so the coupon number is used here only for logging,
            // and callers pick out the matching voucher themselves. Any exception, including a
            // failed HTTP call or a body that cannot be parsed, is logged and turned into null.
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#核销码" + TokenCoilId);
                string sRequestJson = string.Empty;
                string restUrl = string.Empty;
                string responseInfo = string.Empty;

                //传手机号,0查询可用券
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据券号拉取优惠券信息#券号" + TokenCoilId);

                // A non-blank YouZanYongHeUrl app setting overrides the built-in gateway base
                // address; every gateway method repeats this same override.
                string sUrl = _YouZanRongHeURL;
                string TokenCoilUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["YouZanYongHeUrl"]);
                if (!string.IsNullOrWhiteSpace(TokenCoilUrl)) sUrl = TokenCoilUrl;
                // A null mobile is sent as an empty string.
                sRequestJson = JsonConvert.SerializeObject(new { mobile = sMobileTel ?? "", status = 0 });
                restUrl = sUrl + "/open/gateway/VoucherReverseQueryListRest/v1";
                string s = DoGet(restUrl, sRequestJson);
                CheckResultMsg resultMessage = JsonConvert.DeserializeObject<CheckResultMsg>(s);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#操作结束");
                return resultMessage;
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#异常:" + ex.Message + "\r\n异常详情:" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region 校验优惠券/优惠码有效性
        /// <summary>
        /// 优惠券核销
        /// </summary>
        /// <param name="kdt_id">门店ID</param>
        /// <param name="tokenCoilId">券号</param>
        public Result CheckTokenCoilByTokenCoilId(string kdt_id, string tokenCoilId,string sMobileTel, string sCheckID)
        {
            // Verifies one coupon against the sale lines in the Skulist argument. The result
            // starts at Code 0. It becomes -1 on a null response, a code other than 200 or a false
            // Success, and also on any exception, in which case the exception text becomes the
            // message.
            Result result = new Result() { Code = 0 };
            string restUrl = string.Empty;
            string responseInfo = string.Empty;
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#代用券编号" + tokenCoilId);

                if (string.IsNullOrWhiteSpace(kdt_id))
                {
                    DataSet customerChannelOption = new DataSet();
                    DataTable customerChannelOptionTable = new DataTable();
                    customerChannelOptionTable.Columns.Add("Name");
                    customerChannelOptionTable.Columns.Add("Data");
                    customerChannelOptionTable.Rows.Add("IsYouzanFusionCabin", "1");
                    customerChannelOption.Tables.Add(customerChannelOptionTable);
                    DataTable customerData = Common.GetCustomerAuthorizationInfo("youzan", customerChannelOption);
                    if (customerData != null && customerData.Rows.Count > 0) kdt_id = ConvertService.ConvertToString(customerData.Rows[0]["ShopID"]);
                }

                string sUrl = _YouZanRongHeURL;
                string TokenCoilUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["YouZanYongHeUrl"]);
                if (!string.IsNullOrWhiteSpace(TokenCoilUrl)) sUrl = TokenCoilUrl;

                string dataJson = string.Empty;
                TokenCoilCheckMsg responseMessage = null;

                // The verify request is only sent when Skulist is present; without it, no remote
                // call happens and Code 0 is returned.
                if (_args != null && _args.Count > 0 && _args["Skulist"] != null)
                {
                    //获取单据票券商品List
                    int nOrderItemId = 1;
                    List<OrderItem> skulist = new List<OrderItem>();
                    DataTable dt = (DataTable)_args["Skulist"];
                    // Each DataTable row becomes an order line with a running orderItemId starting
                    // at 1. Prices are converted to hundredths, so a DpPrice of 12.34 becomes
                    // 1234. ToList forces the lazy Select to run here, which makes nOrderItemId
                    // final before the id list below is built.
                    dt.AsEnumerable().Select(x => new OrderItem
                    {
                        itemId = ConvertService.ConvertToString(x["GoodsNo"]),
                        orderItemId = nOrderItemId++,
                        price = ConvertService.ConvertToInt64(ConvertService.ConvertToDecimal(x["DpPrice"]) * 100),
                        num = ConvertService.ConvertToInt(x["Quantity"]),
                        skuNo = ConvertService.ConvertToString(x["Barcode"]),
                        skuId = ConvertService.ConvertToString(x["Barcode"]),
                        promotionalPrice = ConvertService.ConvertToInt64(ConvertService.ConvertToDecimal(x["DpPrice"]) * 100)
                    }).ToList().ForEach(x => skulist.Add(x));

                    // Range(1, n - 1) lists every line id. Three sale lines leave nOrderItemId at
                    // 4, which gives ids 1, 2 and 3, so the coupon is applied across all lines
                    // with a preferential value of 0.
                    var orderItemIdList = Enumerable.Range(1, nOrderItemId - 1).Select(i => (long)i).ToList();
                    var voucherGoodsPreferentialInfoList = new List<VoucherGoodsPreferentialInfo>();
                    var voucherGoodsPreferentialInfo = new VoucherGoodsPreferentialInfo();
                    voucherGoodsPreferentialInfo.orderItemIdList = orderItemIdList;
                    voucherGoodsPreferentialInfo.couponNo = tokenCoilId;
                    voucherGoodsPreferentialInfo.couponPreferentialValue = 0;

                    voucherGoodsPreferentialInfoList.Add(voucherGoodsPreferentialInfo);

                    // The payload names the store by CustomerID and the order by the CheckID
                    // argument; RollBackCouponByTokenCoilId sends the same CheckID as orderNo.
                    var list = new CheckTokenCoil()
                    {
                        mobile = sMobileTel,
                        couponNo = tokenCoilId,
                        outStoreCode = _CustomerID,
                        orderNo = sCheckID,
                        orderItemList = skulist,
                        voucherGoodsPreferentialInfoList = voucherGoodsPreferentialInfoList
                    };

                    dataJson = JsonConvert.SerializeObject(list);

                    restUrl = sUrl + "/open/gateway/VoucherReverseYzVerifyRest/v1";
                    responseInfo = string.Empty;
                    responseInfo = DoGet(restUrl, dataJson);
                    responseMessage = JsonConvert.DeserializeObject<TokenCoilCheckMsg>(responseInfo);
                    // Short-circuiting keeps the Success read from running when the response is
                    // null, since a null response already counts as a failure.
                    if (!(responseMessage != null && responseMessage.Code == 200) || !responseMessage.Success)
                    {
                        result.Code = -1;
                        result.Message = responseMessage == null ? "核销接口未返回信息" : ConvertService.ConvertToString(responseMessage.Message).Trim();
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券失败#" + tokenCoilId);
                    }

                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#操作结束");
                }

                return result;
            }
            catch (Exception ex)
            {
                // The log records the URL and whatever raw response had been read before the
                // exception.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#接口异常GetUrl:" + restUrl + " Result:" + responseInfo + " 异常详细:" + ex.ToString());
                result.Code = -1;
                result.Message = ex.Message + "\r\n" + ex.ToString();
                return result;
            }
        }
        #endregion

        #region 更新ERP券状体
        /// <summary>
        /// 根据Pos端操作行为和有赞推送优惠券/优惠码的状态变更ERP优惠券状态
        /// </summary>
        /// <param name="preferential_mode">优惠方式：1代用券，2：优惠券</param>
        /// <param name="strTicketID">单据号</param>
        /// <param name="OnLineCouponStatus">有赞推送或者POS端综合状态</param>
        private void UpdateErpCouponStatus(int preferential_mode, string strTicketID, int OnLineCouponStatus)
        {
            // Brings one local coupon record in line with a remote status code. Mode 1 uses the
            // TokenCoil table keyed by TokenCoilID; any other mode uses the DiscountTicket table
            // keyed by DiscountTicketID. Both branches apply the same three rules, based on the
            // first matching row. Status 3 with an empty CheckID stamps CheckID as UseOnline.
            // Status 1 with CheckID set to UseOnline clears it again. Status 4 or 5 sets Depose to
            // 1 and writes a remark. Any other status, or a missing row, changes nothing.
            DataTable dt = null;
            if (preferential_mode == 1) // 代用券
            {
                // Single quotes in the id are doubled before the id is placed in the filter text,
                // and a null id becomes an empty one.
                dt = Torvoza.Fgs.Agent.Generic.GetTableData("TokenCoil", "* ", " AND TokenCoilID = '" + (strTicketID ?? "").Replace("'", "''") + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Because of the empty-CheckID condition, a record that already holds an order
                    // number is not overwritten with the online marker.
                    if (OnLineCouponStatus == 3 && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dt.Rows[0]["CheckID"])))
                    {
                        // POS端线上核销
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil", "CheckID", "UseOnline", "string", "TokenCoilID", strTicketID, "string");
                    }
                    else if (OnLineCouponStatus == 1 && ConvertService.ConvertToString(dt.Rows[0]["CheckID"]).Equals("UseOnline", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Clearing only happens for the UseOnline marker, so an order number
                        // stored in CheckID survives a remote status of 1.
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil", "CheckID", "", "string", "TokenCoilID", strTicketID, "string");
                    }
                    else if (new int[] { 4, 5 }.Contains(OnLineCouponStatus))
                    {
                        // 线上作废，线下同时作废
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil", "Depose", "1", "int32", "TokenCoilID", strTicketID, "string");
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil", "Remarks", "线上作废, 线下同时作废", "string", "TokenCoilID", strTicketID, "string");
                    }
                }
            }
            else // 优惠券
            {
                // Same lookup as the mode 1 branch, with the same quote doubling, but on the
                // discount ticket table.
                dt = Torvoza.Fgs.Agent.Generic.GetTableData("DiscountTicket", "* ", " AND DiscountTicketID = '" + (strTicketID ?? "").Replace("'", "''") + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (OnLineCouponStatus == 3 && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dt.Rows[0]["CheckID"])))
                    {
                        // POS端线上核销
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket", "CheckID", "UseOnline", "string", "DiscountTicketID", strTicketID, "string");
                    }
                    else if (OnLineCouponStatus == 1 && ConvertService.ConvertToString(dt.Rows[0]["CheckID"]).Equals("UseOnline", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket", "CheckID", "", "string", "DiscountTicketID", strTicketID, "string");
                    }
                    else if (new int[] { 4, 5 }.Contains(OnLineCouponStatus))
                    {
                        // 线上作废，线下同时作废
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket", "Depose", "1", "int32", "DiscountTicketID", strTicketID, "string");
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket", "Remarks", "线上作废, 线下同时作废", "string", "DiscountTicketID", strTicketID, "string");
                    }
                }
            }
        }
        #endregion

        #region 根据有赞单商品明细查询获取对应的货品编号
        /// <summary>
        /// Posts the item id through DoGet to a fixed item endpoint and deserializes the reply into
        /// TokenCoilGoodsMsg. Any exception returns null without being logged.
        /// </summary>
        public TokenCoilGoodsMsg GetGoodsnoByGoodsId(string item_id)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#货品编号" + item_id);
                string requestJson = string.Empty;
                string resultInfo = string.Empty;
                string restUrl = string.Empty;
                requestJson = JsonConvert.SerializeObject(new { item_id = item_id ?? "" });

                restUrl = "https://open.youzanyun.com/api/youzan.item.get/3.0.0";
                resultInfo = DoGet(restUrl, requestJson);
                TokenCoilGoodsMsg responseMessage = JsonConvert.DeserializeObject<TokenCoilGoodsMsg>(resultInfo);

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#操作结束");
                return responseMessage;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #endregion

        #region 有赞融合舱

        /// <summary>
        /// These fields are static, so their values are shared by every instance and thread using
        /// this class; the operations reset them at their start.
        /// </summary>
        private static string strToken = "";
        private static string strKSCustomerID = "";
        /// <summary>
        /// Options service shared by all instances; CheckTokenCoilByApi reads the store id from it.
        /// </summary>
        private static Regent.Generic.WebServiceRegentGeneric _WsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        /// <summary>
        ///  有赞融合舱域名
        /// </summary>
        private static string _YouZanRongHeURL = "http://voucher-connector.example";

        #region 类

        /// <summary>
        /// Reply of the verify call. Newtonsoft matches the JSON keys code, message, success and
        /// data to these properties regardless of case; data is a nullable bool.
        /// </summary>
        public class TokenCoilCheckMsg
        {
            public int Code { get; set; }
            public string Message { get; set; }
            public bool Success { get; set; }
            public bool? Data { get; set; }
        }
        /// <summary>
        /// 单个商品的实体类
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
        /// Envelope of the voucher query. Data holds the voucher list together with a mobile and an
        /// open id.
        /// </summary>
        public class CheckResultMsg
        {
            public int Code { get; set; }
            public string Message { get; set; }
            public bool Success { get; set; }
            public VouchersQueryResponse Data { get; set; }
        }
        public class VouchersQueryResponse
        {
            public List<VoucherInfo> vouchers { get; set; }
            public string mobile { get; set; }
            public string yzOpenId { get; set; }
        }
        /// <summary>
        /// One remote voucher. Its amounts are divided by 100 when stored, its times are text
        /// parsed by DateTimeConvert, and its status feeds both Depose and UpdateErpCouponStatus.
        /// </summary>
        public class VoucherInfo
        {
            public long thresholdAmount { get; set; }
            public string validEndTime { get; set; }
            public string activityId { get; set; }
            public int preferentialMode { get; set; }
            public int status { get; set; }
            public long value { get; set; }
            public string sendAt { get; set; }
            public string sendSource { get; set; }
            public string verifyCode { get; set; }
            public string couponNo { get; set; }
            public string validStartTime { get; set; }
            public string description { get; set; }
            public string title { get; set; }
            public long couponId { get; set; }
            public int couponType { get; set; }
            public long kdtId { get; set; }
        }
        /// <summary>
        /// Body of the verify request built in CheckTokenCoilByTokenCoilId.
        /// </summary>
        public class CheckTokenCoil
        {
            public List<OrderItem> orderItemList { get; set; }
            public string mobile { get; set; }
            public string couponNo { get; set; }
            public string outStoreCode { get; set; }
            public string orderNo { get; set; }
            public List<VoucherGoodsPreferentialInfo> voucherGoodsPreferentialInfoList { get; set; }
        }
        /// <summary>
        /// One sale line; price and promotionalPrice both hold the line's DpPrice in hundredths.
        /// </summary>
        public class OrderItem
        {
            public string itemId { get; set; }
            public long orderItemId { get; set; }
            public long price { get; set; }
            public int num { get; set; }
            public string skuNo { get; set; }
            public string skuId { get; set; }
            public long promotionalPrice { get; set; }
        }
        public class VoucherGoodsPreferentialInfo
        {
            public List<long> orderItemIdList { get; set; }
            public string couponNo { get; set; }
            public long couponPreferentialValue { get; set; }
        }
        public class sku_list
        {
            public string sku_no { get; set; }
            public Decimal sale_amt { get; set; }
            public Decimal sale_price { get; set; }
        }
        #endregion

        #region 公共函数

        /// <summary>
        /// 时间戳转为C#格式时间
        /// </summary>
        /// <param name="timeStamp">Unix时间戳格式</param>
        /// <returns>C#格式时间</returns>
        private DateTime ConvertStringToDateTime(string timeStamp)
        {
            // Treats the text as milliseconds since 1970. Appending four zeros turns milliseconds
            // into 100-nanosecond ticks, so "1000" becomes 10000000 ticks, which is one second.
            // The epoch first goes through the current time zone's ToLocalTime. A null or empty
            // string becomes "0000", which parses as 0 and yields the epoch itself; other
            // non-digit text makes long.Parse throw FormatException.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dtStart.Add(toNow);
        }
        #endregion


        /// <summary>
        /// 还原优惠券
        /// </summary>
        /// <param name="tokenCoilId">券号</param>
        private Result RollBackCouponByTokenCoilId(string tokenCoilId, string sCheckID)
        {
            // Asks the gateway to undo the verification of one coupon for the order given by
            // CheckID. The response is read as loose JSON and must carry code 200 and success
            // true. A failure returns Code -1 with the remote message. An exception returns Code
            // -1 with the coupon id followed by the exception message.
            Result result = new Result() { Code = 0 };
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#代用券编号" + tokenCoilId);

                string responseInfo = string.Empty;

                string sUrl = _YouZanRongHeURL;
                string TokenCoilUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["YouZanYongHeUrl"]);
                if (!string.IsNullOrWhiteSpace(TokenCoilUrl)) sUrl = TokenCoilUrl;

                string dataJson = JsonConvert.SerializeObject(new { couponNo = tokenCoilId ?? "", orderNo = sCheckID ?? "" });
                string restUrl = sUrl + "/open/gateway/VoucherReverseVerifyRefundRest/v1";
                responseInfo = DoGet(restUrl, dataJson);
                JObject responseMessage = JsonConvert.DeserializeObject(responseInfo) as JObject;
                if (!(responseMessage != null && ConvertService.ConvertToInt(responseMessage["code"]) == 200) || !ConvertService.ConvertToBool(responseMessage["success"]))
                {
                    result.Code = -1;
                    result.Message = responseMessage == null ? "还原优惠券接口未返回信息" : ConvertService.ConvertToString(responseMessage["message"]).Trim();
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + tokenCoilId);
                }

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#操作结束");
                return result;
            }
            catch (Exception ex)
            {
                result.Code = -1;
                result.Message = tokenCoilId + ":还原优惠券失败;" + ex.Message;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券失败#" + ex.Message + "\r\n" + ex.ToString());
                return result;
            }
        }
        #endregion

        #region 活动详情查询
        /// <summary>
        ///  活动详情查询
        /// </summary>
        /// <param name="activity_id">活动ID</param>
        private JObject GetTokenCoilActivityDataById(string activity_id)
        {
            // Fetches the activity template for an activity id and returns the raw JSON object;
            // callers check code and success themselves and read the fields under data. The cast
            // yields null when the body is not a JSON object, and any exception is logged and also
            // returns null.
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询#活动Id" + activity_id);
                string requestJson = string.Empty;
                string resultInfo = string.Empty;
                string restUrl = string.Empty;

                string sUrl = _YouZanRongHeURL;
                string TokenCoilUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["YouZanYongHeUrl"]);
                if (!string.IsNullOrWhiteSpace(TokenCoilUrl)) sUrl = TokenCoilUrl;

                requestJson = JsonConvert.SerializeObject(new { activityid = activity_id ?? "" });
                restUrl = sUrl + "/open/gateway/CustomRegentRevertVoucherTemplateSearch/v1";
                resultInfo = DoGet(restUrl, requestJson);
                JObject responseMessage = JsonConvert.DeserializeObject(resultInfo) as JObject;

                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询#操作结束");
                return responseMessage;
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#活动详情查询失败#" + ex.Message + "\r\n" + ex.ToString());
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 格式化日期（如：2020-08-06T11:10:49.692+08:00）
        /// </summary>
        /// <param name="sData"></param>
        /// <returns></returns>
        private DateTime DateTimeConvert(string sData)
        {
            // Keeps the clock time as written and drops the offset: 11:10:49.692+08:00 becomes
            // 11:10:49.692. Blank text returns the current time, and text in any other shape makes
            // ParseExact throw FormatException.
            DateTime date = DateTime.Now;

            if (!string.IsNullOrWhiteSpace(sData)) date = DateTimeOffset.ParseExact(sData, "yyyy-MM-dd'T'HH:mm:ss.fffzzz", null).DateTime;
            return date;
        }
        #region Rsa

        /// <summary>
        /// 签名并请求接口
        /// </summary>
        /// <param name="sUrl">URL</param>
        /// <param name="json">请求内容</param>
        public string DoGet(string sUrl, string json)
        {
            // Despite its name, this method sends a POST. It loads credentials from the first
            // authorization row for the channel option below, normalizes the JSON body, signs a
            // set of header values and hands the body and headers to PostResponse. A missing app
            // id or private key is logged together with CustomerID, and the method then returns an
            // empty string instead of a response.
            string kdt_id = string.Empty;
            string app_id = string.Empty;
            string private_key = string.Empty;
            // The one-row option table, with Name IsYouzanFusionCabin and Data 1, selects the
            // authorization record; CheckTokenCoilByTokenCoilId builds the same table.
            DataSet customerChannelOption = new DataSet();
            DataTable customerChannelOptionTable = new DataTable();
            customerChannelOptionTable.Columns.Add("Name");
            customerChannelOptionTable.Columns.Add("Data");
            customerChannelOptionTable.Rows.Add("IsYouzanFusionCabin", "1");
            customerChannelOption.Tables.Add(customerChannelOptionTable);
            DataTable customerData = Common.GetCustomerAuthorizationInfo("youzan", customerChannelOption);
            if (customerData != null && customerData.Rows.Count > 0)
            {
                kdt_id = ConvertService.ConvertToString(customerData.Rows[0]["ShopID"]);
                app_id = ConvertService.ConvertToString(customerData.Rows[0]["AppKey"]);
                private_key = ConvertService.ConvertToString(customerData.Rows[0]["AppSecret"]);
            }
            if (string.IsNullOrWhiteSpace(app_id))
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#渠道选项【有赞融合舱AppID】没配置(渠道编号:" + _CustomerID + ")");
                return "";
            }
            else if (string.IsNullOrWhiteSpace(private_key))
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#渠道选项【有赞融合舱私钥】没配置(渠道编号:" + _CustomerID + ")");
                return "";
            }

            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#URL#" + sUrl);
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#JSON#" + json);

            if (!sUrl.StartsWith("http://") && !sUrl.StartsWith("https://"))
                sUrl = "https://" + sUrl;


            // Deserializing into a dictionary and serializing again produces a compact body. A
            // body that deserializes to null, such as the literal null, is replaced with an empty
            // object.
            Dictionary<string, object> objContent = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (objContent == null)
                json = "{}";
            else
                json = JsonConvert.SerializeObject(objContent);

            //请求的随机字符串，现阶段版本可为任意值
            var nonce = System.Guid.NewGuid().ToString().Replace("-", "");
            // The same nonce and ts values go into both the signed set and the headers, so they
            // are generated only once.
            var ts = Common.ToTimeStamp(DateTime.Now, true).ToString();
            // Only these four values are signed; the request body is not part of the signature.
            var paramsDict = new Dictionary<string, string>
            {
                {"nonce", nonce},
                {"ts", ts},
                {"app-id", app_id},
                {"sign-type", "RSA"}//指定签名方式
            };
            //使用appid对应的signKey拿到最终的sign
            var sign = RsaSign(paramsDict, private_key);

            // The headers repeat the four signed values and add the Base64 signature.
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("sign-type", "RSA");
            headers.Add("ts", ts);
            headers.Add("sign", sign);
            headers.Add("nonce", nonce);
            headers.Add("app-id", app_id);

            var reqUrl = sUrl;

            return PostResponse(reqUrl, json, headers);
        }

        #region
        /// <summary>
        /// HTTP POST请求数据
        /// </summary>
        /// <returns></returns>
        public static string PostResponse(string url, string jsonParam, Dictionary<string, string> dicHeaders = null)
        {
            // ServicePointManager's certificate callback is static, so assigning it here affects
            // every HTTPS request in the process, not only this one.
            ServicePointManager.ServerCertificateValidationCallback = Common.RemoteCertificateValidate;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";

            // ContentLength must be the UTF-8 byte count rather than the character count. A
            // Chinese character takes three bytes, so using the string length would cut the body
            // short.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(jsonParam);
            int length = data.Length;
            request.ContentLength = length;

            if (dicHeaders != null)
            {
                foreach (KeyValuePair<string, string> pair in dicHeaders)
                {
                    request.Headers.Add(pair.Key, pair.Value);
                }
            }

            using (Stream writer = request.GetRequestStream())
            {
                writer.Write(data, 0, length);
                writer.Close();
            }
            //获得响应流
            string result;
            // GetResponse throws WebException for error status codes and network failures. Nothing
            // here catches it, so the callers' catch blocks handle it.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("utf-8")))
            {
                //返回读取到的字符串
                result = sr.ReadToEnd();
                sr.Close();
                stream.Close();
            }

            // Both the request body and the response body go to the text log on every call.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#接口：" + url + "#请求：" + jsonParam + "#返回：" + result);

            return result;
        }
        #endregion

        /// <summary>
        /// Rsa请求签名
        /// </summary>
        public static string RsaSign(Dictionary<string, string> paramsDict, string privateKey)
        {
            // Builds the canonical string, converts the Base64 private key into the XML form that
            // RSACryptoServiceProvider accepts, and signs with SHA1 over the UTF-8 bytes.
            var signContentWithoutUrlEncode = GetSignContent(paramsDict);
            var privateKeyCsharp = RSAPrivateKeyJava2DotNet(privateKey);
            return RSASignCSharp(signContentWithoutUrlEncode, privateKeyCsharp, "SHA1", "UTF-8");

        }

        public static string GetSignContent(Dictionary<string, string> sortedParams)
        {
            // Joins key=value pairs with & in sorted key order. For the four values built in
            // DoGet, the result reads app-id=...&nonce=...&sign-type=RSA&ts=....
            StringBuilder content = new StringBuilder();
            List<string> keys = new List<string>(sortedParams.Keys);
            // List.Sort uses the default culture-aware string comparer.
            keys.Sort();

            for (int i = 0; i < keys.Count; i++)
            {
                string key = keys[i];
                string value = sortedParams[key];
                // 空串不参与签名
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    content.Append((i == 0 ? "" : "&") + key + "=" + value);
                }
            }
            return content.ToString();
        }

        /// <summary>
        /// RSA算法签名
        /// </summary>
        /// <param name="data">待签名数据</param>
        /// <param name="privateKeyCSharp">CSharp格式私钥</param>
        /// <param name="hashAlgorithm">签名算法:SHA1withRSA,SHA256withRSA</param>
        /// <param name="encoding">编码格式</param>
        /// <returns></returns>
        private static string RSASignCSharp(string data, string privateKeyCSharp, string hashAlgorithm = "SHA1", string encoding = "UTF-8")
        {
            // Loads the XML key, hashes the encoded data with the named algorithm, signs the hash
            // and returns the signature as Base64.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privateKeyCSharp);
            byte[] content = Encoding.GetEncoding(encoding).GetBytes(data);
            byte[] sign = rsa.SignData(content, hashAlgorithm);
            return Convert.ToBase64String(sign);
        }

        /// <summary>
        ///  说明: 将java格式私钥转化为CSharp格式私钥
        /// </summary>
        private static string RSAPrivateKeyJava2DotNet(string privateKey)
        {
            // PrivateKeyFactory reads the Base64-decoded DER key. The cast throws
            // InvalidCastException when the key is not an RSA private key with CRT fields. Each
            // big integer is written as unsigned big-endian bytes in Base64, which is the layout
            // the RSAKeyValue XML elements expect.
            RsaPrivateCrtKeyParameters privateKeyParam = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent><P>{2}</P><Q>{3}</Q><DP>{4}</DP><DQ>{5}</DQ><InverseQ>{6}</InverseQ><D>{7}</D></RSAKeyValue>",
                Convert.ToBase64String(privateKeyParam.Modulus.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.PublicExponent.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.P.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.Q.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.DP.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.DQ.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.QInv.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.Exponent.ToByteArrayUnsigned()));
        }
        #endregion Rsa

    }
}
