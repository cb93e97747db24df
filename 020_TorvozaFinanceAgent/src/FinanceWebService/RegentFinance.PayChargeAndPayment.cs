/*
 * Client-side SOAP proxy methods for the pay-charge and payment operations, built on
 * SoapHttpClientProtocol. Each operation has a blocking method that calls Invoke with the
 * operation name and an argument array, then casts results[0] to the return type. Its Async
 * overloads create a SendOrPostCallback once, start InvokeAsync, and later raise a typed Completed
 * event from that callback. Every request carries the CredentialSoapHeaderValue header named in
 * its SoapHeader attribute, so that member must be set before any call, as FinanceClass does.
 * Byte-array arguments and replies travel as base64Binary text in document/literal wrapped
 * messages.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Finance.Agent.FinanceWebService
{
    public partial class RegentFinance : SoapHttpClientProtocol
    {
        /// <summary>
        /// Starts PayChargeGetMaxNo without blocking; the reply arrives later through
        /// OnPayChargeGetMaxNoOperationCompleted, and userState is handed back in the event args so
        /// that callers can tell calls apart.
        /// </summary>
        public void PayChargeGetMaxNoAsync(object userState)
        {
            // The callback delegate is made on the first async call only and is then reused, so
            // repeated calls share one delegate.
            if (PayChargeGetMaxNoOperationCompleted == null)
            {
                PayChargeGetMaxNoOperationCompleted = new SendOrPostCallback(OnPayChargeGetMaxNoOperationCompleted);
            }
            // An empty array is sent because the operation takes no arguments; InvokeAsync returns
            // at once and posts the callback to the synchronization context that was current when
            // the call began.
            InvokeAsync("PayChargeGetMaxNo", new object[0], PayChargeGetMaxNoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async call ends; if PayChargeGetMaxNoCompleted has no subscriber, the
        /// result is dropped.
        /// </summary>
        private void OnPayChargeGetMaxNoOperationCompleted(object arg)
        {
            if (PayChargeGetMaxNoCompleted != null)
            {
                // The base class passes an InvokeCompletedEventArgs here, which carries Results,
                // Error, Cancelled and UserState.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are passed into the typed args, which
                // expose the reply value to the handler.
                PayChargeGetMaxNoCompleted(this, new PayChargeGetMaxNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SoapHeader serializes the CredentialSoapHeaderValue member into the request header, and
        /// the SoapDocumentMethod settings send the parameter as a child of a wrapper element named
        /// after the operation.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeSelectByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] PayChargeSelectByID(string payCharge_No)
        {
            // Invoke blocks until the reply arrives and throws a SoapException on a SOAP fault;
            // results[0] holds the return value.
            object[] results = Invoke("PayChargeSelectByID", new object[] { payCharge_No });
            return (byte[])results[0];
        }

        public void PayChargeSelectByIDAsync(string payCharge_No)
        {
            // Passes a null userState, so this call cannot be told apart from others in the
            // Completed event.
            PayChargeSelectByIDAsync(payCharge_No, null);
        }

        public void PayChargeSelectByIDAsync(string payCharge_No, object userState)
        {
            if (PayChargeSelectByIDOperationCompleted == null)
            {
                PayChargeSelectByIDOperationCompleted = new SendOrPostCallback(OnPayChargeSelectByIDOperationCompleted);
            }
            // The argument array must follow the synchronous method's parameter order, because the
            // serializer maps the array slots to parameters by position.
            InvokeAsync("PayChargeSelectByID", new object[] { payCharge_No }, PayChargeSelectByIDOperationCompleted, userState);
        }

        private void OnPayChargeSelectByIDOperationCompleted(object arg)
        {
            if (PayChargeSelectByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed args wrap the reply bytes, which are still compressed and must be
                // unpacked as FinanceClass does.
                PayChargeSelectByIDCompleted(this, new PayChargeSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeDeleteByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PayChargeDeleteByID(string payCharge_No, string userNo)
        {
            object[] results = Invoke("PayChargeDeleteByID", new object[] { payCharge_No, userNo });
            // results[0] holds the boxed int reply and is unboxed here.
            return (int)results[0];
        }

        public void PayChargeDeleteByIDAsync(string payCharge_No, string userNo)
        {
            PayChargeDeleteByIDAsync(payCharge_No, userNo, null);
        }

        public void PayChargeDeleteByIDAsync(string payCharge_No, string userNo, object userState)
        {
            if (PayChargeDeleteByIDOperationCompleted == null)
            {
                // As in the other Async methods, a second call made before the first completes
                // reuses the same callback field, and the results are told apart only by
                // userState.
                PayChargeDeleteByIDOperationCompleted = new SendOrPostCallback(OnPayChargeDeleteByIDOperationCompleted);
            }
            InvokeAsync("PayChargeDeleteByID", new object[] { payCharge_No, userNo }, PayChargeDeleteByIDOperationCompleted, userState);
        }

        private void OnPayChargeDeleteByIDOperationCompleted(object arg)
        {
            if (PayChargeDeleteByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PayChargeDeleteByIDCompleted(this, new PayChargeDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// dsBt carries the compressed dataset as base64 text, and the other three parameters go as
        /// plain XML elements in the order listed.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeSave", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string PayChargeSave([XmlElement(DataType = "base64Binary")] byte[] dsBt, bool isModify, string payCharge_No, string userNo)
        {
            // The array follows the parameter order dsBt, isModify, payCharge_No, userNo; swapping
            // entries would send values under the wrong element names.
            object[] results = Invoke("PayChargeSave", new object[] { dsBt, isModify, payCharge_No, userNo });
            return (string)results[0];
        }

        public void PayChargeSaveAsync(byte[] dsBt, bool isModify, string payCharge_No, string userNo)
        {
            PayChargeSaveAsync(dsBt, isModify, payCharge_No, userNo, null);
        }

        public void PayChargeSaveAsync(byte[] dsBt, bool isModify, string payCharge_No, string userNo, object userState)
        {
            if (PayChargeSaveOperationCompleted == null)
            {
                PayChargeSaveOperationCompleted = new SendOrPostCallback(OnPayChargeSaveOperationCompleted);
            }
            InvokeAsync("PayChargeSave", new object[] { dsBt, isModify, payCharge_No, userNo }, PayChargeSaveOperationCompleted, userState);
        }

        private void OnPayChargeSaveOperationCompleted(object arg)
        {
            if (PayChargeSaveCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PayChargeSaveCompleted(this, new PayChargeSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both the condition bytes and the reply bytes are base64Binary, so the compressed data
        /// passes through untouched in each direction.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeFind", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] PayChargeFind([XmlElement(DataType = "base64Binary")] byte[] dsBtFindCondition)
        {
            object[] results = Invoke("PayChargeFind", new object[] { dsBtFindCondition });
            // A null results[0] comes back as null, which FinanceClass.PayChargeFind turns into a
            // null dataset.
            return (byte[])results[0];
        }

        public void PayChargeFindAsync(byte[] dsBtFindCondition)
        {
            PayChargeFindAsync(dsBtFindCondition, null);
        }

        public void PayChargeFindAsync(byte[] dsBtFindCondition, object userState)
        {
            if (PayChargeFindOperationCompleted == null)
            {
                PayChargeFindOperationCompleted = new SendOrPostCallback(OnPayChargeFindOperationCompleted);
            }
            InvokeAsync("PayChargeFind", new object[] { dsBtFindCondition }, PayChargeFindOperationCompleted, userState);
        }

        private void OnPayChargeFindOperationCompleted(object arg)
        {
            if (PayChargeFindCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PayChargeFindCompleted(this, new PayChargeFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a plain int, so only the argument carries a base64Binary attribute and there is
        /// no return attribute.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeFindCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PayChargeFindCount([XmlElement(DataType = "base64Binary")] byte[] btFindCondition)
        {
            object[] results = Invoke("PayChargeFindCount", new object[] { btFindCondition });
            return (int)results[0];
        }

        public void PayChargeFindCountAsync(byte[] btFindCondition)
        {
            // This is an overload with a null userState, like the other short Async forms.
            PayChargeFindCountAsync(btFindCondition, null);
        }

        public void PayChargeFindCountAsync(byte[] btFindCondition, object userState)
        {
            if (PayChargeFindCountOperationCompleted == null)
            {
                PayChargeFindCountOperationCompleted = new SendOrPostCallback(OnPayChargeFindCountOperationCompleted);
            }
            InvokeAsync("PayChargeFindCount", new object[] { btFindCondition }, PayChargeFindCountOperationCompleted, userState);
        }

        private void OnPayChargeFindCountOperationCompleted(object arg)
        {
            if (PayChargeFindCountCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed args receive the boxed count inside Results.
                PayChargeFindCountCompleted(this, new PayChargeFindCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeFindByPageIndex", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] PayChargeFindByPageIndex([XmlElement(DataType = "base64Binary")] byte[] btFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize travel as plain int elements beside the packed conditions.
            object[] results = Invoke("PayChargeFindByPageIndex", new object[] { btFindCondition, pageIndex, pageSize });
            return (byte[])results[0];
        }

        public void PayChargeFindByPageIndexAsync(byte[] btFindCondition, int pageIndex, int pageSize)
        {
            PayChargeFindByPageIndexAsync(btFindCondition, pageIndex, pageSize, null);
        }

        public void PayChargeFindByPageIndexAsync(byte[] btFindCondition, int pageIndex, int pageSize, object userState)
        {
            if (PayChargeFindByPageIndexOperationCompleted == null)
            {
                PayChargeFindByPageIndexOperationCompleted = new SendOrPostCallback(OnPayChargeFindByPageIndexOperationCompleted);
            }
            // Each operation has its own callback field and Completed event, so completions of
            // different operations go to separate handlers.
            InvokeAsync("PayChargeFindByPageIndex", new object[] { btFindCondition, pageIndex, pageSize }, PayChargeFindByPageIndexOperationCompleted, userState);
        }

        private void OnPayChargeFindByPageIndexOperationCompleted(object arg)
        {
            if (PayChargeFindByPageIndexCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PayChargeFindByPageIndexCompleted(this, new PayChargeFindByPageIndexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Although it is grouped with the pay-charge calls, this takes payment_No, which matches
        /// the name FinanceClass.PayChargePost passes through.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargePost", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PayChargePost(string payment_No, string userNo)
        {
            object[] results = Invoke("PayChargePost", new object[] { payment_No, userNo });
            return (int)results[0];
        }

        public void PayChargePostAsync(string payment_No, string userNo)
        {
            PayChargePostAsync(payment_No, userNo, null);
        }

        public void PayChargePostAsync(string payment_No, string userNo, object userState)
        {
            if (PayChargePostOperationCompleted == null)
            {
                PayChargePostOperationCompleted = new SendOrPostCallback(OnPayChargePostOperationCompleted);
            }
            InvokeAsync("PayChargePost", new object[] { payment_No, userNo }, PayChargePostOperationCompleted, userState);
        }

        private void OnPayChargePostOperationCompleted(object arg)
        {
            if (PayChargePostCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Completion of PayChargePost is reported through PayChargePostCompleted, with the
                // int reply in Results.
                PayChargePostCompleted(this, new PayChargePostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PayChargeGetPrintDataByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] PayChargeGetPrintDataByID(string payCharge_No)
        {
            // The print reply is base64 bytes that FinanceClass unpacks into a DSPayChargePrint.
            object[] results = Invoke("PayChargeGetPrintDataByID", new object[] { payCharge_No });
            return (byte[])results[0];
        }

        public void PayChargeGetPrintDataByIDAsync(string payCharge_No)
        {
            PayChargeGetPrintDataByIDAsync(payCharge_No, null);
        }

        public void PayChargeGetPrintDataByIDAsync(string payCharge_No, object userState)
        {
            if (PayChargeGetPrintDataByIDOperationCompleted == null)
            {
                PayChargeGetPrintDataByIDOperationCompleted = new SendOrPostCallback(OnPayChargeGetPrintDataByIDOperationCompleted);
            }
            InvokeAsync("PayChargeGetPrintDataByID", new object[] { payCharge_No }, PayChargeGetPrintDataByIDOperationCompleted, userState);
        }

        private void OnPayChargeGetPrintDataByIDOperationCompleted(object arg)
        {
            if (PayChargeGetPrintDataByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PayChargeGetPrintDataByIDCompleted(this, new PayChargeGetPrintDataByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PaymentSelectByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] PaymentSelectByID(string payment_No)
        {
            // Same shape as PayChargeSelectByID, but for the payment record keyed by payment_No.
            object[] results = Invoke("PaymentSelectByID", new object[] { payment_No });
            return (byte[])results[0];
        }

        public void PaymentSelectByIDAsync(string payment_No)
        {
            PaymentSelectByIDAsync(payment_No, null);
        }

        public void PaymentSelectByIDAsync(string payment_No, object userState)
        {
            if (PaymentSelectByIDOperationCompleted == null)
            {
                PaymentSelectByIDOperationCompleted = new SendOrPostCallback(OnPaymentSelectByIDOperationCompleted);
            }
            InvokeAsync("PaymentSelectByID", new object[] { payment_No }, PaymentSelectByIDOperationCompleted, userState);
        }

        private void OnPaymentSelectByIDOperationCompleted(object arg)
        {
            if (PaymentSelectByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PaymentSelectByIDCompleted(this, new PaymentSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/PaymentExistsByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PaymentExistsByID(string payment_No)
        {
            object[] results = Invoke("PaymentExistsByID", new object[] { payment_No });
            // results[0] holds the boxed bool reply.
            return (bool)results[0];
        }

        public void PaymentExistsByIDAsync(string payment_No)
        {
            PaymentExistsByIDAsync(payment_No, null);
        }

        public void PaymentExistsByIDAsync(string payment_No, object userState)
        {
            if (PaymentExistsByIDOperationCompleted == null)
            {
                PaymentExistsByIDOperationCompleted = new SendOrPostCallback(OnPaymentExistsByIDOperationCompleted);
            }
            // payment_No is the only argument and is sent as a plain string element.
            InvokeAsync("PaymentExistsByID", new object[] { payment_No }, PaymentExistsByIDOperationCompleted, userState);
        }

        private void OnPaymentExistsByIDOperationCompleted(object arg)
        {
            if (PaymentExistsByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                PaymentExistsByIDCompleted(this, new PaymentExistsByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: the wrapped response has no return element, so the result array from
        /// Invoke is ignored.
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CallMe", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void CallMe()
        {
            Invoke("CallMe", new object[0]);
        }

        public void CallMeAsync()
        {
            CallMeAsync(null);
        }

        public void CallMeAsync(object userState)
        {
            if (CallMeOperationCompleted == null)
            {
                CallMeOperationCompleted = new SendOrPostCallback(OnCallMeOperationCompleted);
            }
            // Also sends an empty argument array; only Error, Cancelled and UserState matter on
            // completion.
            InvokeAsync("CallMe", new object[0], CallMeOperationCompleted, userState);
        }

        private void OnCallMeOperationCompleted(object arg)
        {
            if (CallMeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Plain AsyncCompletedEventArgs is used because there is no reply value to expose.
                CallMeCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Hides the base method with new but only forwards to it; passing the same userState that
        /// was given to an Async call cancels that pending call.
        /// </summary>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            // new Uri throws UriFormatException for a string that is not a valid absolute URI, and
            // only null and empty strings are screened out before it.
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
