/*
 * Connects the point-of-sale coupon workflow to a remote CRM HTTP API. It looks up a member's
 * coupons by redemption code, turns each coupon and its rule into TokenCoil, goods-condition and
 * TokenCoilCust tables, redeems coupons at checkout, cancels redemptions and reads member points.
 * The interface members store their inputs in static fields, and the static helpers read those
 * same fields, so callers must set TokenCoilId, VIP, CustomerID and Args before calling an API
 * method, and every instance sees the last values set. Each remote call builds a JSON body and
 * passes it to CallApi, which signs it with a timestamp and HMAC-MD5 and sends it through
 * PostResponse; the reply is then deserialised into one of the nested result classes. A reply
 * counts as a success only with code 200 and the description 操作成功, and failures surface as a
 * Result code of -1 or a null reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net;
using System.Security;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Timers;
using System.Net.Sockets;
using RestSharp;

using Regent.Generic;//添加计费类
using System.Net.Cache;
using Newtonsoft.Json;
using Torvoza.Core;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using System.Collections.Concurrent;

namespace Torvoza.Eip
{
    /// <summary>
    /// Implements both coupon interfaces on top of shared static state; the members are explicit
    /// interface implementations, so they are reachable only through ITokenCoilApi or
    /// ITokenCoilApiExtend references.
    /// </summary>
    public class ZJian : ITokenCoilApiExtend, ITokenCoilApi
    {
        #region IToOnlineApi Members
        /// <summary>
        /// Backed by a static field, so setting it on one instance changes it for every instance
        /// and for the static helpers that read it.
        /// </summary>
        string ITokenCoilApi.TokenCoilId
        {
            set { _TokenCoilId = value; }
            get { return _TokenCoilId; }
        }

        /// <summary>
        /// Read later by GetTokenCoilByApi to look up the per-customer PriceType option, so it must
        /// not be null when a coupon of type 20 is mapped.
        /// </summary>
        string ITokenCoilApi.CustomerID
        {
            set
            {
                _CustomerID = value;
            }
            get { return _CustomerID; }
        }
        /// <summary>
        /// The member number; GetTokenCoilByApi uses it to find a phone when Args has none, and
        /// GetVipDataByApi refuses to run without it.
        /// </summary>
        string ITokenCoilApi.VIP
        {
            set
            {
                _VIP = value;
            }
            get { return _VIP; }
        }
        /// <summary>
        /// Unlike the other interface values, Type is kept per instance and defaults to 1.
        /// </summary>
        int _Type = 1;
        int ITokenCoilApi.Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        /// <summary>
        /// Shared static argument bag; the helpers below index it by fixed keys such as MobileTel,
        /// Skulist, VipNo and CheckID, and a missing key throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, object> ITokenCoilApi.Args
        {
            set { _args = value; }
            get { return _args; }
        }
        //获取代用券
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            // Builds the coupon data set in steps: resolve the member's phone, query coupons by
            // the redemption code, fetch each coupon's rule, and then either mark an existing
            // local record or fill a new TokenCoil row with its goods and channel scope tables.
            // Returns an empty DataSet when no phone is found or the query fails.
            DataSet tempDataSet = new DataSet();

            bool isCoupon = true;
            strToken = string.Empty;
            //接口需要会员手机号获取优惠券,此处特殊处理：门店将优惠券填在会员编号处
            string sVipMobileTel = string.Empty;
            // When Args is non-empty it must contain a MobileTel key, or the indexer throws; a
            // phone given here takes priority over the member lookup below.
            if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["MobileTel"]))) //若不为空直接赋值
                sVipMobileTel = ConvertService.ConvertToString(_args["MobileTel"]);

            if (string.IsNullOrWhiteSpace(sVipMobileTel))
            {
                // Falls back to the MobileTel stored for this member number in the CustomerVIP
                // table.
                if (!String.IsNullOrWhiteSpace(_VIP))
                    sVipMobileTel = ConvertService.ConvertToString(Generic.GetScaleData("CustomerVIP", "VIP", _VIP, "MobileTel"));
            }
            //根据核券码查询券

            CheckResultMsg cond = null;
            // Without a phone the remote query is skipped, cond stays null and the empty DataSet
            // is returned.
            if (!string.IsNullOrWhiteSpace(sVipMobileTel))
                cond = GetTokenCoilByCheckId(_TokenCoilId, sVipMobileTel);
            // Both the numeric code and the exact description text must match; any other reply is
            // treated as no coupons.
            if (cond != null && cond.Data != null && cond.code == 200 && cond.desc == "操作成功")
            {
                foreach (customer_coupon_list couponRule in cond.Data.customer_coupon_list)
                {
                    //调用明细查询接口
                    TokenCoilDataResultMsg tokenCoilData = GetTokenCoilDataByCouponGroupId(couponRule.coupon_id);
                    // A coupon whose rule lookup fails is skipped, and the loop moves on to the
                    // next one.
                    if (tokenCoilData != null && tokenCoilData.Data != null && tokenCoilData.code == 200 && tokenCoilData.Desc == "操作成功")
                    {

                        //是否优惠券判断
                        isCoupon = couponRule.coupon_type == 20 ? false : true; //20表示折扣券，30表示代用券
                        //已经核销的单，查询还原优惠券，这时候不会新增优惠券
                        string sReturnID;
                        // coupon_type 20 gives isCoupon false, which selects the voucher request
                        // type and the DiscountTicket table; any other value, such as 30, uses the
                        // coupon type and the TokenCoil table. If a local record already exists,
                        // only its Depose flag is synced from is_use (0 stays 0, anything else
                        // becomes 1), and the method returns at once with a table holding that
                        // record's ID, so no new row is created.
                        if (Common.IsExistsCouponData(isCoupon ? (int)ReqCouponHWType.下载优惠券 : (int)ReqCouponHWType.下载代用券, _TokenCoilId, out sReturnID))
                        {
                            if (isCoupon)
                                Generic.UpdataFileValueWhere("TokenCoil", "Depose", couponRule.is_use == 0 ? "0" : "1", "int32", "TokenCoilID", sReturnID, "string");
                            else
                                Generic.UpdataFileValueWhere("DiscountTicket", "Depose", couponRule.is_use == 0 ? "0" : "1", "int32", "DiscountTicketID", sReturnID, "string");
                            tempDataSet.Tables.Add(Common.CreateTickedIDTable(sReturnID));
                            return tempDataSet;
                        }

                        // Starts from the TokenCoil schema with an empty key and clears any rows,
                        // so only the table layout is kept; each extra column below is added only
                        // when that schema lacks it.
                        tempDataSet = TokenCoil.SelectByID("");
                        tempDataSet.Tables["TokenCoil"].Clear();
                        if (!tempDataSet.Tables["TokenCoil"].Columns.Contains("Type"))
                            tempDataSet.Tables["TokenCoil"].Columns.Add("Type", typeof(Int32));
                        if (!tempDataSet.Tables["TokenCoil"].Columns.Contains("CouponSource"))
                            tempDataSet.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(Int32));
                        // UpperLimit and PriceType are added only on the DiscountTicket path
                        // (coupon_type 20).
                        if (!isCoupon)
                        {
                            if (!tempDataSet.Tables["TokenCoil"].Columns.Contains("UpperLimit"))
                                tempDataSet.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(Decimal));
                            if (!tempDataSet.Tables["TokenCoil"].Columns.Contains("PriceType"))
                                tempDataSet.Tables["TokenCoil"].Columns.Add("PriceType", typeof(short));//会员折扣作用优惠形式:正价、特价都作用
                        }
                        string sTokenCoilUseID = ConvertService.ConvertToString(couponRule.coupon_id);
                        // Only the first rule in the reply is used; an empty coupon_rule_list
                        // throws here.
                        CouponRuleList CouponRule = tokenCoilData.Data.coupon_rule_list[0];
                        DataRow rowTop = tempDataSet.Tables["TokenCoil"].NewRow();
                        tempDataSet.Tables["TokenCoil"].Rows.Add(rowTop);
                        rowTop["CouponSource"] = (int)REQCouponSource.简智;
                        // Type is 1 on the TokenCoil path and 2 on the DiscountTicket path,
                        // matching the branch chosen from coupon_type.
                        rowTop["Type"] = isCoupon ? "1" : "2";
                        rowTop["Manual_ID"] = _TokenCoilId;
                        rowTop["LowerLimit"] = CouponRule.sale_amt; //代用券最低使用金额
                        // A regular coupon gets Discount 1, while a type 20 ticket takes disc_amt;
                        // Amount below takes disc_amt in both cases.
                        rowTop["Discount"] = isCoupon ? 1 : ConvertService.ConvertToDecimal(couponRule.disc_amt); //代用券面额/优惠券折扣
                        rowTop["Input_Date"] = ConvertService.ConvertToDateTime(couponRule.receive_date); //发券日期
                        // The row is created already posted, stamped with the current time and
                        // with the logged-in user as both operator and poster.
                        rowTop["PostedDate"] = DateTime.Now; //过账日期
                        rowTop["Posted"] = 1; //是否过账
                        rowTop["Depose"] = couponRule.is_use == 0 ? 0 : 1; //处理状态
                        rowTop["Operator"] = GlobalObject.UserID; //操作员
                        rowTop["PostUser"] = GlobalObject.UserID; //过账人
                        rowTop["TokenCoilType"] = System.DBNull.Value;// 数值类型
                        rowTop["SendCardCust"] = ConvertService.ConvertToString(CouponRule.site_no);
                        rowTop["Amount"] = ConvertService.ConvertToDecimal(couponRule.disc_amt); //代用券金额
                        rowTop["Remarks"] = couponRule.coupon_remark;//备注
                        rowTop["TokenCoilUseID"] = sTokenCoilUseID;//优惠券ID
                        rowTop["Vip"] = _VIP;
                        //获取开始时间
                        DateTime startDt = ConvertService.ConvertToDateTime(couponRule.start_date);
                        if (startDt == DateTime.MinValue || startDt == DateTime.MaxValue)
                            startDt = ConvertService.ConvertToDateTime(CouponRule.start_date);
                        //获取结束时间
                        DateTime endDt = ConvertService.ConvertToDateTime(couponRule.end_date);
                        if (endDt == DateTime.MinValue || endDt == DateTime.MaxValue)
                            endDt = ConvertService.ConvertToDateTime(CouponRule.end_date);
                        // With no end date anywhere, num_days counts from midnight of the start
                        // date: a start at 09:00 with num_days 7 gives midnight seven days later.
                        // Zero or negative num_days leaves the end date missing.
                        if ((endDt == DateTime.MinValue || endDt == DateTime.MaxValue) && ConvertService.ConvertToInt(couponRule.num_days) > 0)
                            endDt = startDt.Date.AddDays(ConvertService.ConvertToInt(couponRule.num_days));
                        // Adding one minute before truncating moves an end time of 23:59 to the
                        // next day's date, while an end time of 10:00 keeps its own date; an end
                        // date that is still missing stays at MinValue.
                        endDt = endDt.AddMinutes(1);
                        rowTop["TakeEffectDt"] = startDt.Date; //生效日期
                        rowTop["LapseDate"] = endDt.Date; //到期日期?
                        if (!isCoupon)
                        {
                            rowTop["UpperLimit"] = System.DBNull.Value; //代用券抵扣额上限
                            // PriceType comes from a per-customer channel option read with the
                            // trimmed CustomerID.
                            rowTop["PriceType"] = ConvertService.ConvertToInt(ChannelOptionsSet.GetCustomerOptionData(_CustomerID.Trim(), "Cust_ApiDownTicketPriceType")); //会员折扣作用优惠形式:正价、特价都作用
                        }

                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券显示范围#" + sComName + CouponRule.product_type);
                        //代用券显示范围          coupon_rule_detail
                        if (CouponRule.product_type == (int)GoodsType.整单排除 || CouponRule.product_type == (int)GoodsType.部分商品)
                        {
                            DataRow row;
                            DataTable tabConditon = new DataTable("GoodsConditionTable");
                            tabConditon.Columns.Add("GroupID", typeof(Int32));
                            tabConditon.Columns.Add("FieldName", typeof(String));
                            tabConditon.Columns.Add("Value", typeof(String));
                            tabConditon.Columns.Add("UseID", typeof(String));
                            if (CouponRule.product_type == (int)GoodsType.部分商品)
                            {//部分商品
                                foreach (string goodsid in CouponRule.product_list)
                                {
                                    if (!string.IsNullOrWhiteSpace(goodsid))
                                    {
                                        row = tabConditon.NewRow();
                                        tabConditon.Rows.Add(row);
                                        row["GroupID"] = (int)CouponType.单品;//单品
                                        row["FieldName"] = "Goods_No";
                                        row["UseID"] = sTokenCoilUseID;
                                        row["Value"] = goodsid;
                                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#goodsid：" + goodsid);

                                    }
                                }
                            }

                            tempDataSet.Tables.Add(tabConditon);
                        }
                        // Expects the SelectByID data set to contain TokenCoilCust; it is cleared,
                        // then gets one row per non-blank site in site_list only when scope_type
                        // is the partial-channel value, so for any other scope it stays empty.
                        tempDataSet.Tables["TokenCoilCust"].Clear();
                        //代用券使用范围 customer_coupon_rule_limit
                        if (CouponRule.scope_type == (int)REQCouponMScopeType.部分)//scope_type 部分渠道（0:全部渠道 30:部分渠道）
                        {
                            foreach (string goodsid in CouponRule.site_list)
                            {
                                if (!string.IsNullOrWhiteSpace(goodsid))
                                {
                                    DataRow row = tempDataSet.Tables["TokenCoilCust"].NewRow();
                                    tempDataSet.Tables["TokenCoilCust"].Rows.Add(row);
                                    row["Customer_ID"] = goodsid;
                                    row["TokenCoilUseID"] = sTokenCoilUseID;
                                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单渠道明细查询#Customer_ID：" + goodsid);
                                }
                            }
                        }
                    }
                }
            }
            // Logs the row count of the first table in the set, or 0 when the set has no tables,
            // as happens when no coupon was found.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + sComName + (tempDataSet.Tables.Count > 0 ? tempDataSet.Tables[0].Rows.Count.ToString() : "0"));
            return tempDataSet;

        }
        //核销检查
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            // Starts at Code 0, so an empty TokenCoilId counts as success and nothing is sent; a
            // negative code from the redemption call becomes -1, with its message and a trailing
            // semicolon appended.
            Result result = new Result() { Code = 0 };
            if (!String.IsNullOrWhiteSpace(_TokenCoilId))
            {
                Result crlt = CheckTokenCoilByTokenCoilId(_TokenCoilId);
                if (crlt.Code < 0)
                {
                    result.Code = -1;
                    result.Message += crlt.Message + ";";
                }
            }
            return result;
        }
    
        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            // Returns null, so callers must handle a null DataSet from this integration.
            return null;
        }
        Result ITokenCoilApi.RollBackCouponByApi()
        {

            // Any non-zero code from the cancel call is reported as -1 with its message; an empty
            // TokenCoilId returns Code 0 without a remote call.
            if (!String.IsNullOrWhiteSpace(_TokenCoilId))
            {
                Result result = new Result();
                Result crlt = RollBackCouponByTokenCoilId(_TokenCoilId);
                if (crlt.Code != 0)
                {
                    result.Code = -1;
                    result.Message += crlt.Message;
                }
                return result;
            }
            else
                return new Result() { Code = 0 };

        }
        #endregion

        #region IToTokenCoilApiExtend 接口扩展
        ResultDataSet ITokenCoilApiExtend.GetVipDataByApi()
        {
            // Defaults to failure (-1), so every path that does not reach a parsed reply reports
            // an error.
            ResultDataSet result = new ResultDataSet();
            result.Code = -1;
            result.Message = "获取会员积分异常";
            result.Result = null;
            if (!string.IsNullOrWhiteSpace(_VIP))
            {
                DataSet creditdata = new DataSet();
                DataTable creditSourceTable = new DataTable();
                creditSourceTable.Columns.Add("CustomerVip", typeof(string));
                creditSourceTable.Columns.Add("Integral", typeof(decimal));
                creditSourceTable.TableName = "CustomerVip";
                creditdata.Tables.Add(creditSourceTable);
                CustomerResultMsg crdt = null;
                // Points are fetched only when Args carries a non-blank MobileTel; without one,
                // crdt stays null and the default failure message with a null Result is returned.
                if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(_args["MobileTel"])))
                    crdt = GetCustomerData(_VIP, ConvertService.ConvertToString(_args["MobileTel"]).Trim());
                if (crdt != null && crdt.Data != null && crdt.code == 200 && crdt.desc == "操作成功")
                {
                    DataRow row = creditdata.Tables["CustomerVip"].NewRow();
                    creditdata.Tables["CustomerVip"].Rows.Add(row);
                    row["CustomerVip"] = _VIP;
                    row["Integral"] = ConvertService.ConvertToDecimal(crdt.Data.point_count); //会员积分

                    // Rewrites the remote success (200 with 操作成功) into the local convention of
                    // Code 0 with an empty message, so callers check for 0.
                    crdt.code = 0;
                    crdt.desc = string.Empty;
                }
                // A reply that parsed but failed passes its own code and description through,
                // together with the data set, whose CustomerVip table is then empty.
                if (crdt != null)
                {
                    result.Code = crdt.code;
                    result.Message = crdt.desc;
                    result.Result = creditdata;
                }
                // The count is 1 after a successful read and 0 otherwise.
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + sComName + (creditdata.Tables.Count > 0 ? creditdata.Tables[0].Rows.Count.ToString() : "0"));
            }
            else
            {
                result.Code = -1;
                result.Message = "会员编号为空";
            }
            return result;
        }
        #endregion

        #region public method
        //按优惠码获取  获取代用券
        public static CheckResultMsg GetTokenCoilByCheckId(string checkID, string sVipMobileTel)
        {
            // Queries the member's coupons at this store by phone and redemption code, asking only
            // for page 1 with up to 20 entries. Any exception (network, HTTP status or JSON) is
            // logged and yields null, which callers treat as no result.
            try
            {
                var parms = new Dictionary<string, object>()
                {
                    {"site_no",GlobalObject.ShopID},
                      {"telephone_no",sVipMobileTel},
                    {"coupon_no",checkID},
                    { "page_num",1},
                    { "page_size",20},
                };

                var jsonParam = Newtonsoft.Json.JsonConvert.SerializeObject(parms);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#核销码" + sComName + checkID);
                string methodName = "/api/v2/zjian.crm.customer.coupons.get";
                var jsonResult = CallApi(methodName, jsonParam);
                var resultEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<CheckResultMsg>(jsonResult);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#操作结束" + sComName);
                return resultEntity;
            }
            catch (Exception sqle)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#根据核销码获取优惠券/优惠码#报错:" + sqle.Message + "\r\n" + sqle.ToString());
            }
            return null;
        }


        //获取优惠券/优惠码活动详情
        public static TokenCoilDataResultMsg GetTokenCoilDataByCouponGroupId(int nCouponId)
        {
            // Fetches the rule for a single coupon id, sent as a one-element coupon_id_list; as in
            // the lookup above, failures are logged and return null.
            try
            {
                var parms = new Dictionary<string, object>() { };
                parms.Add("coupon_id_list", new int[] { nCouponId });
                parms.Add("page_num", 1);
                parms.Add("page_size", 20);
                var jsonParam = Newtonsoft.Json.JsonConvert.SerializeObject(parms);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券/码活动详情#代用券码" + sComName + nCouponId);
                string methodName = "/api/v2/zjian.crm.coupons.rule.get";
                var jsonResult = CallApi(methodName, jsonParam);
                var resultEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<TokenCoilDataResultMsg>(jsonResult);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券/码活动详情#操作结束" + sComName);
                return resultEntity;
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券/码活动详情#报错:" + ex.Message + "\r\n" + ex.ToString());
            }
            return null;
        }

        //核销
        public static Result CheckTokenCoilByTokenCoilId(string tokenCoilIdList)
        {
            // Redeems one or more codes passed as a comma-separated string at checkout. Order
            // lines and totals come from the shared Args, so Skulist, VipNo, BalancePrice,
            // DpAmount, CheckID and PaySerialNo must be set before the call.
            Result result = new Result() { Code = 0 };
            try
            {
                // Empty entries are dropped: "A,,B," yields the two codes A and B.
                List<string> idList = tokenCoilIdList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                List<coupon_list> ticketlist = new List<coupon_list>();

                foreach (string id in idList)
                {
                    coupon_list tic = new coupon_list();
                    tic.coupon_no = ConvertService.ConvertToString(id);
                    ticketlist.Add(tic); //优惠券/优惠码, 只创建优惠码
                }
                List<sku_list> skulist = new List<sku_list>();
                // Skulist must be a DataTable with Barcode, DiscountAmount and DpAmount columns;
                // each row becomes one sku entry with the barcode trimmed and upper-cased, e.g. "
                // ab12 " becomes "AB12".
                DataTable sku = (DataTable)_args["Skulist"];
                sku.AsEnumerable().Select(x => new sku_list
                {
                    sku_no = ConvertService.ConvertToString(x["Barcode"]).Trim().ToUpper(),
                    sale_amt = ConvertService.ConvertToDecimal(x["DiscountAmount"]),
                    sale_price = ConvertService.ConvertToDecimal(x["DpAmount"])
                }).ToList().ForEach(x => skulist.Add(x));
                if (_args == null || _args.Count == 0)
                {
                    result.Code = -1;
                    result.Message = "核销单参数异常";
                    GenericCommon.WriteTextLog("\r\n--------***核销单参数异常***--------#" + tokenCoilIdList + sComName);
                    return result;
                }
                //接口需要会员手机号获取优惠券,此处特殊处理：门店将优惠券填在会员编号处
                string sVipNo = ConvertService.ConvertToString(_args["VipNo"]).Trim();
                string sVipMobileTel = string.Empty;
                if (!string.IsNullOrWhiteSpace(sVipNo))
                    sVipMobileTel = ConvertService.ConvertToString(Generic.GetScaleData("CustomerVIP", "VIP", sVipNo, "MobileTel"));
                // sum_sale_amt comes from BalancePrice and sum_sale_price from DpAmount, mirroring
                // the per-line sale_amt and sale_price fields.
                var parms = new Dictionary<string, object>()
                {

                    {"telephone_no",sVipMobileTel},
                    {"sum_sale_amt",ConvertService.ConvertToDecimal(_args["BalancePrice"])},
                    {"sum_sale_price",ConvertService.ConvertToDecimal(_args["DpAmount"])},
                    {"site_no",GlobalObject.ShopID},
                    {"trade_no",ConvertService.ConvertToString(_args["CheckID"])},
                    {"pay_serial_no",ConvertService.ConvertToString(_args["PaySerialNo"])},
                    {"sku_list",skulist},
                    {"coupon_list",ticketlist},//优惠券/优惠码, 只创建优惠码
                };
                var jsonParam = JsonConvert.SerializeObject(parms);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#代用券编号" + sComName + tokenCoilIdList);
                string methodName = "/api/v2/zjian.crm.customer.coupons.use"; //接口地址
                string jsonResult = CallApi(methodName, jsonParam);
                // The reply is parsed loosely as a JObject rather than a typed class, since only
                // code and desc are read.
                var entity = (JsonConvert.DeserializeObject(jsonResult) as Newtonsoft.Json.Linq.JObject);
                // Success needs code 200 and the exact description together; otherwise Code -1 is
                // returned with the remote description, or with a fixed message when nothing was
                // parsed.
                if (!((entity != null && ConvertService.ConvertToInt(entity["code"]) == 200) && ConvertService.ConvertToString(entity["desc"]) == "操作成功"))
                {
                    result.Code = -1;
                    result.Message = entity == null ? "核销接口未返回信息" : ConvertService.ConvertToString(entity["desc"]);
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券异常#" + tokenCoilIdList + sComName);
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#对代用券进行核销操作#操作结束" + sComName);
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions, including a missing Args entry or an HTTP error status raised by
                // GetResponse, become Code -1 with the full exception text.
                result.Code = -1;
                result.Message = ex.Message + "\r\n" + ex.ToString();
                return result;
            }
        }

        //会员信息
        public static CustomerResultMsg GetCustomerData(string sVipNo, string sVipMobileTel)
        {
            // Reads member points by the trimmed phone alone. Unlike the coupon helpers, a failure
            // returns a CustomerResultMsg with code -1 and the exception text rather than null, so
            // callers always get a non-null reply.
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取客户信息#" + sComName + "#sVipMobileTel#" + sVipMobileTel);

                var parms = new Dictionary<string, object>() {{"telephone_no", ConvertService.ConvertToString(sVipMobileTel).Trim()}};
                var jsonParam = JsonConvert.SerializeObject(parms);

                string methodName = "/api/v2/zjian.crm.customer.points.post";
                var jsonResult = CallApi(methodName, jsonParam);
                var resultEntity = JsonConvert.DeserializeObject<CustomerResultMsg>(jsonResult);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取客户信息#操作结束");
                return resultEntity;
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取客户信息#报错:" + ex.Message);
                CustomerResultMsg customerResult = new CustomerResultMsg();
                customerResult.code = -1;
                customerResult.desc = "调用简智过程GetCustomerData内部异常:" + ex.Message;
                customerResult.Data = null;
                return customerResult;
            }
        }

        /// <summary>
        /// Treats the text as milliseconds since the Unix epoch converted to local time: appending
        /// four zeros multiplies by 10,000 to give ticks, so "1500" becomes 15,000,000 ticks, which
        /// is 1.5 seconds past the epoch. Non-numeric text throws FormatException.
        /// </summary>
        private DateTime ConvertStringToDateTime(string timeStamp)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dtStart.Add(toNow);
        }
        //还原订单
        static Result RollBackCouponByTokenCoilId(string tokenCoilId)
        {
            // Cancels a redemption. It takes the member number from the local TokenCoil record
            // with this Manual_ID, or else from the DiscountTicket record, maps it to a phone,
            // confirms the code with a coupon lookup, and then sends the cancel request; Args must
            // be non-empty and contain CheckID.
            Result result = new Result() { Code = 0 };
            try
            {
                CheckResultMsg cond = null;
                string sVipMobileTel = string.Empty, sVipNo = string.Empty;

                sVipNo = ConvertService.ConvertToString(Generic.GetScaleData("TokenCoil", "Manual_ID", tokenCoilId, "Vip"));
                if (string.IsNullOrWhiteSpace(sVipNo))
                    sVipNo = ConvertService.ConvertToString(Generic.GetScaleData("DiscountTicket", "Manual_ID", tokenCoilId, "Vip"));

                //接口需要会员手机号获取优惠券,此处特殊处理：门店将优惠券填在会员编号处
                if (!string.IsNullOrWhiteSpace(sVipNo))
                    sVipMobileTel = ConvertService.ConvertToString(Generic.GetScaleData("CustomerVIP", "VIP", sVipNo, "MobileTel"));

                // The cancel is attempted only after this lookup succeeds; a missing phone, empty
                // Args or a failed lookup all end in the error branch below, which carries the
                // lookup's description.
                if (_args != null && _args.Count > 0 && !string.IsNullOrWhiteSpace(sVipMobileTel))
                    cond = GetTokenCoilByCheckId(tokenCoilId, sVipMobileTel);
                if (cond != null && cond.Data != null && cond.code == 200 && cond.desc == "操作成功")
                {
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#代用券编号" + sComName + tokenCoilId);
                    List<string> idList = tokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    List<coupon_list> ticketlist = new List<coupon_list>();

                    foreach (string id in idList)
                    {
                        coupon_list tic = new coupon_list();
                        tic.coupon_no = ConvertService.ConvertToString(id);
                        ticketlist.Add(tic); //优惠券/优惠码, 只创建优惠码
                    }
                    // pay_serial_no is a fresh GUID written as 32 hex digits without hyphens, so
                    // each cancel attempt carries a new serial.
                    var parms = new Dictionary<string, object>()
                    {
                        {"telephone_no",sVipMobileTel},
                        {"trade_no",ConvertService.ConvertToString(_args["CheckID"])},
                        {"site_no",ConvertService.ConvertToString(GlobalObject.ShopID)},
                        {"coupon_list",ticketlist},
                        { "pay_serial_no",ConvertService.ConvertToString(System.Guid.NewGuid().ToString().Replace("-",""))},
                    };

                    var jsonParam = Newtonsoft.Json.JsonConvert.SerializeObject(parms);
                    string methodName = "/api/v2/zjian.crm.customer.coupon.cancel";
                    var jsonResult = CallApi(methodName, jsonParam);
                    var entity = (JsonConvert.DeserializeObject(jsonResult) as Newtonsoft.Json.Linq.JObject);
                    if (entity != null && (ConvertService.ConvertToInt(entity["code"]) == 200 || ConvertService.ConvertToString(entity["desc"]) == "操作成功"))
                    {
                        result.Code = 0;
                        result.Message = "还原优惠券成功";
                    }
                    else
                    {
                        result.Code = -1;
                        // The remote description is trimmed before it is returned to the caller.
                        result.Message = entity == null ? "还原优惠券接口未返回信息" : ConvertService.ConvertToString(entity["desc"]).Trim();
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券异常#" + tokenCoilId + sComName);
                    }
                }
                else
                {
                    result.Code = -1;
                    result.Message = "根据核销码获取优惠券/优惠码接口异常#" + tokenCoilId + "#" + (cond == null ? "接口未返回信息" : cond.desc);
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券异常#" + tokenCoilId + sComName);
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券#操作结束" + sComName);
                return result;
            }
            catch (Exception ex)
            {
                result.Code = -1;
                // The message is prefixed with the code, so a caller that cancels several codes
                // can tell which one failed.
                result.Message = tokenCoilId + ":还原优惠券异常;" + ex.Message;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#还原优惠券异常#" + ex.Message + "\r\n" + ex.ToString());
                return result;
            }
        }
        #endregion

        #region HttpClientsposs
        /// <summary>
        /// All integration state is static: the interface setters write these fields and the static
        /// helpers read them, so two instances used at the same time share one set of values.
        /// </summary>
        static string _TokenCoilId = "";
        static string _CustomerID = "";
        static string _VIP = "";
        static string strToken = "";
        static Dictionary<string, object> _args = null;
        static WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// The credentials are read once from the options service, when the type is first used;
        /// options changed later do not reach values already loaded.
        /// </summary>
        static string clientId = _WsRegentGeneric.GetOptions("ZJianClientId");
        static string clientcode = _WsRegentGeneric.GetOptions("ZJianClientCode");
        static string cBrandId = _WsRegentGeneric.GetOptions("ZJianCBrandId");
        static string accessToken = _WsRegentGeneric.GetOptions("ZJianAccessToken");
        static string secret = _WsRegentGeneric.GetOptions("ZJianSecret");
        /// <summary>
        /// Every method path passed to CallApi is appended to this base address.
        /// </summary>
        static string BaseUrl = "https://crm-gateway.example";
        /// <summary>
        /// Appended to log lines to tag them with this integration.
        /// </summary>
        static string sComName = "简智";
        #region 接口返回类
        /// <summary>
        /// Newtonsoft matches JSON keys to property names without regard to case when
        /// deserialising, so Desc here still reads the desc key.
        /// </summary>
        public class TokenCoilDataResultMsg
        {
            public int code { get; set; }

            public string Desc { get; set; }
            public TokenCoilData Data { get; set; }
        }

        public class TokenCoilData
        {
            public List<CouponRuleList> coupon_rule_list { get; set; }
        }

        /// <summary>
        /// Redemption line item: sku_no comes from Barcode, sale_amt from DiscountAmount and
        /// sale_price from DpAmount; the property names are the JSON keys sent.
        /// </summary>
        public class sku_list
        {
            public string sku_no { get; set; }
            public decimal sale_amt { get; set; }
            public decimal sale_price { get; set; }
        }
        /// <summary>
        /// Serialised as an object with a single coupon_no key, one per comma-separated code.
        /// </summary>
        public class coupon_list
        {
            public string coupon_no { get; set; }
        }

        /// <summary>
        /// Rule fields read by the mapping: sale_amt as the minimum spend, start_date and end_date
        /// as fallbacks, site_no as the issuing site, product_type with product_list, and
        /// scope_type with site_list.
        /// </summary>
        public class CouponRuleList
        {

            public int coupon_id { get; set; }
            public string coupon_name { get; set; }
            public int coupon_type { get; set; }

            public string coupon_remark { get; set; }
            public string coupon_use_rule { get; set; }
            public string coupon_source { get; set; }
            public int date_type { get; set; }
            public string start_date { get; set; }

            public string end_date { get; set; }
            public int number_days { get; set; }
            public int scope_type { get; set; }
            public string site_no { get; set; }
            public int product_type { get; set; }

            public string product_no { get; set; }
            public string product_cate_no { get; set; }
            public string settle_type { get; set; }
            public double disc_bili { get; set; }
            public double coupon_amt { get; set; }

            public double sale_amt { get; set; }
            public List<string> product_list { get; set; }
            public List<string> category_list { get; set; }
            public List<string> site_list { get; set; }
            public List<string> managementarea_list { get; set; }

            public List<string> sku_no_list { get; set; }

        }
        public class TokenCoilCheckMsg
        {
            public int code { get; set; }

            public bool desc { get; set; }

            public TokenCoilCheck Data { get; set; }
        }

        public class TokenCoilCheck
        {
            public int disc_type { get; set; }
            public int all_disc_amt { get; set; }

        }

        /// <summary>
        /// Reply of the coupon lookup; callers check that Data is not null before they read
        /// customer_coupon_list.
        /// </summary>
        public class CheckResultMsg
        {
            public int code { get; set; }
            public string desc { get; set; }

            public CheckResultData Data { get; set; }
        }

        public class CheckResultData
        {
            public List<customer_coupon_list> customer_coupon_list { get; set; }
        }
        /// <summary>
        /// One coupon held by the member: coupon_id keys the rule query, coupon_type 20 selects the
        /// DiscountTicket path, is_use 0 maps to Depose 0, and its dates take priority over the
        /// rule's.
        /// </summary>
        public class customer_coupon_list
        {
            public int coupon_id { get; set; }
            public string coupon_no { get; set; }
            public string start_date { get; set; }
            public string end_date { get; set; }
            /// <summary>
            /// Used only when no end date is available and the value is above 0.
            /// </summary>
            public int? num_days { get; set; }
            public int status { get; set; }
            public decimal? consume_amt { get; set; }
            /// <summary>
            /// Nullable, so a JSON null is accepted; ConvertToDecimal turns it into the row's
            /// Discount and Amount.
            /// </summary>
            public decimal? disc_amt { get; set; }
            public decimal? coupon_amt { get; set; }
            public int coupon_type { get; set; }

            public string use_date { get; set; }
            public int is_use { get; set; }

            public string coupon_name { get; set; }

            public string coupon_use_rule { get; set; }
            public string coupon_remark { get; set; }
            public int is_superposition { get; set; }
            public int source_type { get; set; }
            public string receive_date { get; set; }
        }

        public class RollBackCouponResultMsg
        {
            public string customer_no { get; set; }

            public string telephone_no { get; set; }

            public string trade_no { get; set; }

            public string site_no { get; set; }

            public string pos_no { get; set; }

            public string cashier_no { get; set; }

            public CouponList coupon_list { get; set; }

            public string pay_serial_no { get; set; }


        }

        public class CouponList
        {
            public long coupon_no { get; set; }
        }

        /// <summary>
        /// Reply of the points query; point_count becomes the Integral column.
        /// </summary>
        public class CustomerResultMsg
        {
            public int code { get; set; }
            public string desc { get; set; }

            public CustomerDetail Data { get; set; }

        }

        public class CustomerDetail
        {
            public long customer_id { get; set; }

            public string customer_no { get; set; }

            public string customer_name { get; set; }

            public decimal point_count { get; set; }

        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 接口签名认证处理
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        private static string CallApi(string methodName, string json)
        {

            // Round-trips the body through a dictionary so that the exact text that is signed is
            // also the text that is posted; a body that parses to null, such as the literal null,
            // is replaced by {}.
            var request = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
            if (request == null)
            {
                json = "{}";
            }
            else
            {
                json = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            }

            // The same timestamp string goes into both the signature and the timestamp header.
            var timestamp = Common.ToTimeStamp(System.DateTime.Now, true).ToString();
            var sign = GetSign(timestamp, json);
            // The credentials travel as custom HTTP headers, not in the body.
            var dicHeaders = new Dictionary<string, string>
            {
                { "clientId", clientId },
                { "clientcode", clientcode },
                { "cBrandId", cBrandId },
                { "accessToken", accessToken },
                { "timestamp", timestamp },
                { "sign", sign },
            };

            return PostResponse(BaseUrl + methodName, json, dicHeaders);
        }

        private static string GetSign(string timestamp, string requestJson)
        {
            // Joins a fixed prefix, the four credentials, the timestamp and the JSON in this exact
            // order; the order and spelling of this string determine the signature, so any change
            // alters every sign value.
            string joinedParams = "https://crm.zjian.net/auth?clientId=" + clientId + "&clientCode=" + clientcode + "&cBrandId=" + cBrandId + "&accessToken=" + accessToken + "&timestamp=" + timestamp + "&jsonParams=" + requestJson;
            return HmacMD5(joinedParams, secret);
        }

        /// <summary>
        ///签名加密4：Encoding.Default不用Encoding.UTF8
        /// </summary>
        /// <param name="source"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string HmacMD5(string source, string key)
        {
            //创建密钥
            System.Security.Cryptography.HMACMD5 hmacmd5 = new System.Security.Cryptography.HMACMD5(Encoding.Default.GetBytes(key));
            //计算源数据的HMACMD5哈希值
            byte[] hashResult = hmacmd5.ComputeHash(Encoding.Default.GetBytes(source));
            //实例化StringBuilder类的对象
            StringBuilder sb = new StringBuilder();
            //循环遍历数组，将每个元素转换换十六进制字符串
            for (int i = 0; i < hashResult.Length; i++)
            {
                // Each of the 16 MD5 hash bytes becomes two uppercase hex digits, e.g. 10 becomes
                // "0A", giving a 32-character signature; for ASCII-only text the default-encoding
                // bytes equal the UTF-8 bytes.
                sb.Append(hashResult[i].ToString("X2"));
            }
            //释放密钥资源
            hmacmd5.Clear();
            //返回已转换的十六进制字符串
            return sb.ToString();
        }

        /// <summary>
        /// 模拟Http POST请求获取数据
        /// </summary>
        /// <param name="url">Url</param>
        /// <param name="jsonParam">Json数据</param>
        /// <returns>JSON字符串</returns>
        public static string PostResponse(string url, string jsonParam, Dictionary<string, string> dicHeaders = null)
        {
            // These ServicePointManager settings are process-wide and reapplied on every call, so
            // they affect every other HTTP connection in the application: TLS 1.1 or 1.2 only,
            // certificate revocation checks, up to 1000 connections per host, and no Expect:
            // 100-continue handshake before the body.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ServicePointManager.CheckCertificateRevocationList = true;
            ServicePointManager.DefaultConnectionLimit = 1000;
            ServicePointManager.Expect100Continue = false;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";

            byte[] payload;
            //将Json字符串转化为字节  
            payload = System.Text.Encoding.UTF8.GetBytes(jsonParam);
            //设置请求的ContentLength   
            int len = payload.Length;
            // ContentLength is the UTF-8 byte count, not the character count: each Chinese
            // character adds three bytes, so a body of 10 such characters is 30 bytes.
            request.ContentLength = len;
            if (dicHeaders != null)
            {
                foreach (var h in dicHeaders)
                {
                    request.Headers.Add(h.Key, h.Value);
                }
            }
            //发送请求，获得请求流 

            using (Stream writer = request.GetRequestStream())//
            {
                // The whole body must be written before GetResponse sends the request, and it must
                // equal ContentLength.
                writer.Write(payload, 0, len);
                writer.Close();
            }

            string postContent;
            // GetResponse throws WebException for non-success status codes, so HTTP errors reach
            // the callers' catch blocks instead of returning text.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream s = response.GetResponseStream())
            using (StreamReader sRead = new StreamReader(s, System.Text.Encoding.GetEncoding("utf-8")))
            {
                postContent = sRead.ReadToEnd();
                sRead.Close();
                s.Close();
            }
            // Logs the full request and reply, including the phone numbers carried in the JSON.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#接口：" + url + "#请求：" + jsonParam + "#返回：" + postContent);
            return postContent;
        }
        #endregion
        #endregion

    }
}
