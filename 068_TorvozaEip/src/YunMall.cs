/*
 * Turns coupon codes from the Yun Mall open gateway into local coupon records, and writes coupons
 * off on that gateway. TokenCoilApiFactory.GetTokenCoilApi("YunMall") creates it by reflection.
 * Because it does not implement ITokenCoilApiExtend, GetTokenCoilVipDataApi yields null for this
 * name. The download and write-off paths first call GetCustomerInfo to fill the static AppKey,
 * AppSecret and SaaId. They then build request JSON and pass it to CallApi, which signs it and
 * posts it through PostResponse. Callers set TokenCoilId (and CustomerID for discount coupons)
 * through the interface before calling a method, since the members are explicit interface
 * implementations.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using RestSharp;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

using Regent.Generic;


namespace Torvoza.Eip
{
    /// <summary>
    /// 云市场代金券API
    /// </summary>
    public class YunMall : ITokenCoilApi
    {
        /// <summary>
        /// Production gateway; CallApi uses the debug gateway below instead when the IsDebugYunMall
        /// app setting converts to true.
        /// </summary>
        private static readonly string BaseUrl = "https://openapi.ym.qq.com/gateway";         //域名环境
        /// <summary>
        /// 调试域名环境
        /// </summary>
        private static readonly string DebugBaseUrl = "https://openapi.qa.ym.qq.com/gateway";

        /// <summary>
        /// 在“经营工具 - API应用 - 个人应用管理”里手动创建应用后，可以获取到 AppKey。
        /// AppKEY 是应用身份标识，您需要将 AppKey 通过填写到请求参数 sropAppKey 中作为您的身份信息。
        /// </summary>
        private static string AppKey = "";

        /// <summary>
        /// 在“经营工具 - API应用 - 个人应用管理”里手动创建应用后，可以获取到 AppSecret。
        /// </summary>
        private static string AppSecret = "";
        /// <summary>
        /// AppKey, AppSecret and SaaId are static, so every instance shares them. Each run of
        /// GetCustomerInfo overwrites them, but only when an authorization row is found; otherwise
        /// they keep their earlier values, empty at start. SaaId is spliced into request JSON
        /// without quotes.
        /// </summary>
        private static string SaaId = "";

        private static Regent.Generic.WebServiceRegentGeneric _WsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

        /// <summary>
        /// For GetTokenCoilByApi this holds one coupon code; for CheckTokenCoilByApi it holds a
        /// comma-separated list of codes.
        /// </summary>
        private string _TokenCoilId = "";
        /// <summary>
        /// 代金券编号
        /// </summary>
        string ITokenCoilApi.TokenCoilId { get { return _TokenCoilId; } set { _TokenCoilId = value; } }

        /// <summary>
        /// Read only for discount coupons, as the customer key for the price-type option lookup; it
        /// is trimmed there, so it must not be null.
        /// </summary>
        private string _CustomerID = "";
        /// <summary>
        /// 客户ID
        /// </summary>
        string ITokenCoilApi.CustomerID { get { return _CustomerID; } set { _CustomerID = value; } }

        private string _VIP = "";
        /// <summary>
        /// 会员号
        /// </summary>
        string ITokenCoilApi.VIP { get { return _VIP; } set { _VIP = value; } }

        private int _Type = 1;
        /// <summary>
        /// //1：使用代金券；2：使用折扣券
        /// </summary>
        int ITokenCoilApi.Type { get { return _Type; } set { _Type = value; } }

        private Dictionary<string, object> _args = null;
        /// <summary>
        /// 自定义扩展接口参数
        /// </summary>
        Dictionary<string, object> ITokenCoilApi.Args { get { return _args; } set { _args = value; } }

        /// <summary>
        /// 获取代用券信息
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            // Early exits for missing shop authorization, a failed response or an unsupported
            // coupon type return this DataSet with no tables. Later exits for a missing member or
            // unusable goods rules return null instead.
            System.Data.DataSet dsResult = new DataSet();

            try
            {
                //获取客户授权信息
                GetCustomerInfo();

                // GetCustomerInfo leaves SaaId unchanged when no authorization row exists, so a
                // blank value here means no shop was ever authorized in this process.
                if (string.IsNullOrWhiteSpace(SaaId))
                {
                    Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#未获取到店铺授权信息");
                    return dsResult;
                }

                // The request body is built by concatenation. SaaId goes in unquoted and the
                // coupon code goes in quoted, so the code must not contain a double quote for the
                // JSON to parse.
                string strJson = CallApi("promotionapi/v1/promotion/coupon/couponOpenApi/getCouponDetail", "{\"saasId\":" + SaaId + ",\"couponCode\":\"" + this._TokenCoilId + "\"}");
                JObject json = JsonConvert.DeserializeObject(strJson) as JObject;


                // A response counts only when "data" is present and "code" equals "success" after
                // trimming and ignoring case.
                if (json == null || json["data"] == null || ConvertService.ConvertToString(json["code"]).Trim().ToLower() != "success")
                {
                    Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (dsResult.Tables.Count > 0 ? dsResult.Tables[0].Rows.Count.ToString() : "0"));
                    return dsResult;
                }

                var data = json["data"];
                //优惠券code
                string couponCode = ConvertService.ConvertToString(data["code"]);

                // Indexing a missing "activityInfo" throws a NullReferenceException. The catch
                // below logs it and returns the DataSet as built so far.
                string activityId = ConvertService.ConvertToString(data["activityInfo"]["id"]); //活动ID

                //数据初始化
                if (!new string[] { "MJ_COUPON", "ZK_COUPON" }.Contains(ConvertService.ConvertToString(data["activityInfo"]["couponType"]).ToUpper()))
                {
                    // Only MJ_COUPON and ZK_COUPON pass the check above; any other type, for
                    // example CF_COUPON, is logged and skipped.
                    Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#" + couponCode + "#券类型错误，不下载");
                    return dsResult;
                }

                // tokenType is 0 for MJ_COUPON and 1 for ZK_COUPON. It selects the TokenCoil or
                // DiscountTicket tables below and becomes the 1-or-2 Type column.
                int tokenType = ConvertService.ConvertToString(data["activityInfo"]["couponType"]).Trim().ToUpper() == "MJ_COUPON" ? 0 : 1;

                string tokenCoilID;
                // A coupon stored earlier is not rebuilt. Only its Depose flag is refreshed: 0
                // when the remote status is INITIAL, 1 otherwise. The result is then just the
                // table that CreateTickedIDTable builds from the local ID.
                if (Common.IsExistsCouponData(tokenType, couponCode, out tokenCoilID))
                {
                    //获取的优惠券已存在，可能是券状态有变化，检查券状态是否变化
                    if (tokenType == 0)
                    {
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("TokenCoil",
                                  "Depose",
                                  (ConvertService.ConvertToString(data["status"]).Trim().ToUpper() == "INITIAL" ? "0" : "1"), "int32",
                                  "TokenCoilID",
                                  tokenCoilID, "string"
                                  );

                    }
                    else
                    {
                        Torvoza.Fgs.Agent.Generic.UpdataFileValueWhere("DiscountTicket",
                                  "Depose",
                   (ConvertService.ConvertToString(data["status"]).Trim().ToUpper() == "INITIAL" ? "0" : "1"), "int32",
                                  "DiscountTicketID",
                                  tokenCoilID, "string"
                                  );
                    }

                    dsResult.Tables.Add(Common.CreateTickedIDTable(tokenCoilID));
                    return dsResult;
                }


                // The TokenCoil schema is fetched with an empty ID and then cleared, so the result
                // has the TokenCoil table's columns and no rows. Discount coupons also go into
                // this TokenCoil table, told apart by Type = 2.
                dsResult = Fgs.Agent.TokenCoil.SelectByID("");
                dsResult.Clear();

                // Columns missing from the fetched schema are added before any row is filled;
                // writing to an absent column would throw.
                if (!dsResult.Tables["TokenCoil"].Columns.Contains("Type")) dsResult.Tables["TokenCoil"].Columns.Add("Type", typeof(Int32)); //表示:1代金券；2：折扣券
                if (!dsResult.Tables["TokenCoil"].Columns.Contains("MobileTel")) dsResult.Tables["TokenCoil"].Columns.Add("MobileTel", typeof(string)); //手机号码
                if (!dsResult.Tables["TokenCoil"].Columns.Contains("CouponSource")) dsResult.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(Int32)); //券来源:
                // UpperLimit and PriceType exist only for discount coupons, matching the tokenType
                // == 1 branch that fills them below.
                if (tokenType == 1)
                {
                    if (!dsResult.Tables["TokenCoil"].Columns.Contains("UpperLimit")) dsResult.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));  //折扣限制额
                    if (!dsResult.Tables["TokenCoil"].Columns.Contains("PriceType")) dsResult.Tables["TokenCoil"].Columns.Add("PriceType", typeof(short)); //折扣券使用商品价格 0：默认状态；1：吊牌价；2：售价；
                }


                // The row joins the table before its fields are set; a later early return of null
                // discards it with the DataSet.
                DataRow dr = dsResult.Tables["TokenCoil"].NewRow();
                dsResult.Tables["TokenCoil"].Rows.Add(dr);
                dr["CouponSource"] = 6;//表示:1：CRM发送；2：ES操作员发送；3销售网络发送；4：掌上e店发送 ;5：EIP掌上e店发送;6云市场发送
                dr["Type"] = tokenType + 1;  //表示:1代金券；2：折扣券  
                dr["Manual_ID"] = couponCode;       //手工编号==云市场二维码    
                // The threshold is divided by 100, so a usageThreshold of 5000 becomes a
                // LowerLimit of 50.
                dr["LowerLimit"] = ConvertService.ConvertToInt(data["activityInfo"]["usageThreshold"]) == 0 ? 0 : ConvertService.ConvertToInt(data["activityInfo"]["usageThreshold"]) / 100.0; //使用下限
                // Voucher coupons store a fixed Discount of 1. Discount coupons divide the remote
                // discount by 100, so 85 becomes 0.85.
                dr["Discount"] = tokenType == 0 ? 1 : ConvertService.ConvertToInt(data["activityInfo"]["discount"]) / 100.0;    //代用券面额
                dr["Input_Date"] = DateTime.Now;
                dr["PostedDate"] = DateTime.Now;
                dr["Posted"] = 1;
                dr["IsOverlay"] = 0;    //覆盖金额
                // The remote status maps only to 0 for INITIAL and 1 for anything else; value 3
                // from the comment is never written here.
                dr["Depose"] = ConvertService.ConvertToString(data["status"]).Trim().ToUpper() == "INITIAL" ? 0 : 1; //作废后，置为1,此字段含义已改为代金券状态：0-可用 1-已作废 3-已用;
                dr["Operator"] = GlobalObject.UserID;
                dr["PostUser"] = GlobalObject.UserID;
                dr["TokenCoilType"] = ConvertService.ConvertToString(data["activityInfo"]["couponType"]).ToUpper(); //优惠券类型: MJ_COUPON-满减券(代金券)  ZK_COUPON-折扣券; CF_COUPON-菜篮子优惠券
                dr["SendCardCust"] = SaaId;    //保存saasid
                // Amount uses the same remote discount / 100, so for a voucher a discount of 2000
                // gives an Amount of 20.
                dr["Amount"] = (ConvertService.ConvertToInt(data["activityInfo"]["discount"]) == 0) ? 0 : ConvertService.ConvertToInt(data["activityInfo"]["discount"]) / 100.0; //代用券面额
                dr["Remarks"] = ConvertService.ConvertToString(data["activityInfo"]["name"]).Trim()
                    + ";" + ConvertService.ConvertToString(data["activityInfo"]["notice"]).Trim();  //备注
                // The activity ID is stored here and also keys the goods-condition lookup and the
                // UseID of each goods condition row below.
                dr["TokenCoilUseID"] = activityId;

                // Common.ToDateTime converts both ends of the validity period, and only the date
                // part is kept for each.
                dr["TakeEffectDt"] = Common.ToDateTime(ConvertService.ConvertToInt64(data["validityPeriod"]["validBeginTime"]), true).Date;//有效期起始时间 2020-04-20 10:10:10
                // Adding one minute before taking the date moves an end time of 23:59 to the
                // following day. An end time of 10:10 keeps its own date.
                dr["LapseDate"] = Common.ToDateTime(ConvertService.ConvertToInt64(data["validityPeriod"]["validEndTime"]), true).AddMinutes(1).Date;    //有效期截止时间 2020-04-20 10:10:10

                if (tokenType == 1)
                {
                    // The cap is divided by 100 like the other amounts, so a maxDiscount of 3000
                    // gives an UpperLimit of 30.
                    dr["UpperLimit"] = ConvertService.ConvertToInt(data["activityInfo"]["maxDiscount"]) == 0 ? 0 : ConvertService.ConvertToInt(data["activityInfo"]["maxDiscount"]) / 100.0;
                    // The price type comes from the customer option Cust_ApiDownTicketPriceType,
                    // looked up by this instance's trimmed CustomerID.
                    dr["PriceType"] = ConvertService.ConvertToInt(Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(this._CustomerID.Trim(), "Cust_ApiDownTicketPriceType"));
                }

                //获取会员信息
                System.Data.DataTable dtVip = Torvoza.Fgs.Agent.Generic.GetDataTable("CustomerVip", "YunMallUID", ConvertService.ConvertToString(data["uid"]).Trim()); //查询是否存在此会员
                // The coupon is kept only if a CustomerVip row has a YunMallUID equal to the
                // coupon's uid. The first matching row supplies the VIP and MobileTel; with no
                // match the method returns null.
                if (dtVip != null && dtVip.Rows.Count > 0)
                {
                    dr["Vip"] = dtVip.Rows[0]["VIP"];  //会员号
                    dr["MobileTel"] = dtVip.Rows[0]["MobileTel"];  //手机号;
                }
                else
                {
                    Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#" + couponCode + "#未获取到对应会员信息，不下载");
                    return null;
                }

                //优惠券使用范围
                string goodsRangeType = ConvertService.ConvertToString(data["activityInfo"]["goodsApplicability"]["goodsRangeType"]).Trim().ToUpper();//商品范围：ALL-全部商品；INCLUSIVE-部分商品
                // ALL needs no goods conditions and skips to the end. INCLUSIVE needs the SPU list
                // handled below. Any other value returns null.
                if (!new string[] { "ALL", "INCLUSIVE" }.Contains(goodsRangeType))
                {
                    Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#" + couponCode + "#适用商品规则错误，不下载");
                    return null;
                }
                //部分商品条件
                if (goodsRangeType == "INCLUSIVE")
                {
                    // goodsRange is JSON array text of SPU IDs. It is parsed into goodsList and
                    // also spliced unchanged into the spuIdList field of the search requests.
                    string goodsRange = ConvertService.ConvertToString(data["activityInfo"]["goodsApplicability"]["goodsRange"]).Trim();
                    if (string.IsNullOrWhiteSpace(goodsRange))
                    {
                        Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#" + couponCode + "#部分商品错误，不下载");
                        return null;
                    }

                    List<string> goodsList = JsonConvert.DeserializeObject<List<string>>(goodsRange);

                    // Existing goods conditions are looked up by activity ID in the voucher or
                    // discount condition table, chosen by tokenType.
                    DataTable dtTokenCoilDiscountTicketGoods = null;
                    if (tokenType == 0)
                    {
                        dtTokenCoilDiscountTicketGoods = Generic.GetDataTable("TokenCoilGoodsCondition", "TokenCoilUseID", activityId);
                    }
                    else
                    {
                        dtTokenCoilDiscountTicketGoods = Generic.GetDataTable("DiscountTicketGoodsCondition", "DiscountTicketUseID", activityId);
                    }
                    bool bool_down = true;
                    if (dtTokenCoilDiscountTicketGoods != null && dtTokenCoilDiscountTicketGoods.Rows.Count > 0)
                    {
                        // This compares only counts: the stored rows hold Goods_No values while
                        // goodsList holds SPU IDs. For example, 3 stored rows and 3 SPU IDs skip
                        // the download even if the IDs changed.
                        if (dtTokenCoilDiscountTicketGoods.Rows.Count == goodsList.Count)
                        {
                            //匹配商品数量如果一样,则认为无商品变更存在,不需要重新下载商品
                            bool_down = false;
                        }
                    }

                    // Rebuilds the goods conditions by mapping SPU IDs to SKU outer IDs, those to
                    // barcodes, and those to distinct Goods_No values.
                    if (bool_down)
                    {
                        #region 匹配SAAS款号

                        // Each GoodsConditionTable row is one condition: GroupID 1, FieldName
                        // "Goods_No", the goods number as Value, and the activity ID as UseID.
                        DataRow drGoods;
                        DataTable dtGoods = new DataTable("GoodsConditionTable"); //适用商品
                        dtGoods.Columns.Add("GroupID", typeof(int));
                        dtGoods.Columns.Add("FieldName", typeof(string));
                        dtGoods.Columns.Add("Value", typeof(string));
                        dtGoods.Columns.Add("UseID", typeof(string));


                        #region 匹配SAAS商品款号
                        // Stays 1 if the count request below fails, so the loop still tries one
                        // full page.
                        int totalPageNum = 1;//查询商品总记录页数
                        //每页查询数量
                        int pageSize = 100;
                        // This first search asks for one item per page only to read totalCount.
                        strJson = CallApi("goodsOpenApi/v1/spu/search", "{\"saasId\":" + SaaId + ",\"parameter\":{\"saasId\":" + SaaId + ",\"pageNum\":1,\"pageSize\":1,\"spuIdList\":" + goodsRange + "}}");

                        JObject jsonSpu = JsonConvert.DeserializeObject(strJson) as JObject;
                        if (jsonSpu != null && jsonSpu["data"] != null && ConvertService.ConvertToString(jsonSpu["code"]).Trim().ToLower()=="success")
                        {
                            int totalCount = ConvertService.ConvertToInt(jsonSpu["data"]["totalCount"]);
                            // With 100 per page, a totalCount of 250 gives 250 / 100 + 1 = 3 pages
                            // by integer division.
                            totalPageNum = totalCount / pageSize + 1;
                        }

                        DataSet saasSpu = new DataSet();
                        DataTable dtBarCode = new DataTable();
                        dtBarCode.Columns.Add("BarCode", typeof(string));
                        saasSpu.Tables.Add(dtBarCode);
                        // Pages are numbered from 1. A page whose response fails is skipped
                        // silently, and the loop goes on to the next page.
                        for (int i = 1; i <= totalPageNum; i++)
                        {
                            strJson = CallApi("goodsOpenApi/v1/spu/search", "{\"saasId\":" + SaaId + ",\"parameter\":{\"saasId\":" + SaaId + ",\"pageNum\":" + i + ",\"pageSize\":100,\"spuIdList\":" + goodsRange + "}}");

                            jsonSpu = JsonConvert.DeserializeObject(strJson) as JObject;
                            if (jsonSpu != null && jsonSpu["data"] != null && ConvertService.ConvertToString(jsonSpu["code"]).Trim().ToLower()=="success")
                            {
                                // dataList is read as an array of SPUs, each with a skuList of
                                // skuOuterId values. Outer IDs are made distinct within a page
                                // only; duplicates across pages collapse later, at the Goods_No
                                // step.
                                var sku = ConvertService.ConvertToString(jsonSpu["data"]["dataList"]);
                                var spuJson=JsonConvert.DeserializeAnonymousType(sku, new[] { new { skuList= new[] { new { skuOuterId = ""} } } });
                                spuJson.SelectMany(x => x.skuList).Select(s => s.skuOuterId).Distinct().ToList().ForEach(x=> { dtBarCode.Rows.Add(x); });
                            }
                        }
                        // GetBarcodeDataByBatch receives the whole saasSpu set, whose one table
                        // holds the BarCode column filled above. Its first result table supplies
                        // the Goods_No values.
                        if (dtBarCode.Rows.Count > 0)
                        {
                            //查询条码信息
                            BarCode.GetBarcodeDataByBatch(saasSpu).Tables[0].AsEnumerable().Select(x => ConvertService.ConvertToString(x["Goods_No"]).Trim()).Distinct().ToList().ForEach(x => {
                                    drGoods = dtGoods.NewRow();
                                    dtGoods.Rows.Add(drGoods);
                                    drGoods["GroupID"] = 1;
                                    drGoods["FieldName"] = "Goods_No";
                                    drGoods["UseID"] = activityId;
                                    drGoods["Value"] = x;
                                });
                        }

                        // A coupon whose SPUs match no local goods returns null, so no coupon is
                        // saved without conditions.
                        if (dtGoods.Rows.Count <= 0)
                        {
                            Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#" + couponCode + "#未匹配到任何商品，不下载");
                            return null;
                        }
                        // The goods conditions travel as a second table next to TokenCoil, named
                        // GoodsConditionTable.
                        dsResult.Tables.Add(dtGoods);
                        #endregion
                        #endregion
                    }
                    else
                    {
                        // Makes sure no GoodsConditionTable is returned when the stored conditions
                        // are kept.
                        if (dsResult.Tables.Contains("GoodsConditionTable"))
                        {
                            dsResult.Tables.Remove("GoodsConditionTable");
                        }
                    }
                }
                // The logged count is the first table's row count, which is 1 for a newly built
                // coupon.
                Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (dsResult.Tables.Count > 0 ? dsResult.Tables[0].Rows.Count.ToString() : "0"));
            }
            catch (System.Exception ex)
            {
                // The method returns whatever dsResult held when the exception hit, possibly a
                // half-filled row.
                Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***错误***--------#获取代用券结束#" + ex.Message + "\r\n" + ex.ToString());
            }
            return dsResult;
        }

        /// <summary>
        /// 核销代金券
        /// </summary>
        /// <returns></returns>
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            // A blank ID list returns Code 0 without any remote call. Splitting drops empty
            // entries, so "A,,B" gives two codes.
            if (!string.IsNullOrWhiteSpace(this._TokenCoilId))
            {
                string[] arrTokenCoilId = this._TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (arrTokenCoilId.Length > 0)
                {
                    return CheckTokenCoilByTokenCoilId(arrTokenCoilId);
                }
            }

            return new Result { Code = 0 };
        }


        /// <summary>
        /// 检查代用券是否可用
        /// </summary>
        /// <param name="tokenCoilId"></param>
        /// <returns>0表示可用</returns>
        private static Result CheckTokenCoilByTokenCoilId(string[] tokenCoilId)
        {
            // The member is found from the first code only: TokenCoil by Manual_ID, then
            // DiscountTicket, then CustomerVip by VIP. The resulting uid is sent with every code
            // in the list.
            Result ret = new Result() { Code = 0 };
            try
            {
                //获取客户授权信息
                GetCustomerInfo();
                string uid = "";

                string strVip = string.Empty;
                // Single quotes in the values are doubled before they are placed inside the quoted
                // filter text.
                DataTable dtTokenCoil = Generic.GetTableData("TokenCoil", "*", " AND Manual_ID = '" + ConvertService.ConvertToString(tokenCoilId[0]).Replace("'", "''") + "'").Tables[0];
                if (dtTokenCoil.Rows.Count > 0)
                {
                    strVip = dtTokenCoil.Rows[0]["VIP"].ToString().Trim();
                }
                else
                {
                    dtTokenCoil = Generic.GetTableData("DiscountTicket", "*", " AND Manual_ID = '" + ConvertService.ConvertToString(tokenCoilId[0]).Replace("'", "''") + "'").Tables[0];
                    if (dtTokenCoil.Rows.Count > 0)
                    {
                        strVip = dtTokenCoil.Rows[0]["VIP"].ToString().Trim();
                    }
                }

                DataTable dtVip = Generic.GetTableData("CustomerVip", "*", " AND Vip = '" + strVip.Replace("'", "''") + "'").Tables[0];
                if (dtVip.Rows.Count > 0)
                {
                    // uid stays empty when no coupon or member row is found, and it is placed
                    // unquoted into each write-off request.
                    uid = dtVip.Rows[0]["YunMallUID"].ToString().Trim();
                }

                // Each code is written off in its own request. A failure sets Code -1 and appends
                // to Message, and the loop continues. For "A,B" with B failing, Message ends as
                // "B:<code>;".
                foreach (var couponCode in tokenCoilId)
                {
                    string strJson = CallApi("promotionapi/v1/promotion/coupon/couponOpenApi/writeOffCoupon", "{\"couponCode\":\"" + couponCode + "\",\"saasId\":" + SaaId + ",\"uid\":" + uid + "}");
                    JObject json = JsonConvert.DeserializeObject(strJson) as JObject;
                    if (json == null || ConvertService.ConvertToString(json["code"]).Trim().ToLower()!="success")
                    {
                        ret.Code = -1;
                        ret.Message += (json == null ? couponCode + "：核销接口未返回信息;" : couponCode + ":" + ConvertService.ConvertToString(json["code"]).Trim() + ";");
                        Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券失败#" + couponCode);
                    }
                }
                Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#在线核销优惠券#操作结束");
            }
            catch (System.Exception ex)
            {
                // An exception replaces the failure messages gathered so far with the exception
                // text.
                ret.Code = -1;
                ret.Message = ex.Message + "\r\n" + ex.ToString();
            }

            return ret;
        }

        /// <summary>
        /// 获取代金券店铺和开发者的appkey等必要信息
        /// </summary>
        private static void GetCustomerInfo()
        {
            // Reads the authorization row under the key "yunmall" and uses only its first row.
            // ShopID is trimmed into SaaId; AppKey and AppSecret are copied as they are.
            Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetCustomerInfo#开始");
            //获取客户授权信息
            DataTable dtAuthorization = Common.GetCustomerAuthorizationInfo("yunmall");
            if (dtAuthorization != null && dtAuthorization.Rows.Count > 0)
            {
                //保存授权信息
                AppKey = ConvertService.ConvertToString(dtAuthorization.Rows[0]["AppKey"]);
                AppSecret = ConvertService.ConvertToString(dtAuthorization.Rows[0]["AppSecret"]);
                SaaId = ConvertService.ConvertToString(dtAuthorization.Rows[0]["ShopID"]).Trim();
            }
            Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetCustomerInfo#结束#SaaId:" + SaaId);
        }

        /// <summary>
        /// 按条件查询代用券
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            return null;
        }

        /// <summary>
        /// 撤回核销
        /// </summary>
        /// <returns>包括撤销核销会员权益</returns>
        Result ITokenCoilApi.RollBackCouponByApi()
        {
            Result ret = new Result() { Code = 0 };

            return ret;
        }


        /// <summary>
        /// 官方调用示例
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        static string CallApi(string methodName, string json)
        {
            // The body is parsed and serialized again into compact JSON. Text that parses to null,
            // such as an empty string, becomes "{}"; text that is not valid JSON throws here.
            Dictionary<string, dynamic> jsonObj = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(json);
            if (jsonObj == null)
            {
                json = "{}";
            }
            else
            {
                json = JsonConvert.SerializeObject(jsonObj);
            }

            // The timestamp is signed and also sent in the URL, so both must use this same string.
            string sropTimestamp = Common.ToTimeStamp(DateTime.Now, true).ToString(); ;

            // These six values are what GetSign signs. sropRaw has its spaces removed for signing,
            // while the posted body keeps the re-serialized JSON.
            Dictionary<string, string> parameters = new Dictionary<string, string>()
            {
                { "sropApi", methodName.Replace("/",".") },
                { "sropApiVersion", "1.0.0" },
                { "sropAppKey", AppKey },
                { "sropVersion", "1.0.0" },
                { "sropTimestamp", sropTimestamp },
                { "sropRaw", json.Replace(" ", "") },
            };


            // The signature depends on AppSecret, so GetCustomerInfo must have run before this
            // call.
            string sign = GetSign(parameters, AppSecret);

            var baseUrl = BaseUrl;
            if (ConvertService.ConvertToBool(System.Configuration.ConfigurationManager.AppSettings["IsDebugYunMall"]))
            {
                baseUrl = DebugBaseUrl;
            }
            // The URL repeats the signed parameters except sropRaw, which travels as the POST
            // body; the API name turns slashes into dots.
            string url = baseUrl + "?sropApiVersion=1.0.0&sropVersion=1.0.0&sropAppKey=" + AppKey + "&sropSign=" + sign + "&sropTimestamp=" + sropTimestamp + "&sropApi=" + methodName.Replace("/", ".");

            Dictionary<string, string> headers = new Dictionary<string, string>()
            {
                { "tversion", "152-promotion-openapi" },
            };
            return PostResponse(url, json, headers);
        }

        /// <summary>
        /// 签名字符串
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="app_Secret"></param>
        /// <returns></returns>
        private static string GetSign(IDictionary<string, string> parameters, string app_Secret)
        {
            //基于开发者中心文档的sign计算方式
            IDictionary<string, string> sortedParams = new SortedDictionary<string, string>(parameters, StringComparer.Ordinal);
            // The string is the secret, then key=value pairs in ordinal key order joined by "&",
            // then the secret again. For a=1, b=2 and secret S it is "Sa=1&b=2S".
            StringBuilder query = new StringBuilder(app_Secret);
            foreach (KeyValuePair<string, string> systemParam in sortedParams)
            {

                // Pairs with an empty value are left out of the signed string.
                if (!String.IsNullOrEmpty(systemParam.Key) && !String.IsNullOrEmpty(systemParam.Value))
                {
                    //如果参数的值为空不参与签名
                    query.Append(systemParam.Key).Append("=").Append(systemParam.Value)
                            .Append("&");
                }
            }
            // Removes the trailing "&" that follows the last appended pair.
            query.Length--;
            query.Append(app_Secret);

            var md5 = MD5.Create();
            // The MD5 of the UTF-8 bytes is written as lowercase hex, two characters per byte,
            // giving 32 characters.
            byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(query.ToString()));
            var sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString("x2"));
            }
            return sb.ToString();
        }



        /// <summary>
        /// 访问自有接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="jsonParam"></param>
        /// <param name="dicHeaders"></param>
        /// <returns></returns>
        public static string PostResponse(string url, string jsonParam, Dictionary<string, string> dicHeaders = null)
        {
            // This sets ServicePointManager's callback for the whole process, so
            // Common.RemoteCertificateValidate also judges every later HttpWebRequest.
            ServicePointManager.ServerCertificateValidationCallback = Common.RemoteCertificateValidate;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            byte[] payload;
            payload = System.Text.Encoding.UTF8.GetBytes(jsonParam);
            int length = payload.Length;
            // ContentLength is the UTF-8 byte count, not the character count, so multibyte text in
            // the body is sent in full.
            request.ContentLength = length;
            if (dicHeaders != null)
            {
                foreach (var keyvalue in dicHeaders)
                {
                    request.Headers.Add(keyvalue.Key, keyvalue.Value);
                }
            }
            using (Stream writer = request.GetRequestStream())
            {
                writer.Write(payload, 0, length);
                writer.Close();
            }
            string s;
            // GetResponse throws a WebException for error statuses and network failures. Both
            // calling methods catch it in their own catch blocks.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("utf-8")))
            {
                s = sr.ReadToEnd();
                sr.Close();
                stream.Close();
            }
            // Every call logs the full URL with the signature, the request body and the raw
            // response.
            Torvoza.Common.GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#接口：" + url + "#请求：" + jsonParam + "#返回：" + s);
            return s;
        }
    }
}
