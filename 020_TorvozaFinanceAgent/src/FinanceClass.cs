/*
 * Wraps the pay-charge and payment operations of the finance SOAP service in static methods. Each
 * method builds a fresh RegentFinance proxy, attaches the credential header from
 * Credential.GetCrtCode() and forwards the call. Datasets and find-condition arrays cross the wire
 * as compressed byte arrays: SerializeWithZIP packs outgoing data and DeSerializeWithZIP unpacks
 * replies into typed datasets. Int, bool and string results pass straight through. Because every
 * method builds its own proxy, no state is shared between calls and the calls need no particular
 * order.
 */
using Torvoza.Finance.Agent.FinanceWebService;
using Torvoza.Finance.Common;
using Torvoza.Common.Dal;
using System;
using System.Xml.Serialization;
using Torvoza.Common;
using Torvoza.Json;
using Torvoza.Com.Agent;
using RegentZip;

namespace Torvoza.Finance.Agent
{
    public partial class FinanceClass
    {
        #region 付款收銀檔
        /// <summary>
        /// 付款收銀取得最大號碼
        /// </summary>
        /// <returns></returns>
        public static string PayChargeGetMaxNo()
        {
            // The header is set before the call because the proxy method is marked to send
            // CredentialSoapHeaderValue with each request; every wrapper below repeats these two
            // steps.
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();
            // The service's string comes back unchanged and is not unpacked.
            return ws.PayChargeGetMaxNo();
        }
        /// <summary>
        /// 付款收銀 查詢
        /// </summary>
        /// <param name="PayCharge_No"></param>
        /// <returns></returns>
        public static DSPayCharge PayChargeSelectByID(string PayCharge_No)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The compressed reply bytes are unpacked straight into a DSPayCharge in one step.
            return Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayCharge>(ws.PayChargeSelectByID(PayCharge_No));
        }
        /// <summary>
        /// 付款收銀 刪除
        /// </summary>
        /// <param name="PayCharge_No"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public static int PayChargeDeleteByID(string PayCharge_No, string UserNo)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The int from the service is returned as-is; its meaning is set by the service, not
            // here.
            return ws.PayChargeDeleteByID(PayCharge_No, UserNo);
        }
        /// <summary>
        /// 付款收銀 儲存
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isModify"></param>
        /// <param name="PayCharge_No"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public static string PayChargeSave(DSPayCharge data, bool isModify, string PayCharge_No, string UserNo)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // Only the dataset is compressed; isModify, PayCharge_No and UserNo go as plain SOAP
            // parameters, and the returned string is passed back unchanged.
            return ws.PayChargeSave(Torvoza.Common.GenericUtility.SerializeWithZIP(data), isModify, PayCharge_No, UserNo);
        }
        /// <summary>
        /// 付款收銀 查詢
        /// </summary>
        /// <param name="FindConditions"></param>
        /// <returns></returns>
        public static DSPayCharge PayChargeFind(FindCondition[] FindConditions)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The whole condition array is packed into one compressed byte array, the form that
            // the proxy's PayChargeFind sends as base64.
            byte[] btFindCondition = Torvoza.Common.GenericUtility.SerializeWithZIP(FindConditions);
            byte[] btResult = ws.PayChargeFind(btFindCondition);
            // A null reply yields null rather than an empty dataset, so callers must test for it.
            if (btResult != null)
            {
                return Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayCharge>(btResult);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Works like the overload above, but can give the caller one blank head row when nothing
        /// matched, as the check below decides.
        /// </summary>
        public static DSPayCharge PayChargeFind(FindCondition[] FindConditions, Boolean isReturnEmptyRowFirst)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            byte[] btFindCondition = Torvoza.Common.GenericUtility.SerializeWithZIP(FindConditions);
            byte[] btResult = ws.PayChargeFind(btFindCondition);
            if (btResult != null)
            {
                DSPayCharge ds = Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayCharge>(btResult);
                // Both conditions must hold: with zero head rows and the flag true, one blank row
                // is added and the result holds exactly one row; with one or more matches, or with
                // the flag false, the dataset is returned untouched.
                if (ds.PayChargeHead.Rows.Count == 0 && isReturnEmptyRowFirst)
                {
                    // The new row takes the table's column defaults, and once added it has the
                    // Added row state in the dataset.
                    DSPayCharge.PayChargeHeadRow emptyRow = ds.PayChargeHead.NewPayChargeHeadRow();
                    ds.PayChargeHead.AddPayChargeHeadRow(emptyRow);
                }
                return ds;
            }
            else
            {
                // A null reply is returned as null even when isReturnEmptyRowFirst is true, so no
                // blank row is made in that case.
                return null;
            }
        }

        /// <summary>
        /// 付款收銀查詢記數
        /// </summary>
        /// <param name="FindConditions"></param>
        /// <returns></returns>
        public static int PayChargeFindCount(FindCondition[] FindConditions)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            byte[] btFindCondition = Torvoza.Common.GenericUtility.SerializeWithZIP(FindConditions);
            // The service works out the count from the same packed conditions, so the reply needs
            // no unpacking.
            return ws.PayChargeFindCount(btFindCondition);
        }
        /// <summary>
        /// 付款收銀 分頁查詢
        /// </summary>
        /// <param name="FindConditions"></param>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        public static DSPayCharge PayChargeFindByPageIndex(FindCondition[] FindConditions, int PageIndex, int PageSize)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            byte[] btFindCondition = Torvoza.Common.GenericUtility.SerializeWithZIP(FindConditions);
            // PageIndex and PageSize are forwarded unchanged; the service decides whether pages
            // start at zero or one.
            byte[] btResult = ws.PayChargeFindByPageIndex(btFindCondition, PageIndex, PageSize);
            if (btResult != null)
            {
                return Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayCharge>(btResult);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 付款收銀 過帳
        /// </summary>
        /// <param name="Payment_No"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public static int PayChargePost(string Payment_No, string UserNo)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The argument named Payment_No is forwarded as the payment_No parameter of the
            // service's PayChargePost.
            return ws.PayChargePost(Payment_No, UserNo);
        }
        /// <summary>
        ///付款收銀 取得列印資料
        /// </summary>
        /// <param name="PayCharge_No"></param>
        /// <returns></returns>
        public static DSPayChargePrint PayChargeGetPrintDataByID(string PayCharge_No)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();
            // Print data arrives in the same compressed form and is unpacked into a
            // DSPayChargePrint.
            return Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayChargePrint>(ws.PayChargeGetPrintDataByID(PayCharge_No));
        }
        #endregion

        #region 付款結算檔查詢檔
        /// <summary>
        /// 付款結算檔 查詢
        /// </summary>
        /// <param name="Payment_No"></param>
        /// <returns></returns>
        public static DSPayment PaymentSelectByID(string Payment_No)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The reply is unpacked into a DSPayment in the same way that PayChargeSelectByID
            // unpacks a DSPayCharge.
            return Torvoza.Common.GenericUtility.DeSerializeWithZIP<DSPayment>(ws.PaymentSelectByID(Payment_No));
        }

        public static void CallMe()
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The call sends only the credential header and takes no reply value.
            ws.CallMe();
        }

        /// <summary>
        /// 付款結算檔 判斷是否存在
        /// </summary>
        /// <param name="Payment_No"></param>
        /// <returns></returns>
        public static bool PaymentExistsByID(string Payment_No)
        {
            RegentFinance ws = new RegentFinance();
            ws.CredentialSoapHeaderValue = Credential.GetCrtCode();

            // The bool comes straight from the service, and nothing is unpacked.
            return ws.PaymentExistsByID(Payment_No);
        }

        #endregion
    }
}
