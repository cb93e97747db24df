/*
 * Forwards a set of named operations (waybill search, QR codes, order, refund and goods logs, and
 * a login log) to a remote SOAP web service through the SoapHttpClientProtocol base class. Each
 * operation has a blocking method that packs its arguments into an object array for Invoke and
 * casts element zero of the reply, plus a Begin/End pair that splits the same call around an
 * IAsyncResult. Most operations also have an event-based XxxAsync method that calls InvokeAsync
 * with a per-operation SendOrPostCallback, which is created lazily and cached in a field. That
 * callback later raises the matching Completed event. Every request carries the MySoapHeaderValue
 * member as a SOAP header.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    public partial class RegentRDSService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs when a CheckReachable call started through InvokeAsync finishes. The base class
        /// posts it through the synchronization context captured when the call began, so handlers
        /// run where the call started, for example a UI thread.
        /// </summary>
        private void OnCheckReachableOperationCompleted(object arg)
        {
            // With no subscriber attached, the reply and any error or cancellation are simply
            // dropped.
            if (CheckReachableCompleted != null)
            {
                // InvokeAsync always hands its completion callback an InvokeCompletedEventArgs, so
                // this cast holds. Its Results array has the same shape that Invoke returns from a
                // blocking call.
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are passed on unchanged to the
                // operation's own event-args type. When Error is set, Results carries no reply.
                CheckReachableCompleted(this, new CheckReachableCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// The SoapHeader attribute makes the value of MySoapHeaderValue go into the envelope
        /// header of each request. SoapDocumentMethod fixes the SOAPAction, the request and
        /// response namespaces and literal encoding. Wrapped style puts the parameters inside an
        /// element named after the operation.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetWayBillSearch", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetWayBillSearch(string CpCode, string Seller_Nick, string SessionKey, string RequestTime, string Sign)
        {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // equal the C# method name. It then serializes the array by position against the
            // parameter list, so reordering the array alone would send values under the wrong
            // element names.
            object[] results = Invoke("GetWayBillSearch", new object[] { CpCode, Seller_Nick, SessionKey, RequestTime, Sign });
            // Element zero of the reply array is the return value. A SOAP fault from the service
            // is thrown by Invoke as a SoapException before this line runs.
            return (string)results[0];
        }

        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndGetWayBillSearch. The callback, if given, runs on whichever thread completes the
        /// request, not on the caller's context.
        /// </summary>
        public IAsyncResult BeginGetWayBillSearch(string CpCode, string Seller_Nick, string SessionKey, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            // BeginInvoke reads the attributes of the blocking method with this name, so the name
            // and argument order must match GetWayBillSearch exactly.
            return BeginInvoke("GetWayBillSearch", new object[] { CpCode, Seller_Nick, SessionKey, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call begun by BeginGetWayBillSearch finishes, if it has not already.
        /// Any transport error or SOAP fault raised during the call is rethrown here.
        /// </summary>
        public string EndGetWayBillSearch(IAsyncResult asyncResult)
        {
            // EndInvoke returns the same array shape as Invoke, so the cast of element zero
            // mirrors the blocking method.
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }

        /// <summary>
        /// Starts the event-based call with no user state, so UserState in the completed event is
        /// null.
        /// </summary>
        public void GetWayBillSearchAsync(string CpCode, string Seller_Nick, string SessionKey, string RequestTime, string Sign)
        {
            GetWayBillSearchAsync(CpCode, Seller_Nick, SessionKey, RequestTime, Sign, null);
        }

        /// <summary>
        /// Returns at once and later raises GetWayBillSearchCompleted on the captured context.
        /// userState lets a caller tell concurrent calls apart, and the base class rejects a
        /// userState that is still in use by a pending call.
        /// </summary>
        public void GetWayBillSearchAsync(string CpCode, string Seller_Nick, string SessionKey, string RequestTime, string Sign, object userState)
        {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse one delegate instead of allocating a new one each time.
            if (GetWayBillSearchOperationCompleted == null)
            {
                GetWayBillSearchOperationCompleted = new SendOrPostCallback(OnGetWayBillSearchOperationCompleted);
            }
            // The cached callback is what routes completion back to
            // OnGetWayBillSearchOperationCompleted below.
            InvokeAsync("GetWayBillSearch", new object[] { CpCode, Seller_Nick, SessionKey, RequestTime, Sign }, GetWayBillSearchOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetWayBillSearchAsync. Like the other handlers, it only reshapes
        /// the base-class arguments into the operation's own event-args type.
        /// </summary>
        private void OnGetWayBillSearchOperationCompleted(object arg)
        {
            if (GetWayBillSearchCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                // The string reply sits at index zero of args.Results, unless Error is set.
                GetWayBillSearchCompleted(this, new GetWayBillSearchCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// The attributes are the same as for the other operations. With no parameters, the wrapper
        /// element is sent empty.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetPackQrcode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetPackQrcode()
        {
            // An empty array is passed because the parameter list is empty; the count has to equal
            // the number of parameters.
            object[] results = Invoke("GetPackQrcode", new object[0]);
            return (string)results[0];
        }

        /// <summary>
        /// Begin/End form of GetPackQrcode. Only the callback and state are supplied, because the
        /// operation takes no arguments.
        /// </summary>
        public IAsyncResult BeginGetPackQrcode(AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetPackQrcode", new object[0], callback, asyncState);
        }

        public string EndGetPackQrcode(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }

        /// <summary>
        /// Starts the parameterless operation with a null UserState.
        /// </summary>
        public void GetPackQrcodeAsync()
        {
            GetPackQrcodeAsync(null);
        }

        /// <summary>
        /// Creates the shared callback on first use, the same way as the other XxxAsync methods,
        /// then starts the call.
        /// </summary>
        public void GetPackQrcodeAsync(object userState)
        {
            if (GetPackQrcodeOperationCompleted == null)
            {
                GetPackQrcodeOperationCompleted = new SendOrPostCallback(OnGetPackQrcodeOperationCompleted);
            }
            InvokeAsync("GetPackQrcode", new object[0], GetPackQrcodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPackQrcodeCompleted, if anyone subscribed, with the base-class results passed
        /// through unchanged.
        /// </summary>
        private void OnGetPackQrcodeOperationCompleted(object arg)
        {
            if (GetPackQrcodeCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetPackQrcodeCompleted(this, new GetPackQrcodeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Sends nine values in wrapped literal form. size is the only non-string one and goes out
        /// as an xs:int element.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetQrcode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetQrcode(string type, string content, string name, string style, string channel_name, int size, string logo, string RequestTime, string Sign)
        {
            // The array order follows the parameter list, from type through Sign. RequestTime and
            // Sign come last here, as in the other signed operations.
            object[] results = Invoke("GetQrcode", new object[] { type, content, name, style, channel_name, size, logo, RequestTime, Sign });
            return (string)results[0];
        }

        /// <summary>
        /// Non-blocking start of GetQrcode. The callback and asyncState are not sent to the
        /// service; they come back only through the IAsyncResult.
        /// </summary>
        public IAsyncResult BeginGetQrcode(string type, string content, string name, string style, string channel_name, int size, string logo, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetQrcode", new object[] { type, content, name, style, channel_name, size, logo, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any failure from the call begun by BeginGetQrcode and returns its string reply.
        /// </summary>
        public string EndGetQrcode(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }

        public void GetQrcodeAsync(string type, string content, string name, string style, string channel_name, int size, string logo, string RequestTime, string Sign)
        {
            GetQrcodeAsync(type, content, name, style, channel_name, size, logo, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetQrcode. The nine arguments are copied into a new array here in the same
        /// order as the blocking method.
        /// </summary>
        public void GetQrcodeAsync(string type, string content, string name, string style, string channel_name, int size, string logo, string RequestTime, string Sign, object userState)
        {
            if (GetQrcodeOperationCompleted == null)
            {
                GetQrcodeOperationCompleted = new SendOrPostCallback(OnGetQrcodeOperationCompleted);
            }
            InvokeAsync("GetQrcode", new object[] { type, content, name, style, channel_name, size, logo, RequestTime, Sign }, GetQrcodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetQrcodeCompleted with the results, error, cancellation flag and user state of
        /// the finished call.
        /// </summary>
        private void OnGetQrcodeOperationCompleted(object arg)
        {
            if (GetQrcodeCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetQrcodeCompleted(this, new GetQrcodeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// The return attribute tells the serializer that the reply element holds base64 text. That
        /// text is decoded into the byte array returned here, and the bytes are handed back without
        /// further interpretation.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetOrdersLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetOrdersLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // BTime and ETime are written as xs:dateTime, and their DateTimeKind decides the
            // suffix: a local value carries its offset, a UTC value ends in Z, and an unspecified
            // value has no zone. PageIndex and PageSize are forwarded as given, with no checks.
            object[] results = Invoke("GetOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, sessionKey, ClientKey, SID, RequestTime, Sign });
            // The base64 payload has already been decoded by the time this cast runs.
            return (byte[])results[0];
        }

        /// <summary>
        /// Non-blocking start of GetOrdersLog with the same ten values. The decoded bytes are
        /// returned by EndGetOrdersLog.
        /// </summary>
        public IAsyncResult BeginGetOrdersLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, sessionKey, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        public byte[] EndGetOrdersLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (byte[])results[0];
        }

        public void GetOrdersLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetOrdersLogAsync(Seller_Nick, BTime, ETime, PageIndex, PageSize, sessionKey, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetOrdersLog. The byte array arrives in the completed event rather than as a
        /// return value.
        /// </summary>
        public void GetOrdersLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetOrdersLogOperationCompleted == null)
            {
                GetOrdersLogOperationCompleted = new SendOrPostCallback(OnGetOrdersLogOperationCompleted);
            }
            InvokeAsync("GetOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, sessionKey, ClientKey, SID, RequestTime, Sign }, GetOrdersLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetOrdersLogCompleted on the context that started the call.
        /// </summary>
        private void OnGetOrdersLogOperationCompleted(object arg)
        {
            if (GetOrdersLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetOrdersLogCompleted(this, new GetOrdersLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Fetches the log for one Tid string instead of a time range. No paging values are sent,
        /// and the reply is again base64 decoded into bytes.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetOrdersLogByTid", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetOrdersLogByTid(string Seller_Nick, string Tid, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // The seven arguments are serialized in this order. Seller_Nick stays first, as in
            // GetOrdersLog.
            object[] results = Invoke("GetOrdersLogByTid", new object[] { Seller_Nick, Tid, sessionKey, ClientKey, SID, RequestTime, Sign });
            return (byte[])results[0];
        }

        /// <summary>
        /// Begin/End form of GetOrdersLogByTid.
        /// </summary>
        public IAsyncResult BeginGetOrdersLogByTid(string Seller_Nick, string Tid, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetOrdersLogByTid", new object[] { Seller_Nick, Tid, sessionKey, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        public byte[] EndGetOrdersLogByTid(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (byte[])results[0];
        }

        public void GetOrdersLogByTidAsync(string Seller_Nick, string Tid, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetOrdersLogByTidAsync(Seller_Nick, Tid, sessionKey, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetOrdersLogByTid. The callback field is created once and reused, as in the
        /// other operations.
        /// </summary>
        public void GetOrdersLogByTidAsync(string Seller_Nick, string Tid, string sessionKey, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetOrdersLogByTidOperationCompleted == null)
            {
                GetOrdersLogByTidOperationCompleted = new SendOrPostCallback(OnGetOrdersLogByTidOperationCompleted);
            }
            InvokeAsync("GetOrdersLogByTid", new object[] { Seller_Nick, Tid, sessionKey, ClientKey, SID, RequestTime, Sign }, GetOrdersLogByTidOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetOrdersLogByTidCompleted with the base-class results passed through.
        /// </summary>
        private void OnGetOrdersLogByTidOperationCompleted(object arg)
        {
            if (GetOrdersLogByTidCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetOrdersLogByTidCompleted(this, new GetOrdersLogByTidCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Same time-range and paging shape as GetOrdersLog, but no session key is sent, so the
        /// array has nine elements.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetPurchaseOrdersLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetPurchaseOrdersLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // ClientKey follows PageSize directly here. Inserting a session key would shift every
            // later element against the service's parameter names.
            object[] results = Invoke("GetPurchaseOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign });
            return (byte[])results[0];
        }

        /// <summary>
        /// Begin/End form of GetPurchaseOrdersLog.
        /// </summary>
        public IAsyncResult BeginGetPurchaseOrdersLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetPurchaseOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        public byte[] EndGetPurchaseOrdersLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (byte[])results[0];
        }

        public void GetPurchaseOrdersLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetPurchaseOrdersLogAsync(Seller_Nick, BTime, ETime, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetPurchaseOrdersLog.
        /// </summary>
        public void GetPurchaseOrdersLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetPurchaseOrdersLogOperationCompleted == null)
            {
                GetPurchaseOrdersLogOperationCompleted = new SendOrPostCallback(OnGetPurchaseOrdersLogOperationCompleted);
            }
            InvokeAsync("GetPurchaseOrdersLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign }, GetPurchaseOrdersLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPurchaseOrdersLogCompleted when the call finishes.
        /// </summary>
        private void OnGetPurchaseOrdersLogOperationCompleted(object arg)
        {
            if (GetPurchaseOrdersLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetPurchaseOrdersLogCompleted(this, new GetPurchaseOrdersLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// The only operation here with a boolean reply. isLogin goes out as xs:boolean next to the
        /// key, session and signature strings.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/WriteLoginLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool WriteLoginLog(string Seller_Nick, string ClientKey, string SID, bool isLogin, string RequestTime, string Sign)
        {
            // The boolean isLogin is boxed into the array. The serializer writes it as true or
            // false.
            object[] results = Invoke("WriteLoginLog", new object[] { Seller_Nick, ClientKey, SID, isLogin, RequestTime, Sign });
            // Element zero is unboxed to bool, so the reply must deserialize as a boolean value.
            return (bool)results[0];
        }

        public IAsyncResult BeginWriteLoginLog(string Seller_Nick, string ClientKey, string SID, bool isLogin, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("WriteLoginLog", new object[] { Seller_Nick, ClientKey, SID, isLogin, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Returns the boolean reply of a call started with BeginWriteLoginLog and rethrows any
        /// failure from it.
        /// </summary>
        public bool EndWriteLoginLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (bool)results[0];
        }

        public void WriteLoginLogAsync(string Seller_Nick, string ClientKey, string SID, bool isLogin, string RequestTime, string Sign)
        {
            WriteLoginLogAsync(Seller_Nick, ClientKey, SID, isLogin, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based WriteLoginLog. The boolean reply is delivered through
        /// WriteLoginLogCompleted.
        /// </summary>
        public void WriteLoginLogAsync(string Seller_Nick, string ClientKey, string SID, bool isLogin, string RequestTime, string Sign, object userState)
        {
            if (WriteLoginLogOperationCompleted == null)
            {
                WriteLoginLogOperationCompleted = new SendOrPostCallback(OnWriteLoginLogOperationCompleted);
            }
            InvokeAsync("WriteLoginLog", new object[] { Seller_Nick, ClientKey, SID, isLogin, RequestTime, Sign }, WriteLoginLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises WriteLoginLogCompleted when the call finishes.
        /// </summary>
        private void OnWriteLoginLogOperationCompleted(object arg)
        {
            if (WriteLoginLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                WriteLoginLogCompleted(this, new WriteLoginLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Takes the same ten parameters as GetOrdersLog, but there is no base64 return attribute,
        /// so the reply is read as plain string text.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetRefundLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRefundLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // SessionKey is capitalized here, unlike sessionKey in GetOrdersLog. The parameter
            // name becomes the XML element name, so the two operations send differently named
            // elements.
            object[] results = Invoke("GetRefundLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign });
            return (string)results[0];
        }

        public IAsyncResult BeginGetRefundLog(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetRefundLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of a call started with BeginGetRefundLog.
        /// </summary>
        public string EndGetRefundLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }

        public void GetRefundLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetRefundLogAsync(Seller_Nick, BTime, ETime, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetRefundLog.
        /// </summary>
        public void GetRefundLogAsync(string Seller_Nick, DateTime BTime, DateTime ETime, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetRefundLogOperationCompleted == null)
            {
                GetRefundLogOperationCompleted = new SendOrPostCallback(OnGetRefundLogOperationCompleted);
            }
            InvokeAsync("GetRefundLog", new object[] { Seller_Nick, BTime, ETime, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign }, GetRefundLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetRefundLogCompleted when the call finishes.
        /// </summary>
        private void OnGetRefundLogOperationCompleted(object arg)
        {
            if (GetRefundLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetRefundLogCompleted(this, new GetRefundLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Sends a DataTable of identifiers together with paging values. The reply is base64
        /// decoded into bytes.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetGoodsLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetGoodsLog(string Seller_Nick, DataTable dtNumId, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // The DataTable is written through its IXmlSerializable support, schema included. The
            // table must have a TableName set, or serialization throws InvalidOperationException
            // before any request is sent.
            object[] results = Invoke("GetGoodsLog", new object[] { Seller_Nick, dtNumId, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign });
            return (byte[])results[0];
        }

        public IAsyncResult BeginGetGoodsLog(string Seller_Nick, DataTable dtNumId, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetGoodsLog", new object[] { Seller_Nick, dtNumId, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Returns the decoded bytes of a call started with BeginGetGoodsLog.
        /// </summary>
        public byte[] EndGetGoodsLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (byte[])results[0];
        }

        public void GetGoodsLogAsync(string Seller_Nick, DataTable dtNumId, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetGoodsLogAsync(Seller_Nick, dtNumId, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetGoodsLog. The DataTable reference is put into the array as it is, and it
        /// is serialized when the request is written.
        /// </summary>
        public void GetGoodsLogAsync(string Seller_Nick, DataTable dtNumId, int PageIndex, int PageSize, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetGoodsLogOperationCompleted == null)
            {
                GetGoodsLogOperationCompleted = new SendOrPostCallback(OnGetGoodsLogOperationCompleted);
            }
            InvokeAsync("GetGoodsLog", new object[] { Seller_Nick, dtNumId, PageIndex, PageSize, ClientKey, SID, RequestTime, Sign }, GetGoodsLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetGoodsLogCompleted when the call finishes.
        /// </summary>
        private void OnGetGoodsLogOperationCompleted(object arg)
        {
            if (GetGoodsLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetGoodsLogCompleted(this, new GetGoodsLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Looks up a single Num_iid. No seller nick or session key is sent, and the reply is
        /// base64 decoded into bytes.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetGoodsLogByNumIId", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetGoodsLogByNumIId(string Num_iid, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // Five values are sent, with Num_iid first. The array length must stay five to match
            // the parameters.
            object[] results = Invoke("GetGoodsLogByNumIId", new object[] { Num_iid, ClientKey, SID, RequestTime, Sign });
            return (byte[])results[0];
        }

        public IAsyncResult BeginGetGoodsLogByNumIId(string Num_iid, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetGoodsLogByNumIId", new object[] { Num_iid, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Returns the decoded bytes of a call started with BeginGetGoodsLogByNumIId.
        /// </summary>
        public byte[] EndGetGoodsLogByNumIId(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (byte[])results[0];
        }

        public void GetGoodsLogByNumIIdAsync(string Num_iid, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetGoodsLogByNumIIdAsync(Num_iid, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetGoodsLogByNumIId.
        /// </summary>
        public void GetGoodsLogByNumIIdAsync(string Num_iid, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetGoodsLogByNumIIdOperationCompleted == null)
            {
                GetGoodsLogByNumIIdOperationCompleted = new SendOrPostCallback(OnGetGoodsLogByNumIIdOperationCompleted);
            }
            InvokeAsync("GetGoodsLogByNumIId", new object[] { Num_iid, ClientKey, SID, RequestTime, Sign }, GetGoodsLogByNumIIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetGoodsLogByNumIIdCompleted when the call finishes.
        /// </summary>
        private void OnGetGoodsLogByNumIIdOperationCompleted(object arg)
        {
            if (GetGoodsLogByNumIIdCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetGoodsLogByNumIIdCompleted(this, new GetGoodsLogByNumIIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Pages through results with a seller nick and session key but no time range. The reply is
        /// returned as a string, not bytes.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetFXGoodsLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFXGoodsLog(string Seller_Nick, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // PageIndex and PageSize come right after Seller_Nick here, an order that differs from
            // the time-range operations.
            object[] results = Invoke("GetFXGoodsLog", new object[] { Seller_Nick, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign });
            return (string)results[0];
        }

        public IAsyncResult BeginGetFXGoodsLog(string Seller_Nick, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetFXGoodsLog", new object[] { Seller_Nick, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of a call started with BeginGetFXGoodsLog.
        /// </summary>
        public string EndGetFXGoodsLog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }

        public void GetFXGoodsLogAsync(string Seller_Nick, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            GetFXGoodsLogAsync(Seller_Nick, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign, null);
        }

        /// <summary>
        /// Event-based GetFXGoodsLog.
        /// </summary>
        public void GetFXGoodsLogAsync(string Seller_Nick, int PageIndex, int PageSize, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign, object userState)
        {
            if (GetFXGoodsLogOperationCompleted == null)
            {
                GetFXGoodsLogOperationCompleted = new SendOrPostCallback(OnGetFXGoodsLogOperationCompleted);
            }
            InvokeAsync("GetFXGoodsLog", new object[] { Seller_Nick, PageIndex, PageSize, SessionKey, ClientKey, SID, RequestTime, Sign }, GetFXGoodsLogOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetFXGoodsLogCompleted when the call finishes.
        /// </summary>
        private void OnGetFXGoodsLogOperationCompleted(object arg)
        {
            if (GetFXGoodsLogCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                GetFXGoodsLogCompleted(this, new GetFXGoodsLogCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        /// <summary>
        /// Queries by ProductId with a session key. The reply is returned as a string.
        /// </summary>
        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetFXGoodsSKULog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFXGoodsSKULog(string ProductId, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign)
        {
            // Six values are serialized, with ProductId first.
            object[] results = Invoke("GetFXGoodsSKULog", new object[] { ProductId, SessionKey, ClientKey, SID, RequestTime, Sign });
            return (string)results[0];
        }

        /// <summary>
        /// Begin form of GetFXGoodsSKULog. The matching End method below must receive the
        /// IAsyncResult returned here.
        /// </summary>
        public IAsyncResult BeginGetFXGoodsSKULog(string ProductId, string SessionKey, string ClientKey, string SID, string RequestTime, string Sign, AsyncCallback callback, object asyncState)
        {
            return BeginInvoke("GetFXGoodsSKULog", new object[] { ProductId, SessionKey, ClientKey, SID, RequestTime, Sign }, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the started GetFXGoodsSKULog call finishes, rethrows any failure, and
        /// returns the string at element zero.
        /// </summary>
        public string EndGetFXGoodsSKULog(IAsyncResult asyncResult)
        {
            object[] results = EndInvoke(asyncResult);
            return (string)results[0];
        }
    }
}
