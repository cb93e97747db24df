/*
 * Runs a store terminal's app payment. AppPay checks the payment grid, asks for a customer
 * barcode, signs and posts a pay request to a configurable HTTP endpoint, and spreads the returned
 * discounts over fixed payment rows. SaveToLocal stores the reply as a CheckAppPay row; it then
 * either reports the order number back or, for presale orders, leaves the row to the caller's data
 * set. Upload and CancelCheckOrder later finish or cancel presale orders by the stored key. Two
 * static fields remember the pending payment's key and barcode between calls, so a repeated AppPay
 * for the same sale first queries the last attempt; SaveToLocal clears them. Every request goes
 * through requestApi, which adds a signature header built from the parameter values, and
 * JsonHelper parses each reply into dataresult, where code "1" means success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

using Torvoza.Pos;
using Torvoza.Eip;
using Torvoza.Com.Agent;
using Torvoza.Core;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using System.Configuration;
using System.Data;
using Torvoza.Common;
using Generic = Torvoza.Fgs.Agent.Generic;
using Regent.Generic;

using JSON = System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Regent.LocalBusiness;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Torvoza.Pos
{
    /// <summary>
    /// Holds no instance fields; its instance methods use only the statics, so any instance serves
    /// for SaveToLocal and Upload.
    /// </summary>
    public class TorlaVio
    {
        /// <summary>
        /// Key of the pending payment, where empty means none. The first AppPay takes it from the
        /// caller's guid, later calls reuse it until Reset, and it is sent without dashes as
        /// erp_key.
        /// </summary>
        private static Guid _LastGUID = Guid.Empty;
        /// <summary>
        /// Barcode of the last pay request sent. When non-empty, the next AppPay starts with an
        /// automatic resend before asking for a barcode; when offline, AppPay refuses to start
        /// unless it is set.
        /// </summary>
        private static string _LastBarcode = "";
        /// <summary>
        /// Shared service that reads the AppPayAppKey and AppPayAppSecret options before each
        /// request.
        /// </summary>
        private static WebServiceRegentGeneric _WsRegentGeneric = new WebServiceRegentGeneric();

        /// <summary>
        /// AppPay请求方式枚举
        /// </summary>
        public enum RequestMethod
        {
            /// <summary>
            /// Get请求
            /// </summary>
            GET = 1,
            /// <summary>
            /// Post请求
            /// </summary>
            POST = 2
        }

        /// <summary>
        /// 默认的App支付接口地址
        /// </summary>
        private const string DefaultAppUrl = "http://api.payservice.example/openApi/Api/reqpay/";

        /// <summary>
        /// 取接口地址，优先使用配置文件中的AppUrl
        /// </summary>
        private static string GetBaseUrl()
        {
            // A non-blank AppUrl setting overrides the default. Callers append an endpoint name
            // and '?' directly, so the base is expected to end with a slash.
            string baseUrl = DefaultAppUrl;
            string configUrl = GenericObject.ConvertToString((object)ConfigurationManager.AppSettings["AppUrl"]).Trim();
            if (!string.IsNullOrWhiteSpace(configUrl))
                baseUrl = configUrl;
            return baseUrl;
        }

        /// <summary>
        /// 日志中隐藏app_secret
        /// </summary>
        private static string HideSecret(string url)
        {
            // Null or empty input is returned unchanged, since Regex.Replace would throw on null.
            if (string.IsNullOrEmpty(url))
                return url;
            // Masks everything from app_secret= up to the next '&' or the end, so
            // 'a=1&app_secret=xyz&b=2' becomes 'a=1&app_secret=***&b=2'. Only the logged text
            // changes.
            return Regex.Replace(url, "app_secret=[^&]*", "app_secret=***");
        }

        /// <summary>
        /// 拼接请求参数
        /// </summary>
        private static string BuildQuery(Dictionary<string, string> paraDict)
        {
            // Joins pairs in the dictionary's enumeration order and appends values as they are,
            // without escaping. For example, {store_code: S1, order_amount: 12.50} gives
            // 'store_code=S1&order_amount=12.50'.
            StringBuilder query = new StringBuilder();
            int index = 0;
            foreach (string key in paraDict.Keys)
            {
                // The separator goes before every pair but the first, so there is no trailing '&',
                // and an empty dictionary gives an empty string.
                if (index > 0)
                {
                    query.Append("&");
                }
                query.Append(string.Format(key + "={0}", paraDict[key].ToString()));
                index++;
            }
            return query.ToString();
        }

        /// <summary>
        /// 保存App支付记录到本地
        /// </summary>
        public void SaveToLocal(Dictionary<string, object> data)
        {
            // SaveDataSet is optional and is used only for presale rows below.
            DataSet saveDataSet = null;
            if (data.ContainsKey("SaveDataSet"))
            {
                saveDataSet = (DataSet)data["SaveDataSet"];
            }
            // The filter on an empty CheckID fetches the table's columns. Clone copies the schema
            // without rows, giving an empty table to fill.
            DataTable dtAppPay = GenericBusiness.GetTableData("CheckAppPay", "*", " And CheckID = ''").Clone();
            dtAppPay.TableName = "CheckAppPay";
            // Without AppData nothing is written, but the pending payment is still cleared at the
            // end.
            if (data.ContainsKey("AppData"))
            {
                string checkID = ConvertService.ConvertToString(data["Manual_ID"]);
                DataRow row = dtAppPay.NewRow();
                dtAppPay.Rows.Add(row);
                row["CheckID"] = checkID;
                // AppData is the data object of a successful pay reply as AppPay stored it. Every
                // field read here without a ContainsKey check must be present, or the indexer
                // throws KeyNotFoundException.
                Dictionary<string, object> appData = (Dictionary<string, object>)data["AppData"];
                row["erp_secure_key"] = appData["erp_secure_key"];
                row["payment_sn"] = appData["payment_sn"];
                row["coupon_money"] = appData["coupon_money"];
                row["order_amount"] = appData["order_amount"];
                row["payment_amount"] = appData["payment_amount"];
                row["payment_mode"] = appData["payment_mode"];
                // A blank payment_time from the service is replaced with the server's date, so the
                // column is always filled.
                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(appData["payment_time"])))
                    row["payment_time"] = appData["payment_time"];
                else
                    row["payment_time"] = Torvoza.Fgs.Agent.Generic.GetServerDate();
                row["random_money"] = appData["random_money"];
                row["integral_money"] = appData["integral_money"];
                row["integral"] = appData["integral"];
                row["payment_status"] = appData["payment_status"];
                row["card_no"] = appData["card_no"];
                row["mobile_no"] = appData["mobile_no"];
                // These fields are copied only when the reply carries them; otherwise the columns
                // keep their defaults.
                if (appData.ContainsKey("prepaid_value"))
                    row["prepaid_value"] = appData["prepaid_value"];
                if (appData.ContainsKey("prepaid_attachedvalue"))
                    row["prepaid_attachedvalue"] = appData["prepaid_attachedvalue"];
                if (appData.ContainsKey("is_market"))
                    row["is_market"] = appData["is_market"];
                if (appData.ContainsKey("presale_order_no"))
                    row["presale_order_no"] = appData["presale_order_no"];
                if (appData.ContainsKey("pending_amount"))
                    row["pending_amount"] = appData["pending_amount"];
                if (appData.ContainsKey("rank_code"))
                    row["rank_code"] = appData["rank_code"];

                // The barcode is the one AppPay wrote into the same kind of dictionary under this
                // key.
                string barcode = "";
                if (data.ContainsKey("barcode"))
                    barcode = GenericObject.ConvertToString(data["barcode"]);
                string presaleOrderNo = GenericObject.ConvertToString(row["presale_order_no"]);
                // A presale reply is not reported back here. Its row is added to the caller's
                // SaveDataSet to be saved with the rest of the sale, and Upload can finish the
                // order later through its presale_order_no.
                if (!string.IsNullOrWhiteSpace(presaleOrderNo))
                {
                    saveDataSet.Tables.Add(dtAppPay.Copy());
                }
                else
                {
                    // Ordinary payments first report the check ID back to the service, then write
                    // the row straight to the database. A report the service rejects only shows a
                    // message, and the row is still written.
                    push_orderInfo(checkID, ConvertService.ConvertToString(appData["erp_secure_key"]), barcode);
                    new GenericBusiness().WriteTableToDB(dtAppPay, "CheckAppPay", true);
                }
            }
            // Clearing here ends the pending payment, so the next AppPay starts with a fresh key
            // and no automatic query.
            Reset();
        }

        /// <summary>
        /// 清除上一次交易信息
        /// </summary>
        private static void Reset()
        {
            // Both fields are cleared together; PaymentPlugin treats an empty key as no pending
            // payment.
            _LastGUID = Guid.Empty;
            _LastBarcode = "";
        }

        /// <summary>
        /// 回传单号
        /// </summary>
        private void push_orderInfo(string id, string guid, string barcode)
        {
            // Tells the service which local check ID belongs to a paid order: secure_key is the
            // reply's erp_secure_key and order_sn is the check ID.
            Dictionary<string, string> paraDict = new Dictionary<string, string>();
            Dictionary<string, string> headerDict = new Dictionary<string, string>();
            paraDict.Add("secure_key", guid);
            paraDict.Add("order_sn", id);
            paraDict.Add("pay_barcode", barcode);
            // Key and secret are read from options on each call and sent both among the signed
            // parameters and in the query string.
            string appKey = _WsRegentGeneric.GetOptions("AppPayAppKey");
            string appSecret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
            paraDict.Add("app_key", appKey);
            paraDict.Add("app_secret", appSecret);
            // The query is built once. Each attempt rebuilds only the URL, so the AppUrl setting
            // is read again per attempt.
            string query = BuildQuery(paraDict);

            // Up to three attempts. Code '1' ends at once. An unparsable reply retries silently,
            // and after the third try the method ends with no message. A rejecting code shows its
            // message only on the last try. An exception from SendRequest is not caught here and
            // leaves the method.
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                string url = GetBaseUrl() + "returnOrderNo?" + query;
                GenericCommon.WriteTextLog("交易前" + HideSecret(url));
                string response = new requestApi().SendRequest(url, RequestMethod.POST, paraDict, headerDict);
                GenericCommon.WriteTextLog("交易后" + response);
                dataresult result = JsonHelper.Deserialize<dataresult>(response);
                if (result != null)
                {
                    if (result.code == "1")
                        return;
                    if (attempt == 3)
                        BusinessCommon.ShowMessage(string.Format("交易失败({0})", result.msg), "");
                }
            }
        }

        /// <summary>
        /// 预售单完成
        /// </summary>
        private void req_presale_order_finish(string id, string guid, string presale_order_no)
        {
            Dictionary<string, string> paraDict = new Dictionary<string, string>();
            Dictionary<string, string> headerDict = new Dictionary<string, string>();
            paraDict.Add("secure_key", guid);
            paraDict.Add("order_sn", id);
            paraDict.Add("presale_order_no", presale_order_no);
            string appKey = _WsRegentGeneric.GetOptions("AppPayAppKey");
            string appSecret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
            paraDict.Add("app_key", appKey);
            paraDict.Add("app_secret", appSecret);
            // The server's date is sent as 'yyyy-MM-dd HH:mm:ss', on a 24-hour clock with
            // zero-padded fields.
            DateTime serverDate = Torvoza.Com.Agent.Common.GetServerDate();
            paraDict.Add("payment_time", serverDate.ToString("yyyy-MM-dd HH:mm:ss"));
            string query = BuildQuery(paraDict);

            // Same three-attempt rule as push_orderInfo, against req_presale_order_finish.
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                string url = GetBaseUrl() + "req_presale_order_finish?" + query;
                GenericCommon.WriteTextLog("交易前" + HideSecret(url));
                string response = new requestApi().SendRequest(url, RequestMethod.POST, paraDict, headerDict);
                GenericCommon.WriteTextLog("交易后" + response);
                dataresult result = JsonHelper.Deserialize<dataresult>(response);
                if (result != null)
                {
                    if (result.code == "1")
                        return;
                    if (attempt == 3)
                        BusinessCommon.ShowMessage(string.Format("交易失败({0})", result.msg), "");
                }
            }
        }

        /// <summary>
        /// 上传App支付记录
        /// </summary>
        public void Upload(DataSet ds, Dictionary<string, object> data)
        {
            // Manual_ID and CheckOrderID must both be keys in data, or the indexer throws.
            string manualID = ConvertService.ConvertToString(data["Manual_ID"]);
            // Single quotes are doubled so the ID stays inside the SQL string literal, turning O'1
            // into O''1; a null ID becomes an empty literal.
            DataTable dtAppPay = GenericBusiness.GetTableData("CheckAppPay", "*", string.Format(" And CheckID = '{0}'", (manualID ?? "").Replace("'", "''")));
            dtAppPay.TableName = "CheckAppPay";
            // Only a non-empty result is added, and as a copy, since a DataTable can belong to
            // only one DataSet.
            if (GenericCommon.IsHasRow(dtAppPay))
                ds.Tables.Add(dtAppPay.Copy());
            string checkOrderID = ConvertService.ConvertToString(data["CheckOrderID"]);
            // A sale tied to a presale order finishes that order remotely. The CheckOrder row
            // gives AppPayID, the CheckAppPay row whose presale_order_no equals it gives
            // erp_secure_key, and both go to req_presale_order_finish. Any missing link skips the
            // call.
            if (!string.IsNullOrWhiteSpace(checkOrderID))
            {
                DataTable dtCheckOrder = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("CheckOrder", "AppPayID", "CheckOrderID", checkOrderID);
                if (GenericCommon.IsHasRow(dtCheckOrder))
                {
                    string appPayID = ConvertService.ConvertToString(dtCheckOrder.Rows[0]["AppPayID"]);
                    if (!string.IsNullOrWhiteSpace(appPayID))
                    {
                        DataTable dtPresale = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("CheckAppPay", "erp_secure_key", "presale_order_no", appPayID);
                        if (GenericCommon.IsHasRow(dtPresale))
                        {
                            req_presale_order_finish(manualID, ConvertService.ConvertToString(dtPresale.Rows[0]["erp_secure_key"]), appPayID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// App支付
        /// </summary>
        private static bool PaymentPlugin(GridView gridView, Guid guid, DataTable dtDepositPay, DataTable dtSaleDetail, string checkOrderAppPayID, Dictionary<string, object> extendedProperties)
        {
            WaitDialogForm waitForm = null;
            try
            {
                // Commits the value being edited in the grid, so the Amount read below is current.
                gridView.PostEditor();
                DataTable dtPayment = (DataTable)gridView.GridControl.DataSource;
                // The app payment line is the row with PaymentPlatformID 100. Without it, or with
                // a zero amount, there is nothing to charge and the check passes.
                DataRow drAppPay = GenericCommon.GetDataRowByDataTableSelect(dtPayment, "PaymentPlatformID = 100");
                if (drAppPay == null)
                    return true;
                decimal amount = ConvertService.ConvertToDecimal(drAppPay["Amount"]);
                if (amount == 0)
                    return true;
                // If the deposit table already paid this payment ID with a positive PayMoney, the
                // app charge is skipped and true is returned.
                if (dtDepositPay != null && dtDepositPay.Rows.Count > 0)
                {
                    DataRow drDeposit = GenericObject.GetDataRowByDataTableSelect(dtDepositPay, string.Format("PaymentID='{0}'", drAppPay["PaymentID"]));
                    if (drDeposit != null && ConvertService.ConvertToDecimal(drDeposit["PayMoney"]) > 0)
                        return true;
                }
                // Offline, a payment can continue only when a previous barcode is remembered.
                if (Torvoza.Common.GlobalObject.IsOffline && string.IsNullOrWhiteSpace(_LastBarcode))
                {
                    BusinessCommon.ShowMessage("离线不能使用APP支付", "");
                    return false;
                }
                // Rows 999, 998 and 997 receive the random reduction, points and coupon amounts
                // from the reply, so all three must exist before anything is sent.
                DataRow drRandom = GenericCommon.GetDataRowByDataTableSelect(dtPayment, "PaymentID = '999'");
                if (drRandom == null)
                {
                    BusinessCommon.ShowMessage("请设置随机减金额付款方式", "");
                    return false;
                }
                DataRow drIntegral = GenericCommon.GetDataRowByDataTableSelect(dtPayment, "PaymentID = '998'");
                if (drIntegral == null)
                {
                    BusinessCommon.ShowMessage("请设置 998 - 积分抵扣 付款方式", "");
                    return false;
                }
                DataRow drCoupon = GenericCommon.GetDataRowByDataTableSelect(dtPayment, "PaymentID = '997'");
                if (drCoupon == null)
                {
                    BusinessCommon.ShowMessage("请设置 997 - 优惠券抵扣 付款方式", "");
                    return false;
                }
                // The salesman code is the part of BuisnessMan before the first full-width colon,
                // so 'S01：Name' gives 'S01'. Only the first detail row is read, so dtSaleDetail
                // must have at least one row.
                string salesman = GenericObject.ConvertToString(dtSaleDetail.Rows[0]["BuisnessMan"]).Trim().Split('：')[0];
                if (string.IsNullOrWhiteSpace(salesman))
                {
                    BusinessCommon.ShowMessage("请输入营业员", "");
                    return false;
                }
                // The first attempt adopts the caller's guid; later attempts before Reset reuse
                // the stored one, so repeated tries of one sale keep the same erp_key.
                if (_LastGUID.Equals(Guid.Empty))
                    _LastGUID = guid;
                else
                    guid = _LastGUID;
                GenericCommon.WriteTextLog("_LastBarcode:" + _LastBarcode);
                // With a remembered barcode, the first pass resends the last request without a
                // dialog to learn that attempt's outcome.
                bool isAutoInquire = !string.IsNullOrWhiteSpace(_LastBarcode);

                string barcode = "";
                Dictionary<string, object> appData = null;
                while (true)
                {
                    barcode = "";
                    bool isInquire = false;
                    string offlineData = "";
                    int goodsType = 0;
                    // A barcode and goods type already in extendedProperties from an earlier pass
                    // or call take priority over the stored barcode.
                    if (extendedProperties.ContainsKey("GoodsType"))
                        goodsType = GenericObject.ConvertToInt(extendedProperties["GoodsType"]);
                    if (extendedProperties.ContainsKey("barcode"))
                        barcode = GenericObject.ConvertToString(extendedProperties["barcode"]);
                    else
                        barcode = _LastBarcode;
                    GenericCommon.WriteTextLog("扫码之前的barcode：" + barcode);
                    GenericCommon.WriteTextLog("扫码之前的guid：" + guid.ToString());
                    GenericCommon.WriteTextLog("扫码之前的_LastGUID：" + _LastGUID.ToString());
                    GenericCommon.WriteTextLog("isAutoInquire：" + isAutoInquire.ToString());
                    // The dialog is shown unless this is an automatic query while online.
                    if (!isAutoInquire || Torvoza.Common.GlobalObject.IsOffline)
                    {
                        InputAppBarcodeForm barcodeForm = new InputAppBarcodeForm();
                        barcodeForm.Barcode = barcode;
                        barcodeForm.InquireVisible = true;
                        barcodeForm.GoodsType = goodsType;
                        DialogResult dialogResult = barcodeForm.ShowDialog();
                        // Cancel aborts with false. Retry means querying the entered barcode
                        // rather than starting a new payment.
                        if (dialogResult == DialogResult.Cancel)
                            return false;
                        if (dialogResult == DialogResult.Retry)
                        {
                            isInquire = true;
                            GenericCommon.WriteTextLog("查询");
                        }
                        else if (GenericObject.IsOffline)
                        {
                            offlineData = barcodeForm.Barcode;
                            isAutoInquire = false;
                        }
                        else
                        {
                            // Scanning a barcode that differs from a previous non-empty one starts
                            // a new transaction key. Keeping the same barcode keeps the key, so
                            // the service sees the same order.
                            if (!string.IsNullOrWhiteSpace(barcode) && barcode != barcodeForm.Barcode)
                                guid = Guid.NewGuid();
                            barcode = barcodeForm.Barcode;
                            goodsType = barcodeForm.GoodsType;
                        }
                    }
                    // The chosen barcode and goods type are written back so the next pass or a
                    // later call reuses them.
                    if (!extendedProperties.ContainsKey("barcode"))
                        extendedProperties.Add("barcode", barcode);
                    else
                        extendedProperties["barcode"] = barcode;
                    if (!extendedProperties.ContainsKey("GoodsType"))
                        extendedProperties.Add("GoodsType", goodsType);
                    else
                        extendedProperties["GoodsType"] = goodsType;
                    GenericCommon.WriteTextLog("扫码之后的barcode：" + barcode);
                    GenericCommon.WriteTextLog("扫码之后的guid：" + guid.ToString());

                    // Each pass replaces the wait dialog, and the finally block closes the last
                    // one.
                    if (waitForm != null)
                        waitForm.Close();
                    waitForm = new WaitDialogForm();
                    waitForm.TopMost = false;
                    waitForm.Show();
                    waitForm.Caption = "正在发送交易请求";
                    waitForm.Refresh();

                    Dictionary<string, string> paraDict = new Dictionary<string, string>();
                    Dictionary<string, string> headerDict = new Dictionary<string, string>();
                    paraDict.Add("staff_code", salesman);
                    paraDict.Add("store_code", Torvoza.Common.GlobalObject.ShopID);
                    // The amount is sent with two decimals, so 12.5 gives '12.50'.
                    paraDict.Add("order_amount", amount.ToString("f2"));
                    paraDict.Add("pay_barcode", barcode);
                    // The key is sent without dashes, as 32 hex characters.
                    paraDict.Add("erp_key", guid.ToString().Replace("-", ""));
                    paraDict.Add("mechine_no", GlobalRegent.GlobalRegentObject.Machine);
                    paraDict.Add("goods_type", goodsType.ToString());
                    // A presale order number is sent only when the sale comes from one.
                    if (!string.IsNullOrWhiteSpace(checkOrderAppPayID))
                        paraDict.Add("presale_order_no", checkOrderAppPayID);
                    string appKey = _WsRegentGeneric.GetOptions("AppPayAppKey");
                    string appSecret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
                    paraDict.Add("app_key", appKey);
                    paraDict.Add("app_secret", appSecret);
                    // Stored before sending, so if the call throws or the user leaves, the next
                    // AppPay resends with the same key and barcode.
                    _LastGUID = guid;
                    _LastBarcode = barcode;

                    string url = GetBaseUrl() + "req_order_pay_spos?" + BuildQuery(paraDict);
                    GenericCommon.WriteTextLog("_LastGUID：" + _LastGUID.ToString() + "     _LastBarcode:" + _LastBarcode);
                    string response = "";
                    // Offline no request is made, and the scanned text is used as the reply.
                    if (GenericObject.IsOffline)
                    {
                        response = offlineData;
                        GenericCommon.WriteTextLog("离线扫描述二维码：" + offlineData);
                    }
                    else
                    {
                        GenericCommon.WriteTextLog("交易前" + HideSecret(url));
                        response = new requestApi().SendRequest(url, RequestMethod.POST, paraDict, headerDict);
                        GenericCommon.WriteTextLog("交易后" + response);
                    }
                    dataresult result = JsonHelper.Deserialize<dataresult>(response);
                    bool canClose = true;
                    string canCloseMsg = "";
                    // An unparsable reply during automatic query only falls back to the dialog.
                    // Otherwise the close flags are set to allowed with no message, and false is
                    // returned.
                    if (result == null)
                    {
                        if (isAutoInquire)
                        {
                            isAutoInquire = false;
                            continue;
                        }
                        BusinessCommon.ShowMessage("交易失败", "");
                        if (!extendedProperties.ContainsKey("canclose"))
                            extendedProperties.Add("canclose", canClose);
                        else
                            extendedProperties["canclose"] = canClose;
                        if (!extendedProperties.ContainsKey("canclosemsg"))
                            extendedProperties.Add("canclosemsg", canCloseMsg);
                        else
                            extendedProperties["canclosemsg"] = canCloseMsg;
                        return false;
                    }
                    // A rejecting code likewise falls back to the dialog when the query is
                    // automatic.
                    if (result.code != "1")
                    {
                        if (isAutoInquire)
                        {
                            isAutoInquire = false;
                            continue;
                        }
                        BusinessCommon.ShowMessage(string.Format("交易失败({0})", result.msg), "");
                        // Code -104, or a message mentioning a timeout, leaves the outcome
                        // unknown. Closing is blocked, a confirmation text is stored for the
                        // caller, and the grid is locked against edits.
                        if (result.code == "-104" || result.msg.Contains("超时"))
                        {
                            canClose = false;
                            canCloseMsg = "App支付超时，请确认客户是否已支付。\n是否仍然强行退出？";
                            gridView.OptionsBehavior.Editable = false;
                        }
                        if (!extendedProperties.ContainsKey("canclose"))
                            extendedProperties.Add("canclose", canClose);
                        else
                            extendedProperties["canclose"] = canClose;
                        if (!extendedProperties.ContainsKey("canclosemsg"))
                            extendedProperties.Add("canclosemsg", canCloseMsg);
                        else
                            extendedProperties["canclosemsg"] = canCloseMsg;
                        return false;
                    }
                    // Success sets the close flags to allowed with no message.
                    if (!extendedProperties.ContainsKey("canclose"))
                        extendedProperties.Add("canclose", canClose);
                    else
                        extendedProperties["canclose"] = canClose;
                    if (!extendedProperties.ContainsKey("canclosemsg"))
                        extendedProperties.Add("canclosemsg", canCloseMsg);
                    else
                        extendedProperties["canclosemsg"] = canCloseMsg;
                    // JavaScriptSerializer turns a JSON object into Dictionary<string, object>,
                    // which is what this cast expects.
                    appData = (Dictionary<string, object>)result.data;
                    // A plain payment ends the loop at once; queries inspect the status first.
                    if (!isInquire && !isAutoInquire)
                        break;

                    string paymentStatus = ConvertService.ConvertToString(appData["payment_status"]);
                    string paymentMode = ConvertService.ConvertToString(appData["payment_mode"]);
                    // Status '1', or status '0' with mode '3', counts as paid.
                    if (paymentStatus == "1" || (paymentStatus == "0" && paymentMode == "3"))
                    {
                        string question = "";
                        if (!isAutoInquire)
                            question = "查询支付成功，请确认是否继续？";
                        else
                            question = "查询本单最后一次交易支付成功，请确认是否继续？";
                        // Declining goes back to the dialog with automatic query off.
                        if (XtraMessageBox.Show(question, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            if (waitForm != null)
                                waitForm.Close();
                            isAutoInquire = false;
                            continue;
                        }
                        break;
                    }
                    // An automatic query that did not find a paid order turns automatic mode off
                    // and loops back to the dialog for a new scan.
                    if (!isAutoInquire)
                        break;
                    isAutoInquire = false;
                }

                // The reply data and barcode are returned through extendedProperties under the
                // same keys SaveToLocal reads.
                if (!extendedProperties.ContainsKey("AppData"))
                    extendedProperties.Add("AppData", appData);
                else
                    extendedProperties["AppData"] = appData;
                if (!extendedProperties.ContainsKey("barcode"))
                    extendedProperties.Add("barcode", barcode);
                else
                    extendedProperties["barcode"] = barcode;
                // Fills the three discount rows and deducts them from the app row; a positive
                // pending_amount also moves to the SetDefault row. For example, amount 100, random
                // 2, points 5, coupon 10 and pending 20 leave 63 on the app row and add 20 to the
                // default row.
                decimal randomMoney = GenericObject.ConvertToDecimal(appData["random_money"]);
                drRandom["Amount"] = randomMoney;
                decimal integralMoney = GenericObject.ConvertToDecimal(appData["integral_money"]);
                drIntegral["Amount"] = integralMoney;
                decimal couponMoney = GenericObject.ConvertToDecimal(appData["coupon_money"]);
                drCoupon["Amount"] = couponMoney;
                decimal pendingAmount = 0;
                if (appData.ContainsKey("pending_amount"))
                {
                    // The default row is only changed when pending_amount is positive.
                    DataRow drDefault = GenericCommon.GetDataRowByDataTableSelect(dtPayment, "SetDefault = 1");
                    pendingAmount = ConvertService.ConvertToDecimal(appData["pending_amount"]);
                    if (pendingAmount > 0)
                        drDefault["Amount"] = ConvertService.ConvertToDecimal(drDefault["Amount"]) + pendingAmount;
                }
                drAppPay["Amount"] = amount - randomMoney - integralMoney - couponMoney - pendingAmount;
                if (pendingAmount > 0)
                    BusinessCommon.ShowMessage(string.Format("当前支付方式是店铺现金，待支付金额：{0}", pendingAmount), "");
                waitForm.Caption = "交易成功";
                waitForm.Close();
                return true;
            }
            finally
            {
                // Closes the wait dialog on every exit, including early returns and exceptions.
                if (waitForm != null)
                    waitForm.Close();
            }
        }

        /// <summary>
        /// App支付入口
        /// </summary>
        public static bool AppPay(GridView gridView, Guid guid, DataTable dtDepositPay, DataTable dtSaleDetail, string CheckOrderAppPayID, Dictionary<string, object> extendedProperties)
        {
            // Public entry point; all the work is in PaymentPlugin.
            return PaymentPlugin(gridView, guid, dtDepositPay, dtSaleDetail, CheckOrderAppPayID, extendedProperties);
        }

        /// <summary>
        /// 设置金额是否可编辑
        /// </summary>
        public static void SetAmountEditAble(GridView gridView, Dictionary<string, object> extendedProperties)
        {
            // Applies only when the Amount column has an editor, and the cast expects a button
            // editor.
            if (gridView.Columns["Amount"] != null && gridView.Columns["Amount"].ColumnEdit != null)
            {
                RepositoryItemButtonEdit buttonEdit = (RepositoryItemButtonEdit)gridView.Columns["Amount"].ColumnEdit;
                string paymentID = GenericObject.ConvertToString(gridView.GetFocusedRowCellValue("PaymentID"));
                // The discount rows 999, 998 and 997 are filled from the app reply, so their
                // button and text editor are hidden to stop manual entry.
                if (paymentID == "999" || paymentID == "998" || paymentID == "997")
                {
                    buttonEdit.Buttons[0].Visible = false;
                    buttonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                }
            }
        }

        /// <summary>
        /// 取消预售单
        /// </summary>
        public static bool CancelCheckOrder(string checkOrderID, Dictionary<string, object> extendedProperties)
        {
            Dictionary<string, string> paraDict = new Dictionary<string, string>();
            Dictionary<string, string> headerDict = new Dictionary<string, string>();
            // Nothing to cancel counts as success: no order row, an empty AppPayID, or no matching
            // CheckAppPay row each return true.
            DataTable dt = Torvoza.Com.Agent.Common.SelectTableDataByID("CheckOrder", "AppPayID", "CheckOrderID", checkOrderID);
            if (!GenericCommon.IsHasRow(dt))
                return true;
            string appPayID = ConvertService.ConvertToString(dt.Rows[0]["AppPayID"]);
            if (string.IsNullOrWhiteSpace(appPayID))
                return true;
            dt = Torvoza.Com.Agent.Common.SelectTableDataByID("CheckAppPay", "erp_secure_key", "presale_order_no", appPayID);
            if (!GenericCommon.IsHasRow(dt))
                return true;
            paraDict.Add("secure_key", ConvertService.ConvertToString(dt.Rows[0]["erp_secure_key"]));
            paraDict.Add("presale_order_no", appPayID);
            string appKey = _WsRegentGeneric.GetOptions("AppPayAppKey");
            string appSecret = _WsRegentGeneric.GetOptions("AppPayAppSecret");
            paraDict.Add("app_key", appKey);
            paraDict.Add("app_secret", appSecret);
            string query = BuildQuery(paraDict);

            // Three attempts. Code '1' returns true. A rejecting code fails on the third try with
            // its message. Three unparsable replies fall through to a generic failure message.
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                string url = GetBaseUrl() + "req_presale_order_cancel?" + query;
                GenericCommon.WriteTextLog("交易前" + HideSecret(url));
                string response = new requestApi().SendRequest(url, RequestMethod.POST, paraDict, headerDict);
                GenericCommon.WriteTextLog("交易后" + response);
                dataresult result = JsonHelper.Deserialize<dataresult>(response);
                if (result != null)
                {
                    if (result.code == "1")
                        return true;
                    if (attempt == 3)
                    {
                        BusinessCommon.ShowMessage(string.Format("交易失败({0})", result.msg), "");
                        return false;
                    }
                }
            }
            BusinessCommon.ShowMessage("交易失败", "");
            return false;
        }

        //根据接口返回值创建一个类似的类
        /// <summary>
        /// 根据接口返回值创建一个类似的类
        /// </summary>
        public class dataresult
        {
            /// <summary>
            /// Code '1' marks success in every caller; data holds the reply's payload.
            /// </summary>
            private string _msg;
            private string _code;
            private object _Data;
            [DataMember]
            public string msg
            {
                get { return _msg; }
                set { _msg = value; }
            }
            [DataMember]
            public string code
            {
                get { return _code; }
                set { _code = value; }
            }
            [DataMember]
            public object data
            {
                get { return _Data; }
                set { _Data = value; }
            }
        }


        /// <summary>
        /// json帮助类
        /// </summary>
        public class JsonHelper
        {
            /// <summary>
            /// json反解析
            /// </summary>
            /// <typeparam name="T"></typeparam>
            /// <param name="data"></param>
            /// <returns></returns>
            public static T Deserialize<T>(string data)
            {
                // Escaped tokens like \/Date(123+0800)\/ become 'yyyy-MM-dd HH:mm:ss' text before
                // parsing, so the value arrives as a plain string. The milliseconds are added to
                // the Unix epoch, and ToLocalTime treats that unspecified time as UTC, shifting it
                // by the machine's offset. The +0800 suffix is dropped, and null input makes
                // Regex.Replace throw.
                data = Regex.Replace(data, @"\\/Date\((-\d+\+0800|\d+\+0800)\)\\/", (match) =>
                {
                    DateTime startTime = new DateTime(1970, 1, 1);
                    string val = match.Groups[1].Value.Replace("+0800", "");
                    startTime = startTime.AddMilliseconds(long.Parse(val));
                    startTime = startTime.ToLocalTime();
                    return startTime.ToString("yyyy-MM-dd HH:mm:ss");
                });
                JavaScriptSerializer js = new JavaScriptSerializer();
                // Lifts the serializer's default length limit so large replies parse.
                js.MaxJsonLength = Int32.MaxValue;
                return js.Deserialize<T>(data);
            }

            /// <summary>
            /// json序列化
            /// </summary>
            /// <param name="o"></param>
            /// <returns></returns>
            public static string Serialize(object o)
            {
                // 建立StringBuilder对象，并把对象转换为JSON字符串
                StringBuilder sb = new StringBuilder();
                JavaScriptSerializer js = new JavaScriptSerializer();
                js.MaxJsonLength = Int32.MaxValue;
                // Writes the JSON straight into the builder.
                js.Serialize(o, sb);
                return sb.ToString(); //返回这个JSON字符串
            }

            /// <summary>
            ///  DataTable转换为Json 
            /// </summary>
            /// <param name="dt">DataTable</param>
            /// <returns>Json字符串</returns>
            public string ToJson(DataTable dt)
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                js.MaxJsonLength = Int32.MaxValue;
                // Each row becomes a dictionary from column name to value, and the list serializes
                // as a JSON array of objects.
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                foreach (DataRow dataRow in dt.Rows)
                {
                    Dictionary<string, object> dictionary = new Dictionary<string, object>();  //实例化一个参数集合
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        dictionary.Add(dataColumn.ColumnName, dataRow[dataColumn.ColumnName]);
                    }
                    arrayList.Add(dictionary); //ArrayList集合中添加键值
                }
                return js.Serialize(arrayList);  //返回一个json字符串
            }
        }

        /// <summary>
        /// 加密方法
        /// </summary>
        public class EncryptString
        {
            /// <summary>
            /// MD5加密(UTF8)
            /// </summary>
            /// <param name="sourceString"></param>
            /// <returns></returns>
            public string Md5HashString(string sourceString)
            {
                return Md5HashString(Encoding.UTF8, sourceString);
            }
            /// <summary>
            /// MD5加密，结果为大写十六进制字符串
            /// </summary>
            /// <param name="encode">编码方式</param>
            /// <param name="sourceString">源字符串</param>
            /// <returns></returns>
            public string Md5HashString(Encoding encode, string sourceString)
            {
                // The result is the 16-byte MD5 as 32 uppercase hex digits, hashed from the
                // string's UTF-8 bytes.
                var bytes = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(sourceString.ToString()));
                StringBuilder sbuilder = new StringBuilder();

                for (int i = 0; i < bytes.Length; i++)
                {
                    string hex = bytes[i].ToString("X");
                    // 'X' gives one digit for values under 16, so a zero is added: 0x0A becomes
                    // '0A'.
                    if (hex.Length == 1)
                    {
                        sbuilder.Append("0");
                    }
                    sbuilder.Append(hex);
                }

                return sbuilder.ToString();
            }

            /// <summary>
            /// 使用sha1加密
            /// </summary>
            /// <param name="input"></param>
            /// <returns></returns>
            public string EncryptBySHA1(string input)
            {
                System.Security.Cryptography.SHA1 sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                // Hashes the UTF-16 little-endian bytes of the input.
                byte[] bytes_sha1_in = System.Text.UnicodeEncoding.Unicode.GetBytes(input);
                byte[] bytes_sha1_out = sha1.ComputeHash(bytes_sha1_in);
                // BitConverter gives uppercase pairs joined by dashes, such as 'A9-4A-…', which
                // SendRequest lowercases before hashing again.
                string str_sha1_out = BitConverter.ToString(bytes_sha1_out);
                return str_sha1_out;
            }
        }

        /// <summary>
        /// 请求
        /// </summary>
        public class requestApi
        {
            /// <summary>
            /// 默认userag
            /// </summary>
            private string DefaultAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";


            /// <summary>
            /// 发送get和post请求
            /// </summary>
            /// <param name="url">url地址</param>
            /// <param name="reqMethod">请求方式get还是post</param>
            /// <param name="paraDict">参数</param>
            /// <param name="headerDict">表头</param>
            /// <returns></returns>
            public string SendRequest(string url, RequestMethod reqMethod, Dictionary<string, string> paraDict, Dictionary<string, string> headerDict)
            {
                try
                {
                    EncryptString EncryptHelper = new EncryptString();

                    //请求token
                    string token = "YOUR_SIGN_TOKEN";
                    //存储参数
                    Dictionary<string, string> NewDict = new Dictionary<string, string>();
                    //遍历添加的参数
                    foreach (string key in paraDict.Keys)
                    {
                        NewDict.Add(key, paraDict[key]);
                    }

                    //获取token及参数集合
                    List<String> list = new List<String>();
                    // The signature covers the token and the parameter values only, not their
                    // names.
                    list.Insert(0, token);
                    int i = 1;
                    foreach (string key in NewDict.Keys)
                    {
                        list.Insert(i, NewDict[key]);
                        i++;
                    }
                    string[] ArrayStr = list.ToArray();//把集合转为连续数组
                    // Array.Sort on strings uses the default culture-sensitive comparer, and the
                    // sorted values are then joined with no separator; values 'b' and 'a'
                    // contribute 'ab', with the token in its sorted place.
                    Array.Sort(ArrayStr);//表示根据ASCII码进行排序(就是a-z的顺序)
                    string key1 = string.Join("", ArrayStr); //转化完成的序列化加密字符串

                    // The signature is the lowercase MD5 hex of the lowercased, dashed SHA1 text
                    // of the joined string.
                    string signget = (EncryptHelper.Md5HashString(EncryptHelper.EncryptBySHA1(key1).ToLower())).ToLower();

                    // Added or overwritten, so callers can reuse one header dictionary across
                    // attempts.
                    if (!headerDict.ContainsKey("signature"))
                        headerDict.Add("signature", signget);
                    else
                        headerDict["signature"] = signget;

                    string urlget = url;
                    // An empty collection gives each request a fresh cookie container.
                    CookieCollection Cookies = new CookieCollection();
                    using (HttpWebResponse response = CreateGetHttpResponse(urlget, null, null, Cookies, reqMethod.ToString(), headerDict))
                    using (StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        //返回结果
                        string reStr = streamReader.ReadToEnd();
                        streamReader.Close();

                        return reStr.ToString();
                    }

                }
                catch (Exception ex)
                {
                    // Any failure, including a WebException for an error status or timeout, is
                    // rethrown as a plain Exception carrying only the message. The callers' retry
                    // loops do not catch it.
                    throw new Exception(ex.Message);
                }
            }


            /// <summary>
            ///  创建get请求的http响应
            /// </summary>
            /// <param name="url">url</param>
            /// <param name="timeout">超时时间</param>
            /// <param name="userAgent">userAgent</param>
            /// <param name="cookies">cookie字典</param>
            /// <returns></returns>
            public HttpWebResponse CreateGetHttpResponse(string url, int? timeout, string userAgent, CookieCollection cookies, string methodName, Dictionary<string, string> headerDict)
            {
                try
                {
                    if (string.IsNullOrEmpty(url))
                    {
                        throw new ArgumentNullException("url");
                    }

                    // The method is the enum name, 'POST' or 'GET'.
                    HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                    //post方法
                    request.Method = methodName;//POST、PUT、DELETE
                    //设置用户代理
                    request.UserAgent = DefaultAgent;
                    //表头传递
                    request.ContentType = "application/json";
                    // Default timeout of 186 seconds, replaced when a timeout value is passed.
                    request.Timeout = 186000; //186秒

                    foreach (string key in headerDict.Keys)
                    {
                        request.Headers.Add(key, headerDict[key]);
                    }
                    //如果是发送Post请求如果用到request.GetResponse() 会报错（DataStream） 请求方式为POST时必须至少存在一种方法获取request流
                    if (request.Method.ToUpper() == "POST")
                    {
                        // For POST, a fixed body of a few bytes is written so the request has
                        // content; the parameters themselves travel in the query string.
                        // ContentLength must be set before the request stream is opened.
                        request.ContentLength = Encoding.UTF8.GetByteCount("dsafasdf");
                        byte[] btBodys = Encoding.UTF8.GetBytes("dsafasdf");
                        Stream stream = request.GetRequestStream();
                        stream.Write(btBodys, 0, btBodys.Length);
                        stream.Close();
                    }
                    //设置代理UserAgent和超时
                    if (!string.IsNullOrEmpty(userAgent))
                    { request.UserAgent = userAgent; }
                    if (timeout.HasValue)
                    {
                        request.Timeout = timeout.Value;
                    }

                    // Cookies are attached only when a collection is passed.
                    if (cookies != null)
                    {
                        request.CookieContainer = new CookieContainer();
                        request.CookieContainer.Add(cookies);
                    }

                    //发送请求
                    return request.GetResponse() as HttpWebResponse;
                }
                catch (Exception ex)
                {
                    // Rethrown here, and SendRequest wraps it again.
                    throw ex;
                }
            }


        }


    }
}
