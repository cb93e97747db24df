/*
 * Turns coupon data from a remote open API into the local TokenCoil data layout, and consumes
 * coupons there, behind the ITokenCoilApi members. Every remote call goes through DoGet, which
 * posts JSON with an access token held in static fields. GetToken fills that token and
 * strKSCustomerID, and the entry points clear the token first so that the next request refreshes
 * it. GetTokenCoilByApi maps one coupon code and GetTokenCoilListByApi maps the coupons listed for
 * one member; both fill a DataSet whose TokenCoil, TokenCoilCust and GoodsConditionTable rows are
 * tied together by the template ID in TokenCoilUseID or UseID. CheckTokenCoilByApi consumes a
 * comma-separated list of codes one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Regent.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// Implements ITokenCoilApi explicitly, so its properties and its four operations can be
    /// reached only through an ITokenCoilApi reference. The nested response classes and the static
    /// request helpers are public and can be called directly.
    /// </summary>
    public class Weimeng : ITokenCoilApi
    {
        /// <summary>
        /// Holds the coupon code input. GetTokenCoilByApi sends it as a single code, while
        /// CheckTokenCoilByApi splits it on commas and consumes each part. A blank value makes
        /// CheckTokenCoilByApi report success without any remote call.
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

        /// <summary>
        /// Holds the local customer key. GetTokenCoilByApi trims it to read the
        /// Cust_ApiDownTicketPriceType option for percentage coupons.
        /// </summary>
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
        /// Holds the member number for GetTokenCoilListByApi, which maps it to the remote wid
        /// through CustomerVip. A blank value makes that method return null at once.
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
        /// Builds the local record for the code in _TokenCoilId in three stages. The code lookup
        /// gives the per-code data (status, dates, wid, template ID), the template lookup gives
        /// amounts and the store and goods scope, and the 2.0 template lookup adds stacking and
        /// goods-count limits. The result is an empty DataSet when a lookup fails or the template
        /// is rejected, a one-table DataSet when the code already exists locally, and null when
        /// grouped-goods conditions cannot be resolved.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            DataSet ds = new DataSet();
            // Clearing both statics makes the first DoGet below call GetToken, which also sets
            // strKSCustomerID. The store lookups further down read strKSCustomerID and rely on
            // that refresh having happened.
            strToken = string.Empty;
            strKSCustomerID = string.Empty;
            CheckResultMsg checkResultMsg = GetTokenCoilByCheckId(this._TokenCoilId);
            // GetTokenCoilByCheckId returns null on any request or parsing exception. The lookup
            // must also carry data and an errcode that converts to 0; otherwise the empty DataSet
            // is returned unchanged.
            if (checkResultMsg != null && checkResultMsg.Data != null && ConvertService.ConvertToInt64(checkResultMsg.Code.errcode) == 0)
            {
                TokenCoilResultMsg tokenCoilResultMsg = GetTokenCoilByTemplateId(checkResultMsg.Data.cardTemplateId);
                // Only template types 0 and 1 are accepted, and the template's use scenes must
                // include UseScene.最低消费. Any other template, or a failed lookup, also falls
                // through to the empty result.
                if (tokenCoilResultMsg != null && tokenCoilResultMsg.Data != null && ConvertService.ConvertToInt64(tokenCoilResultMsg.Code.errcode) == 0 && (tokenCoilResultMsg.Data.type == 0 || tokenCoilResultMsg.Data.type == 1) && tokenCoilResultMsg.Data.useSceneList != null && tokenCoilResultMsg.Data.useSceneList.Contains((int)UseScene.最低消费))
                {
                    //存在则直接启用Tokencoil和DiscountTicket表里的数据
                    string manual_id;
                    // A code that is already stored is not rebuilt. Only its Depose flag is
                    // refreshed from the current remote status, in TokenCoil for type 0 and in
                    // DiscountTicket for type 1, and the caller gets just the ticket ID table
                    // built from manual_id.
                    if (Common.IsExistsCouponData(tokenCoilResultMsg.Data.type, this._TokenCoilId, out manual_id))
                    {
                        if (tokenCoilResultMsg.Data.type == 0)
                        {
                            // Remote status 1 maps to IsDeploy.否 and every other status maps to
                            // IsDeploy.是. New rows below use the same rule.
                            Generic.UpdataFileValueWhere("TokenCoil", "Depose", checkResultMsg.Data.status == 1 ? ((int)IsDeploy.否).ToString() : ((int)IsDeploy.是).ToString(), "int32", "TokenCoilID", manual_id, "string");
                        }
                        else
                        {
                            Generic.UpdataFileValueWhere("DiscountTicket", "Depose", checkResultMsg.Data.status == 1 ? ((int)IsDeploy.否).ToString() : ((int)IsDeploy.是).ToString(), "int32", "DiscountTicketID", manual_id, "string");
                        }
                        ds.Tables.Add(Common.CreateTickedIDTable(manual_id));
                        //返回内容
                        return ds;
                    }

                    // Loading TokenCoil with an empty ID supplies the TokenCoil and TokenCoilCust
                    // table layouts. The rows are cleared so that the set holds only what this
                    // method adds.
                    ds = Torvoza.Fgs.Agent.TokenCoil.SelectByID("");
                    ds.Tables["TokenCoil"].Clear();
                    //代用券类型
                    if (!ds.Tables["TokenCoil"].Columns.Contains("Type"))
                        ds.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                    //来源
                    if (!ds.Tables["TokenCoil"].Columns.Contains("CouponSource"))
                        ds.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
                    // Percentage coupons (ClientDiscountType.扣减百分比) get UpperLimit, PriceType and
                    // GoodsQuantity columns, which the writes for that type further down need.
                    if (tokenCoilResultMsg.Data.type == (int)ClientDiscountType.扣减百分比)
                    {
                        if (!ds.Tables["TokenCoil"].Columns.Contains("UpperLimit"))
                            ds.Tables["TokenCoil"].Columns.Add("UpperLimit", typeof(decimal));
                        if (!ds.Tables["TokenCoil"].Columns.Contains("PriceType"))
                            ds.Tables["TokenCoil"].Columns.Add("PriceType", typeof(Int16));
                        if (!ds.Tables["TokenCoil"].Columns.Contains("GoodsQuantity"))
                            ds.Tables["TokenCoil"].Columns.Add("GoodsQuantity", typeof(int));
                    }
                    // The row is attached before it is filled. Later writes go to the same DataRow
                    // object, so they still land in the table.
                    DataRow dr = ds.Tables["TokenCoil"].NewRow();
                    ds.Tables["TokenCoil"].Rows.Add(dr);
                    dr["CouponSource"] = (int)CouponSource.微盟;
                    // Local Type is the remote type plus one, so remote 0 becomes 1 and remote 1
                    // becomes 2. TokenCoilType keeps the raw remote value.
                    dr["Type"] = tokenCoilResultMsg.Data.type + 1;
                    dr["Manual_ID"] = this._TokenCoilId;
                    dr["Depose"] = checkResultMsg.Data.status == 1 ? (int)IsDeploy.否 : (int)IsDeploy.是;
                    dr["LowerLimit"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.cashTicketCondition);
                    // Worked example: a remote discount of 8.5 is stored as 0.85, and a discount
                    // that converts to 0 is stored as 1.
                    dr["Discount"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.discount) == 0 ? 1 : ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.discount) / 10;
                    dr["Input_Date"] = ConvertStringToDateTime(tokenCoilResultMsg.Data.createDate);
                    dr["PostedDate"] = DateTime.Now;
                    dr["Posted"] = (int)IsPosted.已过账;
                    dr["Operator"] = Torvoza.Common.GlobalObject.UserID;
                    dr["PostUser"] = Torvoza.Common.GlobalObject.UserID;
                    dr["TokenCoilType"] = tokenCoilResultMsg.Data.type;
                    dr["SendCardCust"] = tokenCoilResultMsg.Data.createStoreId;
                    dr["Amount"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.cashTicketAmt);
                    dr["Remarks"] = checkResultMsg.Data.favorRemark;
                    dr["TokenCoilUseID"] = checkResultMsg.Data.cardTemplateId;
                    DateTime startDate = ConvertStringToDateTime(checkResultMsg.Data.startDate), endDate = ConvertStringToDateTime(checkResultMsg.Data.expDate);
                    // Both dates arrive as millisecond timestamp strings. Adding one minute before
                    // taking .Date moves an expiry at 23:59 onto the next day: 23:59:00 on the 5th
                    // becomes 00:00 on the 6th, so LapseDate is the 6th, while an expiry at 10:00
                    // stays on the 5th.
                    endDate = endDate.AddMinutes(1);
                    dr["TakeEffectDt"] = startDate.Date;
                    dr["LapseDate"] = endDate.Date;
                    if (tokenCoilResultMsg.Data.type == (int)ClientDiscountType.扣减百分比)
                    {
                        // A zero cap becomes 9999999 so that the discount has no practical
                        // ceiling. For example, maxDiscountAmount "0" stores 9999999 and "50"
                        // stores 50.
                        dr["UpperLimit"] = ConvertService.ConvertToDecimal(checkResultMsg.Data.maxDiscountAmount) == decimal.Zero ? 9999999 : ConvertService.ConvertToDecimal(checkResultMsg.Data.maxDiscountAmount);
                        dr["PriceType"] = ConvertService.ConvertToInt(ChannelOptionsSet.GetCustomerOptionData(this._CustomerID.Trim(), "Cust_ApiDownTicketPriceType"));
                    }

                    #region 获取客户的用户
                    // Links the coupon to a local member only when the code carries a wid. The wid
                    // goes into the SQL filter with its single quotes doubled.
                    if (!string.IsNullOrWhiteSpace(checkResultMsg.Data.wid))
                    {
                        DataTable vipDt = Generic.GetTableData("CustomerVip", "VIP, Status", " AND wid = '" + checkResultMsg.Data.wid.Replace("'", "''") + "'").Tables[0];
                        if (vipDt.IsHasRow())
                        {
                            // Prefers a member whose Status is blank or, once trimmed, exactly
                            // "正常". For rows A with another status and B with a blank status, B is
                            // chosen. When no row qualifies, the first row is used, so a wid
                            // shared by several members still yields one VIP.
                            var vipSet = vipDt.AsEnumerable().Where(x => string.IsNullOrWhiteSpace(ConvertService.ConvertToString(x["Status"])) || ConvertService.ConvertToString(x["Status"]).Trim() == "正常");
                            if (vipSet.Any())
                            {
                                dr["Vip"] = vipSet.FirstOrDefault()["VIP"];
                            }
                            else
                            {
                                dr["Vip"] = vipDt.Rows[0]["VIP"];
                            }
                        }
                    }
                    #endregion

                    #region 叠加限规则
                    // The 2.0 template detail is optional. When it fails, IsOverlay and the
                    // goods-count limit are simply left unset.
                    TokenCoilTemplateResultMsg tokenCoilTemplateResultMsg = GetTokenCoilTemplateDetailByTemplateId(checkResultMsg.Data.cardTemplateId);
                    if (tokenCoilTemplateResultMsg != null && tokenCoilTemplateResultMsg.Data != null && ConvertService.ConvertToInt64(tokenCoilTemplateResultMsg.Code.errcode) == 0)
                    {
                        // IsOverlay comes from useRule.superpositionRule.isSuperposition. The
                        // null-conditional access passes null to ConvertToBool when either section
                        // is missing.
                        dr["IsOverlay"] = ConvertService.ConvertToBool(tokenCoilTemplateResultMsg.Data.useRule?.superpositionRule?.isSuperposition);

                        // A discountLimitType of 2 makes the limit a goods count. UpperLimit is
                        // then forced to 9999999, replacing any cap set above, and GoodsQuantity
                        // takes discountLimitValue.
                        if (tokenCoilTemplateResultMsg.Data.reduceRule?.discountLimitType is 2)
                        {
                            dr["UpperLimit"] = 9999999;
                            dr["GoodsQuantity"] = tokenCoilTemplateResultMsg.Data.reduceRule?.discountLimitValue;
                        }
                    }
                    #endregion

                    #region 代用券使用渠道
                    ds.Tables["TokenCoilCust"].Clear();
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券使用渠道范围#" + tokenCoilResultMsg.Data.selectStoreType.ToString());
                    // Under ChanelScope.全部门店 no TokenCoilCust rows are written, so that table
                    // stays empty for the coupon.
                    if (tokenCoilResultMsg.Data.selectStoreType == (int)ChanelScope.全部门店)
                    {

                    }
                    else if (tokenCoilResultMsg.Data.selectStoreType == (int)ChanelScope.部分门店)
                    {
                        var IsOpenMultipleStore = false;
                        // The remote template lists remote store IDs. When the
                        // KS2_OpenMultipleStores option is on for strKSCustomerID, those IDs are
                        // translated to local store numbers through KS2_StoreInfo; otherwise they
                        // are used as they are.
                        var dtShopData = Generic.GetTableData("KS2_Options", "TOP 1 [Data]", " AND KSCustomer_ID = '" + strKSCustomerID + "' AND [Key] = 'KS2_OpenMultipleStores' ").Tables[0];
                        if (dtShopData != null && dtShopData.Rows.Count > 0 && ConvertService.ConvertToBool(dtShopData.Rows[0]["Data"]))
                        {
                            IsOpenMultipleStore = true;
                            dtShopData = Generic.GetTableData("KS2_StoreInfo", "StoreID, StoreNo", " AND KSCustomer_ID = '" + strKSCustomerID + "' ").Tables[0];
                        }
                        // Each remote store becomes one TokenCoilCust row keyed by the template
                        // ID. A store with no KS2_StoreInfo match yields a blank number and is
                        // skipped.
                        foreach (var storeID in tokenCoilResultMsg.Data.selectStoreIdList)
                        {
                            var shopNo = "";
                            if (IsOpenMultipleStore)
                            {
                                // FirstOrDefault()? gives null when no row matches, and that null
                                // converts to the blank string that the check below filters out.
                                shopNo = ConvertService.ConvertToString(dtShopData.AsEnumerable().Where(x => ConvertService.ConvertToString(x["StoreID"]) == storeID).FirstOrDefault()?["StoreNo"]);
                            }
                            else
                            {
                                shopNo = storeID;
                            }
                            if (!string.IsNullOrWhiteSpace(shopNo))
                            {
                                var newRow = ds.Tables["TokenCoilCust"].NewRow();
                                newRow["Customer_ID"] = shopNo;
                                newRow["TokenCoilUseID"] = checkResultMsg.Data.cardTemplateId;
                                ds.Tables["TokenCoilCust"].Rows.Add(newRow);
                            }
                        }
                    }
                    #endregion

                    #region 代用券货品条件范围
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券货品条件范围#" + tokenCoilResultMsg.Data.acceptGoodsType.ToString());
                    // All-goods coupons (UseGoodsScope.所有商品) add no condition table. Every other
                    // scope that does not return null adds GoodsConditionTable, which can be empty
                    // when no list fits its branch.
                    if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.所有商品)
                    {

                    }
                    else
                    {
                        // Each condition row holds GroupID, a local field name, a value and UseID.
                        // UseID is the template ID that ties the row to its TokenCoil row.
                        DataTable dtCondition = new DataTable("GoodsConditionTable");
                        dtCondition.Columns.Add("GroupID", typeof(int));
                        dtCondition.Columns.Add("FieldName", typeof(string));
                        dtCondition.Columns.Add("Value", typeof(string));
                        dtCondition.Columns.Add("UseID", typeof(string));
                        if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.指定商品 && tokenCoilResultMsg.Data.acceptGoodsIdList != null && tokenCoilResultMsg.Data.acceptGoodsIdList.Count > 0)
                        {
                            // Remote goods IDs are resolved to local goods numbers
                            // (outerGoodsCode), and each one becomes a Goods_No condition. IDs
                            // whose lookup fails drop out of the list.
                            List<string> goodsnos = ThreadPoolGetGoodsnoByOnlineGoodsId(tokenCoilResultMsg.Data.acceptGoodsIdList);
                            foreach (var goods in goodsnos)
                            {
                                DataRow nrow = dtCondition.NewRow();
                                dtCondition.Rows.Add(nrow);
                                nrow["GroupID"] = (int)PreferentialGroupID.条件字段;
                                nrow["FieldName"] = "Goods_No";
                                nrow["UseID"] = checkResultMsg.Data.cardTemplateId;
                                nrow["Value"] = goods;
                            }
                        }
                        else if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.指定分组 && tokenCoilResultMsg.Data.acceptObjectIdList != null && tokenCoilResultMsg.Data.acceptObjectIdList.Count > 0)
                        {
                            // The goods group tree is fetched in full. If that fetch fails, the
                            // whole method returns null rather than an empty set.
                            JObject classifyInfoObj = GetClassifyInfoList();
                            if (classifyInfoObj == null || ConvertService.ConvertToInt64(classifyInfoObj["code"]["errcode"]) != 0)
                            {
                                return null;
                            }
                            // For each wanted group ID, the two-level tree is scanned. A matching
                            // child supplies the value (its title), and its parent's title is
                            // mapped through GetFieldByCaption to the column name. For example, a
                            // parent titled "季节" with a child titled A gives FieldName Season and
                            // Value A.
                            foreach (var classifyId in tokenCoilResultMsg.Data.acceptObjectIdList)
                            {
                                JToken goodsClassifyList = classifyInfoObj["data"]["goodsClassifyList"];
                                if (goodsClassifyList != null)
                                {
                                    foreach (JToken goodsClassify in goodsClassifyList)
                                    {
                                        if (goodsClassify != null)
                                        {
                                            JToken childrenClassify = goodsClassify["childrenClassify"];
                                            if (childrenClassify != null)
                                            {
                                                foreach (JToken children in childrenClassify)
                                                {
                                                    if (children != null && ConvertService.ConvertToString(children["classifyId"]) == classifyId)
                                                    {
                                                        //商品明细
                                                        var classifyField = GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"]));
                                                        // A parent title with no known column maps to an
                                                        // empty field name, and the match is skipped.
                                                        if (!string.IsNullOrWhiteSpace(classifyField))
                                                        {
                                                            DataRow nrow = dtCondition.NewRow();
                                                            dtCondition.Rows.Add(nrow);
                                                            nrow["GroupID"] = (int)PreferentialGroupID.条件字段;
                                                            nrow["FieldName"] = GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"]));
                                                            nrow["UseID"] = checkResultMsg.Data.cardTemplateId;
                                                            nrow["Value"] = ConvertService.ConvertToString(children["title"]);
                                                            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#商品明细分组#" + ConvertService.ConvertToString(children["title"]) + "->" + GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"])));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // When the scan produced no condition for this template, the method
                            // returns null instead of a coupon without goods limits.
                            if (dtCondition.Select("UseID = '" + checkResultMsg.Data.cardTemplateId + "'").Length == 0)
                            {
                                return null;
                            }
                        }
                        ds.Tables.Add(dtCondition);
                    }
                    #endregion
                }
            }
            // Logs the first table's row count, or a blank when no table was added.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count.ToString() : ""));
            return ds;
        }

        /// <summary>
        /// Consumes every code in _TokenCoilId at the current shop (GlobalObject.ShopID). A failure
        /// does not stop the loop. Code becomes -1 and each failure appends "code:message;", so if
        /// codes A and B both fail the message reads "A:msg1;B:msg2;".
        /// </summary>
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            Result result = new Result { Code = 0 };
            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                // Only the token is cleared here, because CheckTokenCoilByTokenCoilId calls
                // GetToken itself before it reads strKSCustomerID.
                strToken = string.Empty;
                var storeId = GlobalObject.ShopID;
                // RemoveEmptyEntries drops empty parts, such as the middle of "A,,B". The
                // whitespace check below then drops parts such as " ".
                foreach (var tokenCoilId in _TokenCoilId.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!string.IsNullOrWhiteSpace(tokenCoilId))
                    {
                        var ret = CheckTokenCoilByTokenCoilId(storeId, tokenCoilId);
                        if (ret.Code < 0)
                        {
                            result.Code = -1;
                            result.Message += tokenCoilId + ":" + ret.Message + ";";
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Builds TokenCoil rows for the coupons that the member's list query returns. It returns
        /// null when _VIP is blank or has no wid, when the list query fails or reports no coupons,
        /// or when the group tree needed for a grouped coupon cannot be fetched. Otherwise it
        /// returns the three tables, whose rows may all be empty if every coupon is skipped.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            if (string.IsNullOrWhiteSpace(_VIP))
            {
                return null;
            }
            // The wid column of the CustomerVip row for _VIP holds the remote member ID that the
            // list query needs.
            string wid = ConvertService.ConvertToString(Generic.GetScaleData("CustomerVip", "VIP", _VIP, "wid"));
            if (string.IsNullOrWhiteSpace(wid))
            {
                return null;
            }
            DataSet ds = null;
            // Caches the group tree across coupons, so it is fetched at most once per call.
            JObject classifyInfoObj = null;
            strToken = string.Empty;
            strKSCustomerID = string.Empty;
            // Requests only page 1 with page size 20 and statusRange [1]; later pages are never
            // fetched here.
            JObject TokenCoilListObj = GetTokenCoilListByWid(wid);
            if (TokenCoilListObj != null && TokenCoilListObj["data"] != null && ConvertService.ConvertToInt64(TokenCoilListObj["code"]["errcode"]) == 0 && ConvertService.ConvertToInt(TokenCoilListObj["data"]["totalCount"]) > 0)
            {
                ds = Torvoza.Fgs.Agent.TokenCoil.SelectByID("");
                ds.Tables["TokenCoil"].Clear();
                ds.Tables["TokenCoilCust"].Clear();

                // A single GoodsConditionTable is shared by all coupons, and UseID (the template
                // ID) keeps their conditions apart.
                DataTable dtCondition = new DataTable("GoodsConditionTable");
                dtCondition.Columns.Add("GroupID", typeof(int));
                dtCondition.Columns.Add("FieldName", typeof(string));
                dtCondition.Columns.Add("Value", typeof(string));
                dtCondition.Columns.Add("UseID", typeof(string));
                ds.Tables.Add(dtCondition);

                if (!ds.Tables["TokenCoil"].Columns.Contains("Type"))
                    ds.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
                if (!ds.Tables["TokenCoil"].Columns.Contains("CouponSource"))
                    ds.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));

                #region Info
                var openStore = false;
                var IsOpenMultipleStore = false;
                // Read after the list query, whose DoGet call already refreshed the token and
                // strKSCustomerID. The store mapping is loaded once and reused for every coupon.
                var dtShopData = Generic.GetTableData("KS2_Options", "TOP 1 [Data]", " AND KSCustomer_ID = '" + strKSCustomerID + "' AND [Key] = 'KS2_OpenMultipleStores' ").Tables[0];
                if (dtShopData != null && dtShopData.Rows.Count > 0 && ConvertService.ConvertToBool(dtShopData.Rows[0]["Data"]))
                {
                    IsOpenMultipleStore = true;
                    dtShopData = Generic.GetTableData("KS2_StoreInfo", "StoreID, StoreNo", " AND KSCustomer_ID = '" + strKSCustomerID + "' ").Tables[0];
                }
                JToken dataList = TokenCoilListObj["data"]["pageList"];
                foreach (JToken dataObj in dataList)
                {
                    openStore = false;
                    // Only coupons of remote type 0 are mapped; every other type is skipped.
                    if (ConvertService.ConvertToInt(dataObj["type"]) == 0)
                    {
                        //存在则直接启用Tokencoil和DiscountTicket表里的数据
                        string manual_id;
                        // Codes that are already stored locally are skipped, so repeated calls add
                        // only new codes.
                        if (Common.IsExistsCouponData(0, ConvertService.ConvertToString(dataObj["code"]), out manual_id))
                        {
                            continue;
                        }
                        DataRow dr = ds.Tables["TokenCoil"].NewRow();
                        ds.Tables["TokenCoil"].Rows.Add(dr);
                        // Looks for an earlier row of the same template before this row's own
                        // TokenCoilUseID is set below. If one exists, its values are copied and
                        // openStore skips the template lookups, because that template's store and
                        // goods rows were already added. For example, with two codes of template
                        // T, the first fetches T's details, and the second copies the first row
                        // and then overwrites the per-code fields.
                        DataRow[] dutiesRows = ds.Tables["TokenCoil"].Select("TokenCoilUseID = '" + ConvertService.ConvertToString(dataObj["cardTemplateId"]) + "'");
                        if (dutiesRows != null && dutiesRows.Length > 0)
                        {
                            openStore = true;
                            dr.ItemArray = dutiesRows[0].ItemArray;
                        }

                        // The per-code fields are written after any copy, so they always describe
                        // this code.
                        dr["CouponSource"] = (int)CouponSource.微盟;
                        dr["Type"] = ConvertService.ConvertToInt(dataObj["type"]) + 1;
                        dr["Manual_ID"] = ConvertService.ConvertToString(dataObj["code"]);
                        // Remote status 1 maps to IsDeploy.否 and every other status maps to
                        // IsDeploy.是, as in the single-code path.
                        dr["Depose"] = ConvertService.ConvertToInt(dataObj["status"]) == 1 ? (int)IsDeploy.否 : (int)IsDeploy.是;
                        dr["PostedDate"] = DateTime.Now;
                        dr["Posted"] = (int)IsPosted.已过账;
                        dr["TokenCoilUseID"] = ConvertService.ConvertToString(dataObj["cardTemplateId"]);
                        // Every row is assigned to the member whose list was requested.
                        dr["Vip"] = _VIP;
                        DateTime startDate = ConvertStringToDateTime(ConvertService.ConvertToString(dataObj["startDate"])), endDate = ConvertStringToDateTime(ConvertService.ConvertToString(dataObj["expireDate"]));
                        dr["TakeEffectDt"] = startDate.Date;
                        // Uses the same one-minute shift as the single-code path, so an expireDate
                        // at 23:59 lapses on the next calendar day.
                        endDate = endDate.AddMinutes(1);
                        dr["LapseDate"] = endDate.Date;
                        if (!openStore)
                        {
                            // Template-level values are fetched only for the first code of a
                            // template. The same type and UseScene.最低消费 filter as the single-code
                            // path applies, and a rejected template removes the row.
                            TokenCoilResultMsg tokenCoilResultMsg = GetTokenCoilByTemplateId(ConvertService.ConvertToString(dataObj["cardTemplateId"]));
                            if (tokenCoilResultMsg != null && tokenCoilResultMsg.Data != null && ConvertService.ConvertToInt64(tokenCoilResultMsg.Code.errcode) == 0 && (tokenCoilResultMsg.Data.type == 0 || tokenCoilResultMsg.Data.type == 1) && tokenCoilResultMsg.Data.useSceneList != null && tokenCoilResultMsg.Data.useSceneList.Contains((int)UseScene.最低消费))
                            {
                                dr["LowerLimit"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.cashTicketCondition);
                                // As in the single-code path, the discount here is divided by
                                // 10.
                                dr["Discount"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.discount) == 0 ? 1 : ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.discount) / 10;
                                dr["Input_Date"] = ConvertStringToDateTime(tokenCoilResultMsg.Data.createDate);
                                dr["Operator"] = Torvoza.Common.GlobalObject.UserID;
                                dr["PostUser"] = Torvoza.Common.GlobalObject.UserID;
                                dr["TokenCoilType"] = tokenCoilResultMsg.Data.type;
                                dr["SendCardCust"] = tokenCoilResultMsg.Data.createStoreId;
                                dr["Amount"] = ConvertService.ConvertToDecimal(tokenCoilResultMsg.Data.cashTicketAmt);
                                // Remarks come from the template's detail here, whereas the
                                // single-code path uses the code's favorRemark.
                                dr["Remarks"] = tokenCoilResultMsg.Data.detail;

                                #region 叠加限规则
                                TokenCoilTemplateResultMsg tokenCoilTemplateResultMsg = GetTokenCoilTemplateDetailByTemplateId(ConvertService.ConvertToString(dataObj["cardTemplateId"]));
                                // In this path only IsOverlay is read from the 2.0 detail.
                                if (tokenCoilTemplateResultMsg != null && tokenCoilTemplateResultMsg.Data != null && ConvertService.ConvertToInt64(tokenCoilTemplateResultMsg.Code.errcode) == 0)
                                {
                                    dr["IsOverlay"] = ConvertService.ConvertToBool(tokenCoilTemplateResultMsg.Data.useRule?.superpositionRule?.isSuperposition);
                                }
                                #endregion

                                #region 使用渠道
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券使用渠道范围#" + tokenCoilResultMsg.Data.selectStoreType.ToString());
                                // Store rows use the mapping loaded once before the loop.
                                // Unmatched remote stores are skipped, as in the single-code path.
                                if (tokenCoilResultMsg.Data.selectStoreType == (int)ChanelScope.部分门店)
                                {
                                    string shopNo;
                                    foreach (var storeID in tokenCoilResultMsg.Data.selectStoreIdList)
                                    {
                                        if (IsOpenMultipleStore)
                                        {
                                            shopNo = ConvertService.ConvertToString(dtShopData.AsEnumerable().Where(x => ConvertService.ConvertToString(x["StoreID"]) == storeID).FirstOrDefault()?["StoreNo"]);
                                        }
                                        else
                                        {
                                            shopNo = storeID;
                                        }
                                        if (!string.IsNullOrWhiteSpace(shopNo))
                                        {
                                            var newRow = ds.Tables["TokenCoilCust"].NewRow();
                                            ds.Tables["TokenCoilCust"].Rows.Add(newRow);
                                            newRow["Customer_ID"] = shopNo;
                                            newRow["TokenCoilUseID"] = ConvertService.ConvertToString(dataObj["cardTemplateId"]);
                                        }
                                    }
                                }
                                #endregion

                                #region 货品范围
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#代用券货品条件范围#" + tokenCoilResultMsg.Data.acceptGoodsType.ToString());
                                if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.所有商品)
                                {

                                }
                                else
                                {
                                    if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.指定商品 && tokenCoilResultMsg.Data.acceptGoodsIdList != null && tokenCoilResultMsg.Data.acceptGoodsIdList.Count > 0)
                                    {
                                        List<string> goodsnos = ThreadPoolGetGoodsnoByOnlineGoodsId(tokenCoilResultMsg.Data.acceptGoodsIdList);
                                        foreach (var goods in goodsnos)
                                        {
                                            DataRow nrow = dtCondition.NewRow();
                                            dtCondition.Rows.Add(nrow);
                                            nrow["GroupID"] = (int)PreferentialGroupID.条件字段;
                                            nrow["FieldName"] = "Goods_No";
                                            nrow["UseID"] = ConvertService.ConvertToString(dataObj["cardTemplateId"]);
                                            nrow["Value"] = goods;
                                        }
                                    }
                                    else if (tokenCoilResultMsg.Data.acceptGoodsType == (int)UseGoodsScope.指定分组 && tokenCoilResultMsg.Data.acceptObjectIdList != null && tokenCoilResultMsg.Data.acceptObjectIdList.Count > 0)
                                    {
                                        // The group tree is fetched on the first grouped coupon
                                        // and then reused. A failed fetch still returns null for
                                        // the whole list.
                                        if (classifyInfoObj == null)
                                            classifyInfoObj = GetClassifyInfoList();
                                        if (classifyInfoObj == null || ConvertService.ConvertToInt64(classifyInfoObj["code"]["errcode"]) != 0)
                                        {
                                            return null;
                                        }
                                        foreach (var classifyId in tokenCoilResultMsg.Data.acceptObjectIdList)
                                        {
                                            JToken goodsClassifyList = classifyInfoObj["data"]["goodsClassifyList"];
                                            if (goodsClassifyList != null)
                                            {
                                                foreach (JToken goodsClassify in goodsClassifyList)
                                                {
                                                    if (goodsClassify != null)
                                                    {
                                                        JToken childrenClassify = goodsClassify["childrenClassify"];
                                                        if (childrenClassify != null)
                                                        {
                                                            foreach (JToken children in childrenClassify)
                                                            {
                                                                if (children != null && ConvertService.ConvertToString(children["classifyId"]) == classifyId)
                                                                {
                                                                    //商品明细
                                                                    var classifyField = GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"]));
                                                                    if (!string.IsNullOrWhiteSpace(classifyField))
                                                                    {
                                                                        DataRow nrow = dtCondition.NewRow();
                                                                        dtCondition.Rows.Add(nrow);
                                                                        nrow["GroupID"] = (int)PreferentialGroupID.条件字段;
                                                                        nrow["FieldName"] = GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"]));
                                                                        nrow["UseID"] = ConvertService.ConvertToString(dataObj["cardTemplateId"]);
                                                                        nrow["Value"] = ConvertService.ConvertToString(children["title"]);
                                                                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#商品明细分组#" + ConvertService.ConvertToString(children["title"]) + "->" + GetFieldByCaption(ConvertService.ConvertToString(goodsClassify["title"])));
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Unlike the single-code path, a grouped coupon with no
                                        // resolvable condition drops only its own row instead of
                                        // ending the call.
                                        if (dtCondition.Select("UseID = '" + ConvertService.ConvertToString(dataObj["cardTemplateId"]) + "'").Length == 0)
                                        {
                                            ds.Tables["TokenCoil"].Rows.Remove(dr);
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // A template that fails the type or scene filter, or whose lookup
                                // failed, leaves no row behind.
                                ds.Tables["TokenCoil"].Rows.Remove(dr);
                            }
                        }
                    }
                }
                #endregion
            }
            // ds is still null when the list query failed or reported no coupons.
            return ds;
        }

        Result ITokenCoilApi.RollBackCouponByApi()
        {
            return new Result { Code = 0 };
        }

        #region 方法

        #region 获取优惠券详情

        #region 优惠券详情实体
        /// <summary>
        /// Error block of every response. errcode is a string, and callers treat a response as
        /// successful only when it converts to 0.
        /// </summary>
        public class ResultCode
        {
            public string errcode { get; set; }
            public string errmsg { get; set; }
        }
        /// <summary>
        /// Response of the code lookup. Json.NET matches property names to JSON keys without regard
        /// to case, so Code and Data bind to code and data.
        /// </summary>
        public class CheckResultMsg
        {
            public ResultCode Code { get; set; }
            public CheckData Data { get; set; }
        }
        /// <summary>
        /// Per-code data. status 1 maps to IsDeploy.否, wid links the coupon to a local member, and
        /// startDate and expDate are millisecond timestamp strings for ConvertStringToDateTime.
        /// </summary>
        public class CheckData
        {
            public string name { get; set; }
            public string favorRemark { get; set; }
            public int status { get; set; }
            public string wid { get; set; }
            public string cardTemplateId { get; set; }
            public string startDate { get; set; }
            public string expDate { get; set; }
            public string maxDiscountAmount { get; set; }
        }
        #endregion

        #region 获取优惠券详情
        /// <summary>
        /// Response of the template detail lookup. Data.type must be 0 or 1 for a coupon to be
        /// mapped.
        /// </summary>
        public class TokenCoilResultMsg
        {
            public ResultCode Code { get; set; }
            public TokenCoil Data { get; set; }
        }
        /// <summary>
        /// Template detail. Inside Weimeng this name hides Torvoza.Fgs.Agent.TokenCoil, which is
        /// why that class is written with its namespace in this file. selectStoreType and
        /// acceptGoodsType choose the store and goods scope, and the matching ID lists feed
        /// TokenCoilCust and GoodsConditionTable.
        /// </summary>
        public class TokenCoil
        {
            public int type { get; set; }
            public int expireDateType { get; set; }
            public string startDate { get; set; }
            public string expireDate { get; set; }
            public string createDate { get; set; }
            public int? startDayCount { get; set; }
            public int? expDayCount { get; set; }
            public decimal? discount { get; set; }
            public decimal? cashTicketAmt { get; set; }
            public decimal? cashTicketCondition { get; set; }
            public int acceptGoodsType { get; set; }
            public List<string> acceptGoodsIdList { get; set; }
            public int selectStoreType { get; set; }
            public List<string> selectStoreIdList { get; set; }
            public bool existExcludeGoods { get; set; }
            public List<string> excludeGoodsList { get; set; }
            public string createStoreId { get; set; }
            public string detail { get; set; }
            public List<string> acceptObjectIdList { get; set; }
            public List<int> useSceneList { get; set; }
        }
        #endregion

        #region 获取商品详情
        /// <summary>
        /// Goods detail response. Only goods.outerGoodsCode is read, and it is used as the local
        /// goods number.
        /// </summary>
        public class TokenCoilGoodsMsg
        {
            public ResultCode Code { get; set; }
            public TokenCoilGoods Data { get; set; }
        }
        public class TokenCoilGoods
        {
            public TokenCoilGoodsItem goods { get; set; }
        }
        public class TokenCoilGoodsItem
        {
            public string outerGoodsCode { get; set; }
        }
        #endregion

        #region 核销优惠券
        /// <summary>
        /// Consume response. CheckTokenCoilByTokenCoilId judges success by Code.errcode alone, not
        /// by Data.success.
        /// </summary>
        public class TokenCoilCheckMsg
        {
            public ResultCode Code { get; set; }
            public TokenCoilCheck Data { get; set; }
        }
        public class TokenCoilCheck
        {
            public bool success { get; set; }
        }
        #endregion

        #region 优惠券详情 2.0
        /// <summary>
        /// Response of the 2.0 template detail. Nested objects and nullable numbers let missing
        /// sections deserialize as null, and callers guard them with ?.
        /// </summary>
        public class TokenCoilTemplateResultMsg
        {
            public ResultCode Code { get; set; }
            public TokenCoilTemplate Data { get; set; }
        }
        public class TokenCoilTemplate
        {
            public TokenCoilTemplateBaseInfo baseInfo { get; set; }

            public TokenCoilTemplateReduceRule reduceRule { get; set; }

            public TokenCoilTemplateSendRule sendRule { get; set; }

            public TokenCoilTemplateUseRule useRule { get; set; }

            public TokenCoilTemplateOtherSetting otherSetting { get; set; }

            public TokenCoilTemplateCreateInfo createInfo { get; set; }

            public int? status { get; set; }


        }

        public class TokenCoilTemplateBaseInfo
        {
            public string couponTemplateId { get; set; }
            public int? couponType { get; set; }
            public int? platformType { get; set; }
            public string name { get; set; }
            public string subName { get; set; }
            public string couponDesc { get; set; }
            public string belongVid { get; set; }
        }

        public class TokenCoilTemplateReduceRule
        {
            public int? reducePriceType { get; set; }
            public string discount { get; set; }
            public decimal? cashTicketAmt { get; set; }

            /// <summary>
            /// A value of 2 makes GetTokenCoilByApi use discountLimitValue as GoodsQuantity.
            /// </summary>
            public int? discountLimitType { get; set; }

            public decimal? discountLimitValue { get; set; }
        }

        public class TokenCoilTemplateSendRule
        {
            public int? sendTimeType { get; set; }
        }

        public class TokenCoilTemplateUseRule
        {
            public string goodsCashTicket { get; set; }

            public bool isAllUseScene { get; set; } // 是否全场通用
            public TokenCoilTemplateAllSceneDTO allSceneDTO { get; set; }
            public TokenCoilTemplateSuperpositionRule superpositionRule { get; set; }
        }

        public class TokenCoilTemplateOtherSetting
        {
            public string explain { get; set; }
        }

        public class TokenCoilTemplateCreateInfo
        {
            public string createTime { get; set; }
        }

        public class TokenCoilTemplateAllSceneDTO
        {
            public int[] shoppingMallSceneList { get; set; }
        }

        public class TokenCoilTemplateSuperpositionRule
        {
            /// <summary>
            /// Source of the IsOverlay flag.
            /// </summary>
            public bool isSuperposition { get; set; }
        }
        #endregion
        #endregion

        #region 通过券码查询优惠券详情
        /// <summary>
        /// Looks up one coupon code. Any exception, from the request or from JSON parsing, is
        /// caught and turned into null, so callers check for null before touching Code and Data.
        /// </summary>
        public static CheckResultMsg GetTokenCoilByCheckId(string checkID)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过券码查询优惠券详情#优惠券券码" + checkID);
                // JsonConvert.ToString emits a quoted, escaped JSON string and sends null as
                // empty, and the doubled braces are literal braces in string.Format. For code AB1
                // the body is { "code":"AB1","checkStore":0}.
                string json = string.Format("{{ \"code\":{0},\"checkStore\":0}}", JsonConvert.ToString(checkID ?? ""));
                string url = "https://dopen.weimob.com/api/1_0/ec/coupon/getCouponByCode";
                string ret = DoGet(url, json);
                CheckResultMsg message = JsonConvert.DeserializeObject<CheckResultMsg>(ret);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过券码查询优惠券详情#操作结束");
                return message;
            }
            catch (Exception)
            {

            }
            return null;
        }
        #endregion

        #region 获取优惠券详情
        /// <summary>
        /// Reads the template details and always passes storeId 0. It returns null on any
        /// exception.
        /// </summary>
        public static TokenCoilResultMsg GetTokenCoilByTemplateId(string templateId)
        {
            try
            {
                var storeId = 0;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券详情#优惠券模板ID" + templateId);
                string json = string.Format("{{ \"cardTemplateId\":{0}, \"storeId\":{1}}}", JsonConvert.ToString(templateId ?? ""), storeId);
                string url = "https://dopen.weimob.com/api/1_0/ec/coupon/getMerchantCouponDetail";
                string ret = DoGet(url, json);
                TokenCoilResultMsg message = JsonConvert.DeserializeObject<TokenCoilResultMsg>(ret);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取买家优惠号详情#操作结束");
                return message;
            }
            catch (Exception)
            {

            }
            return null;
        }
        #endregion

        #region 获取优惠券详情 2.0
        /// <summary>
        /// Reads the 2.0 template details. This request names the ID couponTemplateId rather than
        /// cardTemplateId, and the method returns null on any exception.
        /// </summary>
        public static TokenCoilTemplateResultMsg GetTokenCoilTemplateDetailByTemplateId(string templateId)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券详情 2.0#优惠券模板ID" + templateId);
                string json = string.Format("{{ \"couponTemplateId\":{0}}}", JsonConvert.ToString(templateId ?? ""));
                string url = "https://dopen.weimob.com/apigw/weimob_crm/v2.0/coupon/template/detail/get";
                string ret = DoGet(url, json);

                TokenCoilTemplateResultMsg message = JsonConvert.DeserializeObject<TokenCoilTemplateResultMsg>(ret);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取优惠券详情 2.0#操作结束");
                return message;
            }
            catch
            {

            }
            return null;
        }
        #endregion

        #region 获取商品详情
        /// <summary>
        /// Resolves one remote goods ID to its detail. ThreadPoolGetGoodsnoByOnlineGoodsId calls it
        /// once per ID, possibly from pool threads.
        /// </summary>
        public static TokenCoilGoodsMsg GetGoodsnoByOnlineGoodsId(string item_id)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取商品详情#商品id" + item_id);
                string json = string.Format("{{ \"goodsId\":{0}}}", JsonConvert.ToString(item_id ?? ""));
                string url = "https://dopen.weimob.com/api/1_0/ec/goods/queryGoodsDetail";
                string ret = DoGet(url, json);
                TokenCoilGoodsMsg message = JsonConvert.DeserializeObject<TokenCoilGoodsMsg>(ret);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取商品详情#操作结束");
                return message;
            }
            catch (Exception)
            {

            }
            return null;
        }
        #endregion

        #region 核销优惠券
        /// <summary>
        /// Consumes one code and reports Code 0 on success, or -1 with a message on failure. It
        /// refreshes the token itself, because the store lookup needs strKSCustomerID before any
        /// request is sent.
        /// </summary>
        public static Result CheckTokenCoilByTokenCoilId(string storeId, string tokenCoilId)
        {
            Result result = new Result { Code = 0 };
            try
            {
                var isMulitpleStoreSys = false;
                var onlineStoreId = storeId;
                GetToken();
                //检测是线上还是线下，如果是线下需要转换为微盟的线上ID
                var dtShopData = Generic.GetTableData("KS2_Options", "TOP 1 [Data]", " AND KSCustomer_ID = '" + strKSCustomerID + "' AND [Key] = 'KS2_OpenMultipleStores' ").Tables[0];
                if (dtShopData != null && dtShopData.Rows.Count > 0 && ConvertService.ConvertToBool(dtShopData.Rows[0]["Data"]))
                {
                    dtShopData = Generic.GetTableData("KS2_StoreInfo", "StoreID", " AND KSCustomer_ID = '" + strKSCustomerID + "' AND StoreNo = '" + (storeId ?? "").Replace("'", "''") + "' ").Tables[0];
                    if (dtShopData != null && dtShopData.Rows.Count > 0)
                    {
                        onlineStoreId = ConvertService.ConvertToString(dtShopData.Rows[0]["StoreID"]);
                        isMulitpleStoreSys = true;
                    }
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券-线下#优惠券券码：" + tokenCoilId + "#核销门店：" + storeId + "#线上门店：" + onlineStoreId);
                // storeId is added only when the translation succeeded. A mapped store gives {
                // "code":"AB1","storeId":"88"}, and any other case gives { "code":"AB1"}.
                string json = "{ \"code\":" + JsonConvert.ToString(tokenCoilId ?? "") + (isMulitpleStoreSys ? ",\"storeId\":" + JsonConvert.ToString(onlineStoreId ?? "") : "") + "}";
                string url = "https://dopen.weimob.com/api/1_0/ec/coupon/consumeCouponForOffline";
                string ret = DoGet(url, json);
                TokenCoilCheckMsg message = JsonConvert.DeserializeObject<TokenCoilCheckMsg>(ret);
                // A missing response or a nonzero errcode counts as failure, and the remote
                // errmsg, trimmed, becomes the message.
                if (message == null || ConvertService.ConvertToInt64(message.Code.errcode) != 0)
                {
                    result.Code = -1;
                    result.Message = message == null ? "核销接口未返回信息" : ConvertService.ConvertToString(message.Code.errmsg).Trim();
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券失败#" + tokenCoilId);
                }
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#核销优惠券-线下#操作结束");
            }
            catch (Exception ex)
            {
                result.Code = -1;
                // Any exception, including network errors from DoGet, becomes Code -1 with the
                // exception message followed by its full text.
                result.Message = ex.Message + "\r\n" + ex.ToString();
            }
            return result;
        }
        #endregion

        #region 时间转换
        /// <summary>
        /// Turns a millisecond Unix timestamp string into local time. Appending "0000" multiplies
        /// by 10,000, which converts milliseconds to 100-nanosecond ticks, and the ticks are added
        /// to the epoch converted to local time. For "1000" that gives 10,000,000 ticks, one second
        /// after the epoch. A null string becomes "0000" and yields the epoch itself, while a
        /// non-numeric string makes long.Parse throw.
        /// </summary>
        private DateTime ConvertStringToDateTime(string timeStamp)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            var lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dtStart.Add(toNow);
        }
        #endregion
        #region 通过wid查询用户的优惠券列表 2.0
        /// <summary>
        /// Returns the raw list response as a JObject. It returns null when the request or parsing
        /// throws, or when the body is not a JSON object.
        /// </summary>
        public static JObject GetTokenCoilListByWid(string wid)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过wid查询用户券码列表/用户id#" + wid);
                // wid is written without quotes, so it travels as a JSON number: wid 123 gives {
                // "wid":123,"pageSize":20,...}.
                string json = "{ \"wid\":" + wid + ",\"pageSize\":20,\"pageNum\":1,\"queryParameter\": { \"statusRange\": [1]}}";
                string url = "https://dopen.weimob.com/api/1_0/ec/coupon/getCouponPageByWid";
                string ret = DoGet(url, json);
                JObject message = JsonConvert.DeserializeObject(ret) as JObject;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#通过wid查询用户券码列表/用户id#操作结束");
                return message;
            }
            catch (Exception)
            {

            }
            return null;
        }
        #endregion
        #region 获取分组信息列表
        /// <summary>
        /// Fetches the whole goods group tree with an empty JSON body. Callers walk
        /// data.goodsClassifyList and each entry's childrenClassify, and a failed request or parse
        /// returns null.
        /// </summary>
        public static JObject GetClassifyInfoList()
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取分组列表");
                string url = "https://dopen.weimob.com/api/1_0/ec/goodsClassify/queryClassifyInfoList";
                string ret = DoGet(url, "{}");
                JObject message = JsonConvert.DeserializeObject(ret) as JObject;
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取分组列表#操作结束");
                return message;
            }
            catch (Exception)
            {

            }
            return null;
        }
        #endregion
        #region 通过分组名查询表字段名
        /// <summary>
        /// Maps a group caption to the local goods column used as FieldName in GoodsConditionTable,
        /// for example "季节" to Season and "货号" to Goods_No. A caption that is not listed returns an
        /// empty string, which callers treat as no condition. ToLower changes only letters that
        /// have case, so Chinese captions compare unchanged.
        /// </summary>
        private string GetFieldByCaption(string fieldCaption)
        {
            string fieldName = "";
            switch (fieldCaption.ToLower())
            {
                case "品牌":
                    fieldName = "Brand";
                    break;
                case "系列":
                    fieldName = "Range";
                    break;
                case "类别":
                    fieldName = "Category";
                    break;
                case "二级类别":
                    fieldName = "Category2";
                    break;
                case "款型":
                    fieldName = "Pattern";
                    break;
                case "项目":
                    fieldName = "Item";
                    break;
                case "授权":
                    fieldName = "Authorisation";
                    break;
                case "面料":
                    fieldName = "Material";
                    break;
                case "季节":
                    fieldName = "Season";
                    break;
                case "年份":
                    fieldName = "Year";
                    break;
                case "性别":
                    fieldName = "Sex";
                    break;
                case "单位":
                    fieldName = "Unit";
                    break;
                case "供应商":
                    fieldName = "Supply_No";
                    break;
                case "上货日期":
                    fieldName = "NewOld";
                    break;
                case "货号":
                    fieldName = "Goods_No";
                    break;
                case "属性":
                    fieldName = "Property";
                    break;
                case "货品名称":
                    fieldName = "Goods_Name";
                    break;
                case "性质":
                    fieldName = "XingZhi";
                    break;
                case "助记码":
                    fieldName = "HelpRemember";
                    break;
                case "设计师":
                    fieldName = "Designer";
                    break;
                case "填充成分":
                    fieldName = "FillMaterial";
                    break;
                case "货期":
                    fieldName = "GoodsDate";
                    break;
                case "里料成分":
                    fieldName = "InsideMaterial";
                    break;
                case "厂家编号":
                    fieldName = "ManuFacturer";
                    break;
                case "面料1":
                    fieldName = "Material1";
                    break;
                case "面料2":
                    fieldName = "Material2";
                    break;
                case "面料3":
                    fieldName = "Material3";
                    break;
                case "折扣类别":
                    fieldName = "Reserve1";
                    break;
                case "换货类别":
                    fieldName = "Reserve2";
                    break;
                case "预计交货日期":
                    fieldName = "EstimatedDeliveryDate";
                    break;
                case "自定义1":
                    fieldName = "Definition1";
                    break;
                case "自定义2":
                    fieldName = "Definition2";
                    break;
                case "自定义3":
                    fieldName = "Definition3";
                    break;
                case "自定义4":
                    fieldName = "Definition4";
                    break;
                case "自定义5":
                    fieldName = "Definition5";
                    break;
                case "自定义6":
                    fieldName = "Definition6";
                    break;
                case "自定义7":
                    fieldName = "Definition7";
                    break;
                case "自定义8":
                    fieldName = "Definition8";
                    break;
            }
            return fieldName;
        }
        #endregion

        #region 处理函数
        /// <summary>
        /// 根据在线货品代号列表获取所有货号
        /// </summary>
        /// <param name="acceptGoodsIdList"></param>
        /// <returns></returns>
        private List<string> ThreadPoolGetGoodsnoByOnlineGoodsId(List<string> acceptGoodsIdList)
        {
            // Several workers add results, so every Add happens under lock (goodsNos). When
            // workers run in parallel the numbers follow completion order, not input order.
            List<string> goodsNos = new List<string>();
            List<System.Threading.ManualResetEvent> eventList = new List<System.Threading.ManualResetEvent>();
            //节点个数
            int chunkSize = 10;
            // Divides into chunks of 10, rounding up. 25 IDs give 25 / 10 = 2, plus 1 for the
            // remainder, so 3 chunks of 10, 10 and 5; 20 IDs give exactly 2.
            int chunkCount = acceptGoodsIdList.Count % chunkSize == 0 ? acceptGoodsIdList.Count / chunkSize : acceptGoodsIdList.Count / chunkSize + 1;

            Extensions.SetThreadPoolConfig(20, 20, 200, 200);
            for (int i = 0; i < chunkCount; i++)
            {
                // The count is clipped for the last chunk, so for 25 IDs the third chunk is
                // GetRange(20, Math.Min(10, 5)), five IDs. splitGoodsNo is declared inside the
                // loop, so each lambda captures its own chunk.
                List<string> splitGoodsNo = acceptGoodsIdList.GetRange(i * chunkSize, Math.Min(chunkSize, acceptGoodsIdList.Count - i * chunkSize));
                Action<Object> method = obj =>
                {
                    try
                    {
                        foreach (var item_id in splitGoodsNo)
                        {
                            TokenCoilGoodsMsg message = GetGoodsnoByOnlineGoodsId(item_id);
                            if (message != null && message.Data != null && message.Data.goods != null && ConvertService.ConvertToInt64(message.Code.errcode) == 0)
                            {
                                lock (goodsNos)
                                {
                                    goodsNos.Add(message.Data.goods.outerGoodsCode);
                                }
                                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#单商品明细查询#goodsid：" + item_id + "，item_no：" + message.Data.goods.outerGoodsCode);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure inside a chunk logs all of that chunk's IDs and ends the
                        // chunk. Numbers already added stay, and other chunks carry on.
                        GenericCommon.WriteTextLog("\r\n--------***接口调用失败日志***--------#单商品明细查询#goodsid：" + string.Join(",", splitGoodsNo) + "，" + ex.Message);
                    }
                };
                // More than 10 IDs run as pool work items, one per chunk. Ten or fewer IDs form a
                // single chunk that runs inline on the calling thread.
                if (acceptGoodsIdList.Count > 10)
                {
                    Extensions.ThreadPoolQueueUserWorkItem(method, ref eventList);
                }
                else
                {
                    method(null);
                }
            }
            // ThreadPoolWaitAll is called on the events gathered while queuing before goodsNos is
            // returned.
            if (Extensions.ThreadPoolWaitAll(eventList))
            {

            }
            return goodsNos;
        }
        #endregion
        #region 请求接口
        /// <summary>
        /// Sends jsonParam as a UTF-8 JSON POST body to url, with the current token in the
        /// accesstoken query parameter, and returns the response text. It fetches a token only when
        /// strToken is blank, so after an entry point clears the token the first call refreshes it
        /// and later calls reuse it. Errors are not caught here; each caller decides how to report
        /// them.
        /// </summary>
        public static string DoGet(string url, string jsonParam)
        {
            if (string.IsNullOrWhiteSpace(strToken))
                GetToken();
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#URL#" + url);
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#开始#JSON#" + jsonParam);
            // ServicePointManager's callback is process-wide, so from here on every HTTPS request
            // in the process is checked by Common.RemoteCertificateValidate.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Common.RemoteCertificateValidate);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url + "?accesstoken=" + strToken);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json;charset=UTF-8";
            // ContentLength must equal the encoded byte count rather than the character count,
            // because Chinese text takes several UTF-8 bytes per character.
            byte[] byteData = Encoding.UTF8.GetBytes(jsonParam);
            int length = byteData.Length;
            httpWebRequest.ContentLength = length;
            using (Stream requestStream = httpWebRequest.GetRequestStream())
            {
                requestStream.Write(byteData, 0, length);
                requestStream.Close();
            }
            string content;
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            using (Stream responseStream = httpWebResponse.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8")))
            {
                content = streamReader.ReadToEnd();
                streamReader.Close();
                responseStream.Close();
            }
            // Goods detail bodies are not logged, because they are fetched once per goods ID and
            // can come from many pool threads.
            if (url != "https://dopen.weimob.com/api/1_0/ec/goods/queryGoodsDetail")
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#请求接口#完成#结果" + content);
            return content;
        }
        #endregion
        #endregion

        #region 全局访问
        /// <summary>
        /// Shared by all instances and threads. strToken is the access token that DoGet appends,
        /// and strKSCustomerID is the local customer key used in every KS2_ store query; only
        /// GetToken sets them.
        /// </summary>
        private static string strToken = "";
        private static string strKSCustomerID = "";
        #endregion

        #region 获取Token
        /// <summary>
        /// Asks the agent to refresh the stored token for the "weimeng" authorization, then reads
        /// it back: SessionKey becomes strToken, and the authorization row's AutoID finds the
        /// KS2_Customer key. With no authorization row, both statics keep their previous values,
        /// which after a clear means an empty token.
        /// </summary>
        private static void GetToken()
        {
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#开始");
            Torvoza.Fgs.Agent.TokenCoil.RefreshToken("weimeng");
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#RefreshTokenEnd");

            var authorizationInfo = Common.GetCustomerAuthorizationInfo("weimeng");
            if (authorizationInfo != null && authorizationInfo.Rows.Count > 0)
            {
                strToken = ConvertService.ConvertToString(authorizationInfo.Rows[0]["SessionKey"]);

                // Takes the first KS2_Customer row linked to the authorization through
                // ThirdPlatformManagementAutoID.
                strKSCustomerID = ConvertService.ConvertToString(Generic.GetTableData("KS2_Customer", "TOP 1 KSCustomer_ID", " AND ThirdPlatformManagementAutoID = '" + ConvertService.ConvertToString(authorizationInfo.Rows[0]["AutoID"]) + "'").Tables[0].Rows[0]["KSCustomer_ID"]);
            }
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#GetToken#结束#KSCustomer_ID#" + strKSCustomerID);
        }
        #endregion

        #region 地址根节点
        private static WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();
        #endregion
    }
}
