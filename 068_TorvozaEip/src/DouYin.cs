/*
 * Imports, verifies and reverses coupons from the DouYinCoupon service for the ITokenCoilApi
 * contract. The caller first sets TokenCoilId, CustomerID and Args through the interface
 * properties. GetTokenCoilByApi turns a scanned link or code into a prepare call and converts each
 * supported certificate into a row of the local TokenCoil DataSet, caching the returned verify
 * token under the certificate ID. CheckTokenCoilByApi later reads those coupons back by Manual_ID,
 * takes the cached token, calls the verify endpoint and writes the returned verify and certificate
 * IDs onto the stored rows. RollBackCouponByApi uses those stored IDs to cancel a recent
 * verification, or checks the after-sale order and voids the local coupons. The nested classes are
 * the JSON reply shapes, mapped by Newtonsoft.Json attributes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Commons;

namespace Torvoza.Eip
{
    /// <summary>
    /// The fields are written by the caller through the explicit interface properties and read by
    /// the operations, so they must be set before each call and carry state from one call to the
    /// next.
    /// </summary>
    public class DouYin : ITokenCoilApi
    {

        private static readonly WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();

        #region 属性

        /// <summary>
        /// Import reads this as a link or a single code. Check and rollback read it as a
        /// comma-separated list of Manual_ID values, and an empty value makes both return success
        /// without doing any work.
        /// </summary>
        private string _TokenCoilId = "";
        /// <summary>
        /// Passed to every remote call, and trimmed for the customer option lookup that decides how
        /// SoldAmount is computed.
        /// </summary>
        private string _CustomerID = "";
        private string _VIP = "";
        private int _Type = 1;
        /// <summary>
        /// Caller-supplied extras. Import reads the key Tokdt when a scanned certificate already
        /// exists locally. Rollback reads OriginalCheckID through the indexer, so that key must be
        /// present there.
        /// </summary>
        private Dictionary<string, Object> _args = null; 
		string ITokenCoilApi.TokenCoilId { get { return _TokenCoilId; } set { _TokenCoilId = value; } }
        string ITokenCoilApi.CustomerID { get { return _CustomerID; } set {_CustomerID = value;} }
        string ITokenCoilApi.VIP { get { return _VIP; } set {_VIP = value;} }
        int ITokenCoilApi.Type { get { return _Type; } set {_Type = value;} }
        Dictionary<string, Object> ITokenCoilApi.Args { get { return _args; } set { _args = value; } }
        
        #endregion 属性

        #region 查询代用券
        /// <summary>
        /// Returns null when the prepare call fails or when a pickup coupon has no mapped store.
        /// Otherwise it returns the TokenCoil DataSet with one new row per supported, not yet
        /// imported certificate, plus a ticked-ID table when some certificate already existed.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilByApi()
        {
            string encryptedData = "";
            string encryptedCode = "";
            // A link is followed through redirects and its object_id query value is sent as
            // encrypted data. Any other text is sent unchanged as the encrypted code, so at most
            // one of the two arguments is non-empty.
            if (_TokenCoilId.StartsWith("http://") || _TokenCoilId.StartsWith("https://"))
            {
                // Up to three requests resolve a short link to its final address before its query
                // is read.
                var reqUrl = GetRequestUrl(_TokenCoilId, 3);
                // Only the query after '?' is split on '&'. If no piece matches, encryptedData
                // stays empty.
                var reqList = reqUrl.Substring(reqUrl.IndexOf('?') + 1).Split('&');
                foreach (var s in reqList)
                {
                    var urls = s.Split('=');
                    if ("object_id".Equals(urls[0]))
                    {
                        // The value is taken as it appears in the query, with no URL decoding, and
                        // the first object_id wins.
                        encryptedData = urls[1];
                        break;
                    }
                }
            }
            else
            {
                encryptedCode = _TokenCoilId;
            }

            // Null here covers exceptions, unreadable JSON and replies without a certificate list.
            // The error code inside the reply is not examined.
            var rsp = CertificatePrepare(encryptedData, encryptedCode);

            if (rsp == null)
            {
                return null;
            }

            // The payment method is found by PaymentPlatformID "316", and the PaymentID of its
            // first row is stamped on every imported coupon. Finding none throws an exception
            // rather than returning null.
            var paymentTable = Generic.GetDataTable("RetailPayment", "PaymentPlatformID", "316");
            if (paymentTable == null || paymentTable.Rows.Count == 0)
            {
                throw new Exception("--->获取抖音本地生活优惠券失败: 未找到抖音券计收入付款方式信息" + "\n");
            }
            var paymentID = ConvertService.ConvertToString(paymentTable.Rows[0]["PaymentID"]);
            // The DataSet is used for its table layout. Clear removes whatever TokenCoil rows the
            // lookup returned, and the pickup branch below expects a TokenCoilCust table to exist
            // in it.
            var ds = TokenCoil.SelectByID("");
            ds.Tables["TokenCoil"].Clear();
            // Type, MobileTel and CouponSource are added only when the loaded table lacks them, so
            // the row writes below cannot hit a missing column.
            if (!ds.Tables["TokenCoil"].Columns.Contains("Type"))
            {
                ds.Tables["TokenCoil"].Columns.Add("Type", typeof(int));
            }
            if (!ds.Tables["TokenCoil"].Columns.Contains("MobileTel"))
            {
                ds.Tables["TokenCoil"].Columns.Add("MobileTel", typeof(string));
            }
            if (!ds.Tables["TokenCoil"].Columns.Contains("CouponSource"))
            {
                ds.Tables["TokenCoil"].Columns.Add("CouponSource", typeof(int));
            }
            // Collects local IDs of certificates that were already imported. These are reported
            // back in a separate table instead of creating duplicate rows.
            List<string> tickedIDList = new List<string>();
            var data = rsp.Data;
            // Stays null until the first pickup coupon is met. The option is read once at that
            // point and reused for every later pickup coupon in the same reply.
            bool? isOverlay = null;

            foreach (var item in data.Certificates)
            {
                var sku = item.Sku;
                // Only group types 1, 2 and 7 are imported. Any other type, such as 9 or 10 listed
                // in the Sku documentation, is logged and skipped without failing the import.
                if (sku.GrouponType != 1 && sku.GrouponType != 2 && sku.GrouponType != 7)
                {
                    GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音券类型仅支持1：团餐券、2：代金券、7：提货券，本券类型为" + sku.GrouponType);
                    continue;
                }
                string code = item.CertificateId;
                // The verify token is cached under the certificate ID before the duplicate check,
                // so an already-imported certificate also gets the fresh token.
                // CheckTokenCoilByApi looks the token up by Manual_ID, which is set to this same
                // value.
                CacheHelper.SetCache(code, data.VerifyToken);
                var tickID = "";
                // The out parameter returns the local ID of the existing coupon; such certificates
                // add no row.
                if (Common.IsExistsCouponData(0, code, out tickID))
                {
                    tickedIDList.Add(tickID);
                    continue;
                }

                //提货券设置为可以叠加使用
                if (sku.GrouponType == 7 && !isOverlay.HasValue)
                {
                    isOverlay = ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("DouYinLocalLifeSevenToOther"));
                }

                // The row is added to the table before its columns are filled. All assignments
                // below go into this same row object.
                var dr = ds.Tables["TokenCoil"].NewRow();
                ds.Tables["TokenCoil"].Rows.Add(dr);
                dr["CouponSource"] = CouponSource.ImportDouYin;
                dr["Type"] = 1;
                // Manual_ID holds the certificate ID, which is the key that CheckTokenCoilByApi
                // and RollBackCouponByApi use to find this coupon later.
                dr["Manual_ID"] = code;
                dr["LowerLimit"] = 0;
                dr["Discount"] = 1;
                dr["Input_Date"] = DateTime.Now;
                dr["PostedDate"] = DateTime.Now;
                dr["Posted"] = 1;
                dr["Depose"] = 0;
                dr["Operator"] = GlobalObject.UserID;
                dr["PostUser"] = GlobalObject.UserID;
                // Pickup coupons store the literal type text, while types 1 and 2 store the
                // numeric group type, so this column holds mixed values.
                if (sku.GrouponType == 7)
                {
                    dr["TokenCoilType"] = "提货券";
                }
                else
                {
                    dr["TokenCoilType"] = sku.GrouponType;
                }
                // The issuing customer is the current shop, and Operator and PostUser are the
                // logged-in user. The row is created with Posted 1 and Depose 0.
                dr["SendCardCust"] = GlobalObject.ShopID;
                // The start and expiry numbers are converted by Common.ToDateTime and reduced to
                // their date.
                dr["TakeEffectDt"] = Common.ToDateTime(ConvertService.ConvertToInt64(item.StartTime), false).Date;
                // Adding one minute before taking the date moves an expiry in the last minute of a
                // day onto the next date. An expiry of 23:59:30 becomes 00:00:30 the next day, so
                // LapseDate is that next day, while 22:00 stays on its own day.
                dr["LapseDate"] = Common.ToDateTime(ConvertService.ConvertToInt64(item.ExpireTime), false).AddMinutes(1).Date;
                dr["PaymentID"] = paymentID;
                // EncryptedCode, OnlineAccountID and OnlineOrderID are the values that the later
                // verify, cancel and after-sale calls read back from the stored row.
                dr["EncryptedCode"] = item.EncryptedCode;
                dr["OnlineAccountID"] = sku.AccountId;
                dr["OnlineOrderID"] = data.OrderId;
                // Types 1 and 2 are always marked stackable. A pickup coupon is stackable only
                // when the option evaluated to true.
                if (sku.GrouponType == 7)
                {
                    dr["IsOverlay"] = isOverlay == true ? 1 : 0;
                }
                else
                {
                    dr["IsOverlay"] = 1;
                }

                var amount = item.Amount;
                // The customer option decides how SoldAmount is derived. Any value other than "1",
                // including no value, uses the paid amount.
                var voucherType = ChannelOptionsSet.GetCustomerOptionData(_CustomerID.Trim(), "Cust_TikTokLocalLifeVoucherType");
                // Amounts arrive in fen and are divided by 100. A PayAmount of 1990 gives 19.9,
                // and a null or zero amount gives 0.
                var payAmount = ConvertService.ConvertToInt64(amount.PayAmount) == 0 ? 0 : ConvertService.ConvertToInt64(amount.PayAmount) / 100d;
                var originalAmount = ConvertService.ConvertToInt64(amount.OriginalAmount) == 0 ? 0 : ConvertService.ConvertToInt64(amount.OriginalAmount) / 100d;
                var merchantTicketAmount = ConvertService.ConvertToInt64(amount.MerchantTicketAmount) == 0 ? 0 : ConvertService.ConvertToInt64(amount.MerchantTicketAmount) / 100d;
                // With the option set to "1", an OriginalAmount of 5000 and a MerchantTicketAmount
                // of 500 give a SoldAmount of 45. Otherwise a PayAmount of 4200 gives 42.
                if (voucherType == "1")
                {
                    dr["SoldAmount"] = originalAmount - merchantTicketAmount;
                }
                else
                {
                    dr["SoldAmount"] = payAmount;
                }
                // Face value depends on the type. Group meal coupons use the original price,
                // vouchers use the listed market price, and pickup coupons depend on the stacking
                // option.
                if (sku.GrouponType == 1)
                {
                    dr["Amount"] = originalAmount;
                }
                else if (sku.GrouponType == 2)
                {
                    var amt = ConvertService.ConvertToInt64(amount.ListMarketAmount) == 0 ? 0 : ConvertService.ConvertToInt64(amount.ListMarketAmount) / 100d;
                    dr["Amount"] = amt;
                }
                else if (sku.GrouponType == 7)
                {
                    // A fresh GUID links this coupon row to its goods condition row and its
                    // customer row, since neither of those refers to the coupon by code.
                    var tokenCoilUseID = Guid.NewGuid().ToString();
                    dr["TokenCoilUseID"] = tokenCoilUseID;

                    // A stackable pickup coupon carries its listed market value and gets IsPickup
                    // 0. A non-stackable one gets IsPickup 1 and an amount of 0.
                    if (isOverlay == true)
                    {
                        dr["IsPickup"] = 0;
                        dr["Amount"] = ConvertService.ConvertToInt64(amount.ListMarketAmount) == 0 ? 0 : ConvertService.ConvertToInt64(amount.ListMarketAmount) / 100d;
                    }
                    else
                    {
                        dr["IsPickup"] = 1;
                        dr["Amount"] = 0;
                    }
                    //提货券存储份数
                    var bookNumber = ConvertService.ConvertToDecimal(item.BookInfo?.BookProductNumber);
                    if (bookNumber == decimal.Zero)
                    {
                        bookNumber = decimal.One;
                    }
                    dr["Servings"] = bookNumber;

                    //提货券设置提货商品
                    var goodsNo = sku.SkuOutID;
                    if (string.IsNullOrWhiteSpace(goodsNo))
                    {
                        goodsNo = sku.ThirdSkuId;
                    }
                    if (string.IsNullOrWhiteSpace(goodsNo))
                    {
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音券提货券的商品信息为空");
                    }
                    else
                    {
                        DataTable goodsConditionTable;
                        // The condition table is created on the first pickup coupon and shared by
                        // all later ones in this DataSet; each of its rows is told apart by UseID.
                        if (ds.Tables.Contains("GoodsConditionTable"))
                        {
                            goodsConditionTable = ds.Tables["GoodsConditionTable"];
                        }
                        else
                        {
                            goodsConditionTable = new DataTable("GoodsConditionTable");
                            goodsConditionTable.Columns.Add("GroupID", typeof(int));
                            goodsConditionTable.Columns.Add("FieldName", typeof(string));
                            goodsConditionTable.Columns.Add("Value", typeof(string));
                            goodsConditionTable.Columns.Add("UseID", typeof(string));
                            ds.Tables.Add(goodsConditionTable);
                        }
                        var goodsRow = goodsConditionTable.NewRow();
                        // Each condition is a single group 1 entry that matches Goods_No to the
                        // code found above.
                        goodsRow["GroupID"] = 1;
                        goodsRow["FieldName"] = "Goods_No";
                        goodsRow["Value"] = goodsNo;
                        goodsRow["UseID"] = tokenCoilUseID;
                        goodsConditionTable.Rows.Add(goodsRow);
                    }

                    //提货券备注
                    var remarkOld = dr["Remarks"].ToString();
                    var remarkSB = new StringBuilder(remarkOld, 1024);
                    if (string.IsNullOrWhiteSpace(remarkOld))
                    {
                        remarkSB.Clear();
                    }
                    else
                    {
                        remarkSB.Append(";");
                    }
                    remarkSB.Append(string.Format("货号：{0};购买份数：{1}", goodsNo, bookNumber));
                    dr["Remarks"] = remarkSB.ToString();

                    //提货券设置预约门店
                    var poiSet = Generic.GetTableData("ChannelOptions", "ChannelID, Data", " AND [Name] = 'Cust_DouYinGoodLifePoiID' AND OptionType= 'Customer' AND Data <>''").Tables[0];
                    string custID = string.Empty;
                    var poId = item.BookInfo?.BookPoiId;
                    // A blank booked store ID or an empty option table skips the search and leaves
                    // custID empty.
                    if (!string.IsNullOrWhiteSpace(poId) && poiSet != null && poiSet.Rows.Count > 0)
                    {
                        // Both sides are trimmed and the first hit is taken, so two channels set
                        // to the same store ID resolve to whichever row comes first.
                        var custSet = poiSet.AsEnumerable().FirstOrDefault(a => a["Data"].ToString().Trim() == poId.Trim());
                        if (custSet != null)
                        {
                            custID = custSet["ChannelID"].ToString();
                        }
                    }
                    // No match aborts the whole import with null, which also drops the rows
                    // already built for earlier certificates in this reply.
                    if (string.IsNullOrWhiteSpace(custID))
                    {
                        GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音券提货券的预约门店ID【" + poId + "】无法找到对应的线下渠道编号，请设置渠道选项【抖音本地生活门店ID】");
                        return null;
                    }
                    // TokenCoilCust must already exist in the loaded DataSet. This row ties the
                    // matched customer to the coupon through the shared UseID.
                    var custRow = ds.Tables["TokenCoilCust"].NewRow();
                    custRow["Customer_ID"] = custID;
                    custRow["TokenCoilUseID"] = tokenCoilUseID;
                    ds.Tables["TokenCoilCust"].Rows.Add(custRow);
                }
            }
            // When some certificates were already imported, one of their IDs is returned in a
            // separate table next to any new rows.
            if (tickedIDList.Count > 0)
            {
                // Tokdt, when supplied, lists TokenCoilID values the caller already holds. The
                // first existing ID not in that list is preferred, compared without regard to
                // case.
                var Tokdt = _args.ContainsKey("Tokdt") ? _args["Tokdt"] as DataTable : null;
                if(Tokdt!=null && Tokdt.Rows.Count > 0)
                {
                    var tokenID = tickedIDList.FirstOrDefault(x => !Tokdt.AsEnumerable().Any(s => ConvertService.ConvertToString(s["TokenCoilID"]).Equals(x, StringComparison.OrdinalIgnoreCase)));
                    if(!string.IsNullOrWhiteSpace(tokenID))
                    {
                        ds.Tables.Add(Common.CreateTickedIDTable(tokenID));
                        // Returning here skips the closing log line.
                        return ds;
                    }
                }

                // Used when Tokdt is missing or empty, or when every existing ID is already in it;
                // the first existing ID is reported then.
                ds.Tables.Add(Common.CreateTickedIDTable(tickedIDList[0]));
            }
            // Logs the row count of whatever table comes first in the DataSet.
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#获取代用券结束#" + (ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count.ToString() : "0"));
            
            return ds;
        }


        #endregion 查询代用券

        #region 检查代用券
        /// <summary>
        /// Code 0 means success or nothing to do: an empty TokenCoilId, or codes with no local
        /// rows, return 0 without calling the service. Code -1 comes with an accumulated message.
        /// </summary>
        Result ITokenCoilApi.CheckTokenCoilByApi()
        {
            // Message starts null, so the first append produces just the appended text.
            Result res = new Result { Code = 0 };

            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                // The payment method check runs before any lookup and throws instead of returning
                // -1.
                var paymentTable = Generic.GetDataTable("RetailPayment", "PaymentPlatformID", "316");
                if (paymentTable == null || paymentTable.Rows.Count == 0)
                {
                    throw new Exception("抖音本地生活优惠券核销失败: 未找到抖音券计收入付款方式信息");
                }

                string verifyToken = string.Empty;
                List<DataRow> rows = new List<DataRow>();
                // Empty pieces are dropped by the split, and codes with no local coupon are
                // skipped silently.
                var tokenCoilIDs = _TokenCoilId.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var ownerIdOrCodeCoil in tokenCoilIDs)
                {
                    if (!string.IsNullOrWhiteSpace(ownerIdOrCodeCoil))
                    {
                        // Quotes are doubled before the code is spliced into the filter. Only the
                        // first matching row per code is used.
                        var dt = Generic.GetTableData("TokenCoil", "*", " AND Manual_ID = '" + ownerIdOrCodeCoil.Replace("'", "''") + "'").Tables[0];
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            continue;
                        }
                        rows.Add(dt.Rows[0]);
                        // The token is overwritten for each found code, so the token cached for
                        // the last found code is sent for the whole batch. A cache miss for that
                        // code leaves the token null and blocks verification below.
                        verifyToken = (string)CacheHelper.GetCache(ownerIdOrCodeCoil);
                    }
                }
                if (rows.Count > 0)
                {
                    // Coupons from two or more online orders are rejected before any remote call
                    // is made.
                    if (rows.Select(row => ConvertService.ConvertToString(row["OnlineOrderID"])).Distinct().Count() > 1)
                    {
                        res.Code = -1;
                        res.Message += "抖音本地生活优惠券所属订单号不同，不允许叠加使用！";
                        return res;
                    }

                    // An empty token means this cache holds no token from an import for that code,
                    // so the coupon must be scanned again before it can be verified.
                    if (string.IsNullOrWhiteSpace(verifyToken))
                    {
                        res.Code = -1;
                        res.Message += "抖音券核销验券失败，请先使用抖音券码扫券后，再重新核销！";
                        return res;
                    }

                    DouYinCouponVerifyResp verifyResp;
                    try
                    {
                        // Each distinct encrypted code is sent once.
                        var encryptedCodes = rows.Select(row => ConvertService.ConvertToString(row["EncryptedCode"])).Distinct().ToList();
                        // Any exception here is turned into a -1 result by the catch below. This
                        // includes a reply without data or results that breaks the following
                        // lines.
                        verifyResp = CertificateVerify(verifyToken, encryptedCodes);

                        // If any per-code result is non-zero, no stored row is updated, and the
                        // error code and message of each failure are appended.
                        var verifyFailed = verifyResp.Data.VerifyResults.AsEnumerable().Where(x => x.Result != 0);
                        if (verifyFailed.Any())
                        {
                            res.Code = -1;
                            // Each failure adds an "error number, error description" pair ending
                            // in ';', and the pairs are joined with nothing between them.
                            res.Message += "抖音券核销验券失败，请重新核销！" + string.Join("", verifyFailed.Select(x => string.Format("错误编号:{0},错误描述:{1};", x.Result, x.Msg)));
                            return res;
                        }
                    }
                    catch (Exception ex)
                    {
                        res.Code = -1;
                        // When the message has the nested form that GetExceptionMessage
                        // recognises, only the inner exception text is shown.
                        res.Message += "抖音券核销验券失败，请重新核销！" + GetExceptionMessage(ex.Message);
                        return res;
                    }

                    // Results are matched to stored rows by comparing each row's EncryptedCode
                    // with the result's Code field. Each match gets three single-column updates
                    // keyed by the trimmed TokenCoilID, and the remark overwrites the one written
                    // at import.
                    foreach (var verifyResult in verifyResp.Data.VerifyResults)
                    {
                        rows.Where(row => ConvertService.ConvertToString(row["EncryptedCode"]) == verifyResult.Code)
                            .ToList().ForEach(row =>
                            {
                                var _tokenCoilIDForVerify = ConvertService.ConvertToString(row["TokenCoilID"]).TrimEnd();
                                Generic.UpdataFileValueWhere("TokenCoil", "VerifyId", verifyResult.VerifyId, "string", "TokenCoilID", _tokenCoilIDForVerify, "string");
                                Generic.UpdataFileValueWhere("TokenCoil", "CertificateId", verifyResult.CertificateId, "string", "TokenCoilID", _tokenCoilIDForVerify, "string");
                                Generic.UpdataFileValueWhere("TokenCoil", "Remarks", "抖音券码:" + verifyResult.OriginCode, "string", "TokenCoilID", _tokenCoilIDForVerify, "string");
                            });
                    }
                }
            }

            return res;
        }

        #endregion 检查代用券

        #region 查询代用券列表
        /// <summary>
        /// Returns null; this class performs no list lookup.
        /// </summary>
        DataSet ITokenCoilApi.GetTokenCoilListByApi()
        {
            return null;
        }
        #endregion 查询代用券列表

        #region 撤销核销
        /// <summary>
        /// Returns Code 0 unless the user declines the confirmation prompt. Remote cancel failures
        /// are not reported to the caller, but they decide which local voiding path a coupon takes.
        /// </summary>
        Result ITokenCoilApi.RollBackCouponByApi()
        {
            if (!string.IsNullOrWhiteSpace(_TokenCoilId))
            {
                var tokenCoilIds = _TokenCoilId.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokenCoilIds.Length > 0)
                {
                    // The original check ID comes from Args and is the same for every coupon in
                    // the list. A missing key throws.
                    var checkID = ConvertService.ConvertToString(_args["OriginalCheckID"]);
                    // voidTable collects coupons without a confirmed after-sale success, and
                    // returnTable collects coupons whose after-sale order succeeded. Both use the
                    // two-column layout that BatchVoidCoupons receives.
                    var voidTable = new DataTable();
                    voidTable.Columns.Add("TokenCoilID");
                    voidTable.Columns.Add("Remarks");
                    var returnTable = voidTable.Clone();
                    foreach (var tokenCoilId in tokenCoilIds)
                    {
                        // Codes with no local coupon are skipped.
                        var tokenCoilTable = Generic.GetTableData("TokenCoil", "*", " AND Manual_ID = '" + tokenCoilId.Replace("'", "''") + "'").Tables[0];
                        if (tokenCoilTable == null || tokenCoilTable.Rows.Count == 0)
                        {
                            continue;
                        }
                        var tokenCoilRow = tokenCoilTable.Rows[0];
                        var tokenCoilID = ConvertService.ConvertToString(tokenCoilRow["TokenCoilID"]);
                        var encryptedCode = ConvertService.ConvertToString(tokenCoilRow["EncryptedCode"]);
                        var certificateId = ConvertService.ConvertToString(tokenCoilRow["CertificateId"]);
                        var onlineOrderID = ConvertService.ConvertToString(tokenCoilRow["OnlineOrderID"]);
                        var onlineAccountID = ConvertService.ConvertToString(tokenCoilRow["OnlineAccountID"]);

                        // When the original check cannot be found, the coupon is skipped: it is
                        // neither cancelled nor voided.
                        var checkTable = Generic.GetTableData("vn_check", "*", " AND CheckID = '" + (checkID ?? "").Replace("'", "''") + "'").Tables[0];
                        if (checkTable == null || checkTable.Rows.Count == 0)
                        {
                            continue;
                        }
                        var checkRow = checkTable.Rows[0];
                        //核销后是否在1小时以内撤销核销
                        var diffHour = (DateTime.Now - ConvertService.ConvertToDateTime(checkRow["Input_Date"])).TotalHours;
                        if (diffHour < 1)
                        {
                            // The verify ID written by CheckTokenCoilByApi is read back here. A
                            // successful cancel adds the coupon to neither table.
                            var certificateCancelResp = CertificateCancel(ConvertService.ConvertToString(tokenCoilRow["VerifyId"]), certificateId, encryptedCode);
                            // CertificateCancel reports failure when the request throws or the
                            // platform reply carries a non-zero error code.
                            if (certificateCancelResp.Code != 0)
                            {
                                // Only the status of the first after-sale order is checked. A
                                // failed or empty lookup is treated like a coupon without a
                                // completed refund.
                                var afterSaleOrderRsp = AfterSaleOrderDetailGet(onlineOrderID, certificateId, onlineAccountID);
                                if (afterSaleOrderRsp?.Data?.AfterSaleOrderList?.FirstOrDefault()?.Status == (int)EAfterSaleOrderStatus.Success)
                                {
                                    // Both tables record the original check ID in the remark.
                                    returnTable.Rows.Add(tokenCoilID, "核销后退货，原核销单号：" + checkID);
                                }
                                else
                                {
                                    voidTable.Rows.Add(tokenCoilID, "核销后退货，原核销单号：" + checkID);
                                }
                            }
                        }
                        else
                        {
                            var afterSaleOrderRsp = AfterSaleOrderDetailGet(onlineOrderID, certificateId, onlineAccountID);
                            if (afterSaleOrderRsp?.Data?.AfterSaleOrderList?.FirstOrDefault()?.Status == (int)EAfterSaleOrderStatus.Success)
                            {
                                returnTable.Rows.Add(tokenCoilID, "核销后退货，原核销单号：" + checkID);
                            }
                            else
                            {
                                voidTable.Rows.Add(tokenCoilID, "核销后退货，原核销单号：" + checkID);
                            }
                        }
                    }

                    // Coupons in voidTable need the user's consent. Answering No returns -1 before
                    // anything is voided, including coupons already in returnTable; answering Yes
                    // merges them in.
                    if (voidTable.Rows.Count > 0)
                    {
                        // The modal prompt means this method needs an interactive WinForms
                        // context.
                        var result = XtraMessageBox.Show("抖音券线上未退款，请确认是否继续退货？\r\n（继续退货将作废线下券，请提醒买家线上申请退券！）", "提示", MessageBoxButtons.YesNo);
                        if (result != DialogResult.Yes)
                        {
                            return new Result{Code = -1};
                        }
                        // Merge appends the void rows to returnTable, whose columns match because
                        // it was cloned from voidTable.
                        returnTable.Merge(voidTable);
                    }
                    if (returnTable.Rows.Count > 0)
                    {
                        // All collected coupons are voided locally in one batch, wrapped into a
                        // DataSet.
                        TokenCoil.BatchVoidCoupons(GenericCommon.GetDataTableDataSet(returnTable), GlobalObject.UserID);
                    }
                }
            }
            return new Result { Code = 0 };
        }
        #endregion 撤销核销

        #region 抖音券管理

        //递归处理请求URL的301重定向问题
        private string GetRequestUrl(string req, int count)
        {
            // The post-decrement allows three requests for a count of 3: the checks on 3, 2 and 1
            // pass, and the fourth call sees 0 and returns its URL unchanged. A blank URL is also
            // returned unchanged.
            if (count-- > 0 && !string.IsNullOrWhiteSpace(req))
            {
                try
                {
                    HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(req);
                    //不自动重定向响应
                    wr.AllowAutoRedirect = false;
                    using (HttpWebResponse response = (HttpWebResponse)wr.GetResponse())
                    {
                        // Statuses 300 to 308 count as redirects. Any other status returns the
                        // last URL tried.
                        if (response.StatusCode >= HttpStatusCode.MultipleChoices &&
                            (int)response.StatusCode <= 308)
                        {
                            //301跳转时，HTTP头的Location属性中存放重定向地址
                            var newUrl = response.Headers["Location"];
                            // A redirect with an empty Location stops the following and returns
                            // the URL that produced it.
                            if (!string.IsNullOrWhiteSpace(newUrl))
                            {
                                return GetRequestUrl(newUrl, count);
                            }
                        }
                    }
                }
                catch (WebException ex)
                {
                    //socket异常时 response设为null
                    HttpWebResponse response = (HttpWebResponse)ex.Response;
                    // A 3xx that surfaces as a WebException is handled the same way. Other web
                    // errors fall through and return the current URL, while non-web exceptions
                    // propagate to the caller.
                    if (response != null &&
                            response.StatusCode >= HttpStatusCode.MultipleChoices &&
                            (int)response.StatusCode <= 308)
                    {
                        var newUrl = response.Headers["Location"];
                        if (!string.IsNullOrWhiteSpace(newUrl))
                        {
                            return GetRequestUrl(newUrl, count);
                        }
                    }
                }
            }
            return req;
        }

        /// <summary>
        /// Logs the request and the raw reply, and returns the parsed reply only when data and a
        /// certificate list are present. Every failure is logged and becomes null.
        /// </summary>
        private DouYinCouponPrepareResp CertificatePrepare(string encryptedData, string encryptedCode)
        {
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音验券准备接口#请求" + string.Join(";", encryptedData, encryptedCode));
                var rsp = DouYinCoupon.CertificatePrepare(_CustomerID, encryptedData, encryptedCode);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音验券准备接口#返回" + rsp);
                var response = JsonConvert.DeserializeObject<DouYinCouponPrepareResp>(rsp);
                // A reply with an empty certificate list still counts as success and leads to an
                // import with no new rows.
                if (response != null && response.Data != null && response.Data.Certificates != null)
                {
                    return response;
                }
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音验券准备接口#异常" + GetExceptionMessage(ex.Message));
            }
            return null;
        }

        /// <summary>
        /// Exceptions are not caught here; CheckTokenCoilByApi catches them. The codes travel to
        /// DouYinCoupon.CertificateVerify as a one-column EncryptedCode table wrapped in a DataSet.
        /// </summary>
        private DouYinCouponVerifyResp CertificateVerify(string verifyToken, List<string> encryptedCodes)
        {
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音验券接口#请求" + string.Join(";", encryptedCodes));
            var dtEncryptedCode = new DataTable();
            dtEncryptedCode.Columns.Add("EncryptedCode");
            encryptedCodes.ForEach(s=> dtEncryptedCode.Rows.Add(s));
            var rsp = DouYinCoupon.CertificateVerify(_CustomerID, verifyToken, GenericCommon.GetDataTableDataSet(dtEncryptedCode));
            GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音验券接口#返回" + rsp);
            // A null or unparsable reply is not handled here, which leaves the caller's catch to
            // report it.
            return JsonConvert.DeserializeObject<DouYinCouponVerifyResp>(rsp);
        }

        /// <summary>
        /// Failure is reported for exceptions and for replies without data or with a non-zero
        /// error code.
        /// </summary>
        private Result CertificateCancel(string verifyId, string certificateId, string encryptedCode)
        {
            var result = new Result { Code = 0 };
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音撤销核销接口#请求" + string.Join(";", certificateId, encryptedCode));
                var rsp = DouYinCoupon.CertificateCancel(_CustomerID, verifyId, certificateId, encryptedCode);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#抖音撤销核销接口#返回" + rsp);
                // The cancel reply is parsed with the verify reply shape, and only its error code
                // and description are read.
                var response = JsonConvert.DeserializeObject<DouYinCouponVerifyResp>(rsp);
                if (response == null || response.Data == null || response.Data.ErrorCode != 0)
                {
                    result.Code = -1;
                    // Description is null when data is missing, so only the fixed prefix remains.
                    result.Message = "请求抖音撤销核销接口失败!" + response?.Data?.Description;
                }
            }
            catch (Exception ex)
            {
                result.Code = -1;
                result.Message = "请求抖音撤销核销接口失败!" + GetExceptionMessage(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns null on any exception. A reply is returned as parsed, without its error code
        /// being checked.
        /// </summary>
        private AfterSaleOrderDetailGetResp AfterSaleOrderDetailGet(string onlineOrderID, string certificateId, string onlineAccountID)
        {
            AfterSaleOrderDetailGetResp result = null;
            try
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#售后单详情查询接口#请求" + string.Join(";", onlineOrderID, certificateId, onlineAccountID));
                var rsp = DouYinCoupon.AfterSaleOrderDetailGet(_CustomerID, onlineOrderID, certificateId, onlineAccountID);
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#售后单详情查询接口#返回" + rsp);
                result = JsonConvert.DeserializeObject<AfterSaleOrderDetailGetResp>(rsp);
            }
            catch (Exception ex)
            {
                GenericCommon.WriteTextLog("\r\n--------***接口调用日志***--------#售后单详情查询接口#异常" + GetExceptionMessage(ex.Message));
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Extracts the inner exception text from a nested message. For "X ---&gt;
        /// System.Exception:timeout\n..." the match is "---&gt; System.Exception:timeout\n";
        /// removing the final newline and taking the text after the first colon yields "timeout".
        /// With no match the input comes back unchanged.
        /// </summary>
        public static string GetExceptionMessage(string inMessage)
        {
            Match outMessage = Regex.Match(inMessage, "---> System.Exception:(.*)\\n");
            if (!string.IsNullOrEmpty(outMessage.Value))
            {
                var messageRemoveTail = outMessage.Value;
                return messageRemoveTail.Remove(messageRemoveTail.Length - 1, 1).Substring(messageRemoveTail.IndexOf(':') + 1);
            }
            return inMessage;
        }

        #endregion 抖音券管理

        #region DouYinCouponPrepareResp 抖音验券准备接口响应

        // ReSharper disable InconsistentNaming
        public class DouYinCouponPrepareResp
        {
            /// <summary>
            /// Reply of the prepare call. Import reads the verify token, the order ID and the
            /// certificate list from Data.
            /// </summary>
            [JsonProperty("data")]
            public ResultData Data { get; set; }

            [JsonProperty("extra")]
            public object Extra { get; set; }

            /// <summary>
            /// Error code and description are parsed, but CertificatePrepare does not check them.
            /// </summary>
            public class ResultData
            {
                [JsonProperty("error_code")]
                public int ErrorCode { get; set; }

                [JsonProperty("description")]
                public string Description { get; set; }

                /// <summary>
                /// 验券token，验券接口需要透传
                /// </summary>
                [JsonProperty("verify_token")]
                public string VerifyToken { get; set; }

                /// <summary>
                /// 抖音订单ID
                /// </summary>
                [JsonProperty("order_id")]
                public string OrderId { get; set; }

                /// <summary>
                /// 券列表
                /// </summary>
                [JsonProperty("certificates")]
                public List<Certificates> Certificates { get; set; }
            }

            /// <summary>
            /// One scannable certificate. Its ID becomes Manual_ID and the cache key for the verify
            /// token, and its encrypted code is what verification and cancel send.
            /// </summary>
            public class Certificates
            {
                [JsonProperty("certificate_id")]
                public string CertificateId { get; set; }

                /// <summary>
                /// 券码
                /// </summary>
                [JsonProperty("encrypted_code")]
                public string EncryptedCode { get; set; }

                /// <summary>
                /// 过期时间，一般和sku的过期时间一致，但拆券时，会跟被拆券的有效期一致
                /// </summary>
                [JsonProperty("expire_time")]
                public long? ExpireTime { get; set; }

                /// <summary>
                /// 开始时间，一般和sku的开始时间一致，但拆券时，会跟被拆券的有效期一致
                /// </summary>
                [JsonProperty("start_time")]
                public long? StartTime { get; set; }

                /// <summary>
                /// 券绑定的SKU信息
                /// </summary>
                [JsonProperty("sku")]
                public Sku Sku { get; set; }

                /// <summary>
                /// 券的金额信息
                /// </summary>
                [JsonProperty("amount")]
                public Amount Amount { get; set; }

                /// <summary>
                /// 提货券的备货信息，非提货券不会返回 
                /// </summary>
                [JsonProperty("book_info")]
                public BookInfoClass BookInfo { get; set; }
            }

            /// <summary>
            /// Amounts in fen. Import converts them to yuan.
            /// </summary>
            public class Amount
            {
                /// <summary>
                /// 券的原价，单位 分
                /// 
                /// 团餐券：售卖原价【单位 分】
                /// 代金券：面值【单位 分】
                /// 提货券：面值【单位 分】（售卖原价，票面价格）
                /// 计次券：售卖原价（总原价，整个券的原价）
                /// 次卡券：售卖原价（复合次卡总原价，整个券的原价）
                /// </summary>
                [JsonProperty("original_amount")]
                public long? OriginalAmount { get; set; }

                /// <summary>
                /// 支付价格，单位 分
                /// </summary>
                [JsonProperty("pay_amount")]
                public long? PayAmount { get; set; }

                /// <summary>
                /// 商户优惠券金额，单位 分
                /// </summary>
                [JsonProperty("merchant_ticket_amount")]
                public long? MerchantTicketAmount { get; set; }

                [JsonProperty("payment_discount_amount")]
                public long? PaymentDiscountAmount { get; set; }

                /// <summary>
                /// 门店营销补贴金额【单位 分】
                /// </summary>
                [JsonProperty("coupon_pay_amount")]
                public long? CouponPayAmount { get; set; }

                /// <summary>
                /// 平台营销优惠金额【单位 分】
                /// </summary>
                [JsonProperty("platform_discount_amount")]
                public long? PlatformDiscountAmount { get; set; }

                /// <summary>
                /// 挂牌原价，整个券的挂牌价，单位 分
                /// 
                /// 代金券：售卖挂牌原价【单位 分】
                /// </summary>
                [JsonProperty("list_market_amount")]
                public long? ListMarketAmount { get; set; }
            }

            /// <summary>
            /// GrouponType selects the import branch, AccountId is stored as OnlineAccountID, and
            /// SkuOutID, then ThirdSkuId, supplies the pickup goods code.
            /// </summary>
            public class Sku
            {
                /// <summary>
                /// SKU标题
                /// </summary>
                [JsonProperty("title")]
                public string Title { get; set; }

                /// <summary>
                /// 账号ID
                /// </summary>
                [JsonProperty("account_id")]
                public string AccountId { get; set; }

                /// <summary>
                /// 市场价
                /// </summary>
                [JsonProperty("market_price")]
                public long? MarketPrice { get; set; }

                /// <summary>
                /// 团购SKUID
                /// </summary>
                [JsonProperty("sku_id")]
                public string SkuId { get; set; }

                /// <summary>
                /// 售卖开始时间
                /// </summary>
                [JsonProperty("sold_start_time")]
                public long? SoldStartTime { get; set; }

                /// <summary>
                /// 三方的SKUID
                /// </summary>
                [JsonProperty("third_sku_id")]
                public string ThirdSkuId { get; set; }

                /// <summary>
                /// 团购类型
                /// 
                /// 1 普通团购券（团餐券）
                /// 2 代金券
                /// 7 提货券
                /// 9 次卡券（复合次卡）
                /// 10 计次卡（单品次卡）
                /// </summary>
                [JsonProperty("groupon_type")]
                public int GrouponType { get; set; }

                /// <summary>
                /// 商家商品编码
                /// </summary>
                [JsonProperty("sku_out_id")]
                public string SkuOutID { get; set; }
            }

            /// <summary>
            /// 备货信息
            /// </summary>
            public class BookInfoClass
            {
                /// <summary>
                /// 预约门店
                /// </summary>
                [JsonProperty("book_poi_id")]
                public string BookPoiId { get; set; }

                /// <summary>
                /// 备货份数
                /// </summary>
                [JsonProperty("book_product_number")]
                public long? BookProductNumber { get; set; }
            }
        }

        #endregion DouYinCouponPrepareResp 抖音验券准备接口响应

        #region DouYinCouponVerifyResp 抖音验券核销接口响应

        /// <summary>
        /// Shape of the verify reply. It is also used to parse the cancel reply, where only the
        /// error code and description of Data matter.
        /// </summary>
        public class DouYinCouponVerifyResp
        {
            [JsonProperty("data")]
            public ResultData Data { get; set; }

            [JsonProperty("extra")]
            public object Extra { get; set; }

            /// <summary>
            /// One entry per submitted code, where Result 0 means success. Code is compared with
            /// the stored EncryptedCode to find the row that receives VerifyId, CertificateId and
            /// OriginCode.
            /// </summary>
            public class VerifyResults
            {
                /// <summary>
                /// 错误码,0为成功
                /// </summary>
                [JsonProperty("result")]
                public int Result { get; set; }

                /// <summary>
                /// 错误描述
                /// </summary>
                [JsonProperty("msg")]
                public string Msg { get; set; }

                /// <summary>
                /// 券码
                /// </summary>
                [JsonProperty("code")]
                public string Code { get; set; }

                /// <summary>
                /// 核销id
                /// </summary>
                [JsonProperty("verify_id")]
                public string VerifyId { get; set; }

                /// <summary>
                /// 券id
                /// </summary>
                [JsonProperty("certificate_id")]
                public string CertificateId { get; set; }

                /// <summary>
                /// 核销预约码
                /// </summary>
                [JsonProperty("origin_code")]
                public string OriginCode { get; set; }

                /// <summary>
                /// 核销结算门店ID
                /// </summary>
                [JsonProperty("account_id")]
                public string AccountId { get; set; }
            }

            /// <summary>
            /// ErrorCode decides whether a cancel succeeded, while the verify path checks the
            /// per-code results instead.
            /// </summary>
            public class ResultData
            {
                [JsonProperty("error_code")]
                public int ErrorCode { get; set; }

                [JsonProperty("description")]
                public string Description { get; set; }

                /// <summary>
                /// 核销结果列表
                /// </summary>
                [JsonProperty("verify_results")]
                public List<VerifyResults> VerifyResults { get; set; }
            }
        }

        #endregion DouYinCouponVerifyResp 抖音验券核销接口响应

        #region DouYinCouponStatusGetResp 抖音券状态查询，订单查询接口响应

        /// <summary>
        /// Status query reply: Data carries one certificate with its state, verification records,
        /// times-card usage and amounts.
        /// </summary>
        public class DouYinCouponStatusGetResp
        {
            [JsonProperty("data")]
            public ResultData Data { get; set; }

            [JsonProperty("extra")]
            public object Extra { get; set; }

            /// <summary>
            /// A date range, given as numeric start and end times, during which the coupon cannot
            /// be used.
            /// </summary>
            public class CanNoUseDate
            {
                [JsonProperty("end_time")]
                public long? EndTime { get; set; }

                [JsonProperty("start_time")]
                public long? StartTime { get; set; }
            }

            public class NotAvailableTimeInfo
            {
                [JsonProperty("fulfil_enable")]
                public bool FulfilEnable { get; set; }

                [JsonProperty("can_no_use_week_day")]
                public List<long> CanNoUseWeekDay { get; set; }

                [JsonProperty("can_no_use_date")]
                public List<CanNoUseDate> CanNoUseDate { get; set; }
            }

            /// <summary>
            /// One entry per verification of this certificate. CanCancel tells whether that
            /// verification may still be reversed.
            /// </summary>
            public class VerifyRecords
            {
                [JsonProperty("verify_type")]
                public int VerifyType { get; set; }

                /// <summary>
                /// 核销方的门店，账户id
                /// </summary>
                [JsonProperty("verifier_unique_id")]
                public string VerifierUniqueId { get; set; }

                /// <summary>
                /// 门店id
                /// </summary>
                [JsonProperty("poi_id")]
                public long? PoiId { get; set; }

                /// <summary>
                /// 拆劵的情况下，这个字段表示子券的序号
                /// 
                /// 也表示一张次卡总共多少次
                /// 
                /// 一张次卡下一层子券的序列号从1开始
                /// 
                /// 如果是一个计次卡的话
                /// 
                /// 有10次，那一层子券的序列号标号就是1-10
                /// </summary>
                [JsonProperty("times_card_serial_num")]
                public int TimesCardSerialNum { get; set; }

                /// <summary>
                /// 核销id
                /// </summary>
                [JsonProperty("verify_id")]
                public string VerifyId { get; set; }

                /// <summary>
                /// 券id
                /// </summary>
                [JsonProperty("certificate_id")]
                public string CertificateId { get; set; }

                /// <summary>
                /// 核销时间
                /// </summary>
                [JsonProperty("verify_time")]
                public long? VerifyTime { get; set; }

                [JsonProperty("can_cancel")]
                public bool CanCancel { get; set; }
            }

            /// <summary>
            /// This Sku parses MarketPrice as decimal, unlike the long price in the prepare reply's
            /// Sku.
            /// </summary>
            public class Sku
            {
                /// <summary>
                /// SKUID
                /// </summary>
                [JsonProperty("sku_id")]
                public string SkuId { get; set; }

                /// <summary>
                /// 商品标题
                /// </summary>
                [JsonProperty("title")]
                public string Title { get; set; }

                /// <summary>
                /// 商品类型
                /// </summary>
                [JsonProperty("groupon_type")]
                public int GrouponType { get; set; }

                /// <summary>
                /// 市场价
                /// </summary>
                [JsonProperty("market_price")]
                public decimal MarketPrice { get; set; }

                /// <summary>
                /// 售卖开始时间
                /// </summary>
                [JsonProperty("sold_start_time")]
                public long? SoldStartTime { get; set; }

                /// <summary>
                /// 三方SKUID
                /// </summary>
                [JsonProperty("third_sku_id")]
                public string ThirdSkuId { get; set; }

                /// <summary>
                /// 账号ID
                /// </summary>
                [JsonProperty("account_id")]
                public string AccountId { get; set; }
            }

            /// <summary>
            /// The certificate's current verification details, including whether it can still be
            /// cancelled.
            /// </summary>
            public class Verify
            {
                /// <summary>
                /// 能否撤销核销
                /// </summary>
                [JsonProperty("can_cancel")]
                public bool CanCancel { get; set; }

                /// <summary>
                /// 核销方式
                /// </summary>
                [JsonProperty("verify_type")]
                public int VerifyType { get; set; }

                /// <summary>
                /// 核销方的门店，账户id
                /// </summary>
                [JsonProperty("verifier_unique_id")]
                public string VerifierUniqueId { get; set; }

                /// <summary>
                /// 门店标识
                /// </summary>
                [JsonProperty("poi_id")]
                public long? PoiId { get; set; }

                /// <summary>
                /// 拆劵的情况下，这个字段表示子券的序号
                ///
                /// 也表示一张次卡总共多少次
                ///
                /// 一张次卡下一层子券的序列号从1开始
                /// 
                /// 如果是一个计次卡的话
                /// 
                /// 有10次，那一层子券的序列号标号就是1-10
                /// </summary>
                [JsonProperty("times_card_serial_num")]
                public long? TimesCardSerialNum { get; set; }

                /// <summary>
                /// 核销id
                /// </summary>
                [JsonProperty("verify_id")]
                public string VerifyId { get; set; }

                /// <summary>
                /// 券id
                /// </summary>
                [JsonProperty("certificate_id")]
                public string CertificateId { get; set; }

                /// <summary>
                /// 核销时间
                /// </summary>
                [JsonProperty("verify_time")]
                public long? VerifyTime { get; set; }
            }

            /// <summary>
            /// Same fields as the prepare reply's Amount, in fen.
            /// </summary>
            public class Amount
            {
                /// <summary>
                /// 券的原价，单位 分
                /// 
                /// 团餐券：售卖原价【单位 分】
                /// 
                /// 代金券：面值【单位 分】
                /// 
                /// 提货券：面值【单位 分】（售卖原价，票面价格）
                /// 
                /// 计次券：售卖原价（总原价，整个券的原价）
                /// 
                /// 次卡券：售卖原价（复合次卡总原价，整个券的原价）
                /// </summary>
                [JsonProperty("original_amount")]
                public long? OriginalAmount { get; set; }

                /// <summary>
                /// 支付价格，单位 分
                /// </summary>
                [JsonProperty("pay_amount")]
                public long? PayAmount { get; set; }

                /// <summary>
                /// 商户优惠券金额，单位 分
                /// </summary>
                [JsonProperty("merchant_ticket_amount")]
                public long? MerchantTicketAmount { get; set; }

                [JsonProperty("payment_discount_amount")]
                public long? PaymentDiscountAmount { get; set; }

                /// <summary>
                /// 门店营销补贴金额【单位 分】
                /// </summary>
                [JsonProperty("coupon_pay_amount")]
                public long? CouponPayAmount { get; set; }

                /// <summary>
                /// 挂牌原价，单位 分
                /// 
                /// 代金券：售卖挂牌原价【单位 分】
                /// </summary>
                [JsonProperty("list_market_amount")]
                public long? ListMarketAmount { get; set; }

                /// <summary>
                /// 平台营销优惠金额【单位 分】
                /// </summary>
                [JsonProperty("platform_discount_amount")]
                public long? PlatformDiscountAmount { get; set; }
            }

            /// <summary>
            /// Amount for one sub-coupon of a times card, keyed by its serial number.
            /// </summary>
            public class SerialAmountList
            {
                /// <summary>
                /// 子券序列号
                /// </summary>
                [JsonProperty("serial_numb")]
                public int SerialNumb { get; set; }

                /// <summary>
                /// 子券核销金额
                /// </summary>
                [JsonProperty("amount")]
                public Amount Amount { get; set; }
            }

            /// <summary>
            /// Times-card usage: total count, count used, and a per-sub-coupon amount list.
            /// </summary>
            public class TimeCard
            {
                /// <summary>
                /// 代表每一个子券的金额
                /// </summary>
                [JsonProperty("serial_amount_list")]
                public List<SerialAmountList> SerialAmountList { get; set; }

                /// <summary>
                /// 当前券的总次数
                /// </summary>
                [JsonProperty("times_count")]
                public int TimesCount { get; set; }

                /// <summary>
                /// 当前已使用次数
                /// </summary>
                [JsonProperty("times_used")]
                public int TimesUsed { get; set; }
            }

            /// <summary>
            /// Certificate as returned by the status query. Unlike the prepare reply, its
            /// certificate ID parses as a number.
            /// </summary>
            public class Certificate
            {
                /// <summary>
                /// 券码
                /// </summary>
                [JsonProperty("code")]
                public string Code { get; set; }

                /// <summary>
                /// 加密券码
                /// </summary>
                [JsonProperty("encrypted_code")]
                public string EncryptedCode { get; set; }

                /// <summary>
                /// 有效期，一般和sku的过期时间一致，但拆券时，会跟被拆券的有效期一致
                /// </summary>
                [JsonProperty("start_time")]
                public long? StartTime { get; set; }

                /// <summary>
                /// 券码ID
                /// </summary>
                [JsonProperty("certificate_id")]
                public long? CertificateId { get; set; }

                /// <summary>
                /// 不可使用时间，不重复，线上用定义的格式，线下自行转换
                /// </summary>
                [JsonProperty("not_available_time_info")]
                public NotAvailableTimeInfo NotAvailableTimeInfo { get; set; }

                /// <summary>
                /// 劵的状态
                /// 
                /// 1 已领取
                /// 2 已消费
                /// 3 已过期
                /// 4 已退款待过期（退款）
                /// 5 已退款（退款）
                /// 6 已结算
                /// </summary>
                [JsonProperty("status")]
                public int Status { get; set; }

                /// <summary>
                /// 已使用状态
                /// 
                /// 0 未使用
                /// 1 使用中
                /// 2 已使用
                /// </summary>
                [JsonProperty("used_status_type")]
                public int UsedStatusType { get; set; }

                /// <summary>
                /// 核销记录
                /// </summary>
                [JsonProperty("verify_records")]
                public List<VerifyRecords> VerifyRecords { get; set; }

                [JsonProperty("sku")]
                public Sku Sku { get; set; }

                [JsonProperty("verify")]
                public Verify Verify { get; set; }

                [JsonProperty("time_card")]
                public TimeCard TimeCard { get; set; }

                /// <summary>
                /// 过期时间，一般和sku的过期时间一致，但拆券时，会跟被拆券的有效期一致
                /// </summary>
                [JsonProperty("expire_time")]
                public long? ExpireTime { get; set; }

                /// <summary>
                /// 商品原价、优惠金额等信息，支持一券多团制
                /// </summary>
                [JsonProperty("amount")]
                public Amount Amount { get; set; }
            }

            /// <summary>
            /// Status reply body: one certificate plus an error code and description.
            /// </summary>
            public class ResultData
            {
                [JsonProperty("certificate")]
                public Certificate Certificate { get; set; }

                [JsonProperty("error_code")]
                public int ErrorCode { get; set; }

                [JsonProperty("description")]
                public string Description { get; set; }
            }
        }

        #endregion DouYinCouponStatusGetResp 抖音券状态查询，订单查询接口响应

        #region AfterSaleOrderDetailGetResp 售后单详情查询接口响应

        /// <summary>
        /// After-sale order query reply. Rollback reads only the status of the first order in the
        /// list.
        /// </summary>
        public class AfterSaleOrderDetailGetResp
        {
            [JsonProperty("data")]
            public ResultData Data { get; set; }

            [JsonProperty("extra")]
            public object Extra { get; set; }

            /// <summary>
            /// Rollback makes one call per coupon and reads only the first entry of the after-sale
            /// order list.
            /// </summary>
            public class ResultData
            {
                [JsonProperty("error_code")]
                public int ErrorCode { get; set; }

                [JsonProperty("description")]
                public string Description { get; set; }

                [JsonProperty("after_sale_order_list")]
                public List<AfterSaleOrder> AfterSaleOrderList { get; set; }

                [JsonProperty("cursor")]
                public string Cursor { get; set; }

                [JsonProperty("has_more")]
                public bool HasMore { get; set; }
            }

            /// <summary>
            /// Status is compared with EAfterSaleOrderStatus.Success to decide whether a coupon
            /// goes into the return table or the confirmation-gated void table.
            /// </summary>
            public class AfterSaleOrder
            {
                /// <summary>
                /// 售后单ID
                /// </summary>
                [JsonProperty("after_sale_id")]
                public string AfterSaleId { get; set; }

                /// <summary>
                /// 售后单状态
                /// </summary>
                [JsonProperty("status")]
                public int Status { get; set; }

                /// <summary>
                /// 审核结果
                /// </summary>
                [JsonProperty("audit_result")]
                public string AuditResult { get; set; }

                /// <summary>
                /// 审核时间
                /// </summary>
                [JsonProperty("audit_time")]
                public long? AuditTime { get; set; }
            }
        }

        #endregion AfterSaleOrderDetailGetResp 售后单详情查询接口响应
    }
    // ReSharper restore InconsistentNaming
}
