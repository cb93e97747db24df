/*
 * Client-side calls to a remote SOAP service, made through the inherited SoapHttpClientProtocol.
 * Each synchronous method sends its inputs through Invoke and blocks for the reply. It then copies
 * the reply's returnId and returnMessage back into the caller's ref variables and casts the first
 * reply element to the declared return type. Each asynchronous pair funnels into one overload,
 * which caches a SendOrPostCallback in a field on first use and queues the call with InvokeAsync.
 * The reply later comes back through a private On...Completed method to the matching public event.
 * One proxy instance shares these callback fields, events and the credential header member across
 * all its calls.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the completion event for this call carries a null UserState
        /// and cannot be told apart from other pending calls of the same operation.
        /// </summary>
        public void GetCartonNoByDeliveryIDAsync(string deliveryID, int returnId, string returnMessage) {
            this.GetCartonNoByDeliveryIDAsync(deliveryID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the reply arrives later through
        /// GetCartonNoByDeliveryIDCompleted. returnId and returnMessage are taken by value, so
        /// their current values are only sent, and whatever the service returns for them reaches
        /// the caller solely through the event arguments. InvokeAsync rejects a non-null userState
        /// that a still-pending call is already using, so a fresh object is needed for each
        /// overlapping call.
        /// </summary>
        public void GetCartonNoByDeliveryIDAsync(string deliveryID, int returnId, string returnMessage, object userState) {
            // The delegate is built once per proxy instance and kept in the field, so later calls
            // reuse it instead of allocating a new callback each time.
            if ((this.GetCartonNoByDeliveryIDOperationCompleted == null)) {
                this.GetCartonNoByDeliveryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCartonNoByDeliveryIDOperationCompleted);
            }
            // SoapHttpClientProtocol looks this string up among the class's SOAP-attributed
            // methods to find the action, namespaces and credential header, so it has to match
            // that method name exactly. The three values are matched to its parameters by
            // position. The caller's synchronization context is captured here, so the callback
            // later runs on it, for example on the UI thread of a forms application.
            this.InvokeAsync("GetCartonNoByDeliveryID", new object[] {
                        deliveryID,
                        returnId,
                        returnMessage}, this.GetCartonNoByDeliveryIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the call has finished, whether it succeeded, failed or
        /// was cancelled, and turns the untyped completion data into operation-specific event
        /// arguments.
        /// </summary>
        private void OnGetCartonNoByDeliveryIDOperationCompleted(object arg) {
            // With no handler attached, the reply, including any error, is dropped without notice.
            if ((this.GetCartonNoByDeliveryIDCompleted != null)) {
                // The object InvokeAsync posts to this callback is an InvokeCompletedEventArgs,
                // which is why the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the return value first, then returnId and returnMessage, the same
                // layout the synchronous methods unpack. Error and Cancelled are forwarded
                // untouched, so handlers must check them before relying on any result.
                this.GetCartonNoByDeliveryIDCompleted(this, new GetCartonNoByDeliveryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute makes the protocol write whatever the CredentialSoapHeaderValue
        /// member holds at call time into the request's SOAP header. The document-literal wrapped
        /// binding sends one request element named after the operation in the given namespace, with
        /// a child element per parameter. The first argument of the method attribute becomes the
        /// SOAPAction HTTP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsSPromoContentByCustomer", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsSPromoContentByCustomer(string customer_ID, ref int returnId, ref string returnMessage) {
            // Invoke blocks until the reply is parsed. Because ref parameters travel both ways,
            // the caller's current returnId and returnMessage are sent too. If the service answers
            // with a fault or the transport fails, Invoke throws before the assignments below, so
            // the caller's ref variables keep the values passed in.
            object[] results = this.Invoke("IsExistsSPromoContentByCustomer", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage});
            // The reply array holds the return value followed by the ref parameters in declaration
            // order. If the service answers true, 3 and "found", results is {true, 3, "found"}, so
            // returnId becomes 3 and returnMessage "found" before the method returns true.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The unboxing cast requires the first reply element to be a bool; the ref values have
            // already been copied out, so they are set even if a caller ignores the return value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; completion is reported exactly as in the five-argument
        /// overload.
        /// </summary>
        public void IsExistsSPromoContentByCustomerAsync(string customer_ID, int returnId, string returnMessage) {
            this.IsExistsSPromoContentByCustomerAsync(customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The values passed here are request values only. The service's returnId and returnMessage
        /// come back inside IsExistsSPromoContentByCustomerCompletedEventArgs, not in the caller's
        /// variables.
        /// </summary>
        public void IsExistsSPromoContentByCustomerAsync(string customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsSPromoContentByCustomerOperationCompleted == null)) {
                this.IsExistsSPromoContentByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsSPromoContentByCustomerOperationCompleted);
            }
            // The name ties this request to the synchronous IsExistsSPromoContentByCustomer above,
            // whose attributes supply the action, namespaces and credential header for the
            // asynchronous call as well.
            this.InvokeAsync("IsExistsSPromoContentByCustomer", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage}, this.IsExistsSPromoContentByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results here carries the same three values that the synchronous method unpacks into its
        /// bool, returnId and returnMessage.
        /// </summary>
        private void OnIsExistsSPromoContentByCustomerOperationCompleted(object arg) {
            if ((this.IsExistsSPromoContentByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsSPromoContentByCustomerCompleted(this, new IsExistsSPromoContentByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding as the other operations; only the action and the parameter list
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsGoodsDataSetByTimestamp", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsGoodsDataSetByTimestamp(string brand, long timestamp, ref int returnId, ref string returnMessage) {
            // brand and timestamp go out as the first two request elements, with timestamp written
            // as an XML long, followed by the ref pair. The array order must follow the signature
            // because the serializer pairs positions with declared parameters.
            object[] results = this.Invoke("IsExistsGoodsDataSetByTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage});
            // Four values were sent, but the reply holds three: index 0 is the bool, 1 is returnId
            // and 2 is returnMessage. brand and timestamp are input-only and are not echoed back,
            // which is why the indexes do not shift.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant; see the five-argument overload for how the result is delivered.
        /// </summary>
        public void IsExistsGoodsDataSetByTimestampAsync(string brand, long timestamp, int returnId, string returnMessage) {
            this.IsExistsGoodsDataSetByTimestampAsync(brand, timestamp, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// timestamp is passed through unchanged; nothing here validates it, so zero or negative
        /// values reach the service exactly as given.
        /// </summary>
        public void IsExistsGoodsDataSetByTimestampAsync(string brand, long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsGoodsDataSetByTimestampOperationCompleted == null)) {
                this.IsExistsGoodsDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsGoodsDataSetByTimestampOperationCompleted);
            }
            // The array layout matches the synchronous call, so the same request body is produced;
            // only the delivery of the reply differs.
            this.InvokeAsync("IsExistsGoodsDataSetByTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage}, this.IsExistsGoodsDataSetByTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers should check Error and Cancelled on the event arguments before reading results,
        /// because this method forwards failures the same way as successes.
        /// </summary>
        private void OnIsExistsGoodsDataSetByTimestampOperationCompleted(object arg) {
            if ((this.IsExistsGoodsDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsGoodsDataSetByTimestampCompleted(this, new IsExistsGoodsDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors IsExistsGoodsDataSetByTimestamp with a different action; it takes the same brand
        /// and timestamp pair, so both requests can be made with identical inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsBarcodeDataSetByTimestamp", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsBarcodeDataSetByTimestamp(string brand, long timestamp, ref int returnId, ref string returnMessage) {
            // The same four-element layout as the goods variant: two inputs, then the ref pair
            // that is sent and returned.
            object[] results = this.Invoke("IsExistsBarcodeDataSetByTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage});
            // As in the goods variant, indexes 1 and 2 are the ref parameters because the inputs
            // are not echoed in the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void IsExistsBarcodeDataSetByTimestampAsync(string brand, long timestamp, int returnId, string returnMessage) {
            this.IsExistsBarcodeDataSetByTimestampAsync(brand, timestamp, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The request values are sent as passed; the returned returnId and returnMessage reach the
        /// handler only through IsExistsBarcodeDataSetByTimestampCompletedEventArgs.
        /// </summary>
        public void IsExistsBarcodeDataSetByTimestampAsync(string brand, long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsBarcodeDataSetByTimestampOperationCompleted == null)) {
                this.IsExistsBarcodeDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsBarcodeDataSetByTimestampOperationCompleted);
            }
            // The name must equal the synchronous method's name, or the protocol cannot find the
            // SOAP metadata for this request.
            this.InvokeAsync("IsExistsBarcodeDataSetByTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage}, this.IsExistsBarcodeDataSetByTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when a handler is attached; otherwise the result is discarded.
        /// </summary>
        private void OnIsExistsBarcodeDataSetByTimestampOperationCompleted(object arg) {
            if ((this.IsExistsBarcodeDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsBarcodeDataSetByTimestampCompleted(this, new IsExistsBarcodeDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and wrapped literal binding, but the operation returns a string
        /// rather than a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetCheckIDByManualID", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCheckIDByManualID(string manualID, ref int returnId, ref string returnMessage) {
            // manualID is the only real input; returnId and returnMessage travel along as they do
            // in every other operation.
            object[] results = this.Invoke("GetCheckIDByManualID", new object[] {
                        manualID,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string is returned as the service sent it. A null first element casts to null
            // without throwing, and no empty-string check is made, so callers must handle both
            // cases themselves.
            return ((string)(results[0]));
        }
        
        public void GetCheckIDByManualIDAsync(string manualID, int returnId, string returnMessage) {
            this.GetCheckIDByManualIDAsync(manualID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The cached callback is reused on later calls, and the reply, including the string
        /// result, arrives through GetCheckIDByManualIDCompleted.
        /// </summary>
        public void GetCheckIDByManualIDAsync(string manualID, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckIDByManualIDOperationCompleted == null)) {
                this.GetCheckIDByManualIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckIDByManualIDOperationCompleted);
            }
            this.InvokeAsync("GetCheckIDByManualID", new object[] {
                        manualID,
                        returnId,
                        returnMessage}, this.GetCheckIDByManualIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results into GetCheckIDByManualIDCompletedEventArgs, keeping the original
        /// UserState so handlers can match replies to requests.
        /// </summary>
        private void OnGetCheckIDByManualIDOperationCompleted(object arg) {
            if ((this.GetCheckIDByManualIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckIDByManualIDCompleted(this, new GetCheckIDByManualIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the method attribute comes before the header attribute; attribute order has no
        /// effect, so this operation is bound like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetCStock", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetCStock(string customerId, System.Data.DataSet dsGoods, bool useTempTable, ref int returnId, ref string returnMessage) {
            // dsGoods is serialized as XML together with its schema, so both the table structure
            // and the rows are sent, and a large DataSet makes a correspondingly large request.
            // useTempTable is sent as a plain boolean and is not interpreted on this side.
            object[] results = this.Invoke("GetCStock", new object[] {
                        customerId,
                        dsGoods,
                        useTempTable,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The reply's DataSet is rebuilt from XML. A null first element casts to null, so
            // callers should check for it before reading any tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCStockAsync(string customerId, System.Data.DataSet dsGoods, bool useTempTable, int returnId, string returnMessage) {
            this.GetCStockAsync(customerId, dsGoods, useTempTable, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The same DataSet object is handed to InvokeAsync. Callers that keep modifying it while
        /// the call is pending share that object with the outgoing request.
        /// </summary>
        public void GetCStockAsync(string customerId, System.Data.DataSet dsGoods, bool useTempTable, int returnId, string returnMessage, object userState) {
            if ((this.GetCStockOperationCompleted == null)) {
                this.GetCStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCStockOperationCompleted);
            }
            this.InvokeAsync("GetCStock", new object[] {
                        customerId,
                        dsGoods,
                        useTempTable,
                        returnId,
                        returnMessage}, this.GetCStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// The DataSet result reaches handlers only through GetCStockCompletedEventArgs.
        /// </summary>
        private void OnGetCStockOperationCompleted(object arg) {
            if ((this.GetCStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCStockCompleted(this, new GetCStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string for a delivery id. It is a separate action from
        /// GetCartonNoByDeliveryID, although the asynchronous form of that operation also takes a
        /// single delivery id string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetCartonIDByDeliveryID", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string GetCartonIDByDeliveryID(string deliveryId, ref int returnId, ref string returnMessage) {
            // deliveryId is sent first, followed by the ref pair, matching the signature order.
            object[] results = this.Invoke("GetCartonIDByDeliveryID", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null first element yields a null string; there is no further processing of the
            // result here.
            return ((string)(results[0]));
        }
        
        public void GetCartonIDByDeliveryIDAsync(string deliveryId, int returnId, string returnMessage) {
            this.GetCartonIDByDeliveryIDAsync(deliveryId, returnId, returnMessage, null);
        }
        
        public void GetCartonIDByDeliveryIDAsync(string deliveryId, int returnId, string returnMessage, object userState) {
            // The callback field is private to this operation, so completions of different
            // operations never cross events.
            if ((this.GetCartonIDByDeliveryIDOperationCompleted == null)) {
                this.GetCartonIDByDeliveryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCartonIDByDeliveryIDOperationCompleted);
            }
            this.InvokeAsync("GetCartonIDByDeliveryID", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage}, this.GetCartonIDByDeliveryIDOperationCompleted, userState);
        }
        
        private void OnGetCartonIDByDeliveryIDOperationCompleted(object arg) {
            if ((this.GetCartonIDByDeliveryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCartonIDByDeliveryIDCompleted(this, new GetCartonIDByDeliveryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// userId and customerId are both strings, so swapping them still compiles and is sent
        /// without complaint; the element order on the wire follows the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsRightCust", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsRightCust(string userId, string customerId, ref int returnId, ref string returnMessage) {
            // userId and customerId are the first two request values, followed by the ref pair.
            object[] results = this.Invoke("IsExistsRightCust", new object[] {
                        userId,
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistsRightCustAsync(string userId, string customerId, int returnId, string returnMessage) {
            this.IsExistsRightCustAsync(userId, customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The asynchronous form sends userId and customerId in the same order as the synchronous
        /// one.
        /// </summary>
        public void IsExistsRightCustAsync(string userId, string customerId, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsRightCustOperationCompleted == null)) {
                this.IsExistsRightCustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsRightCustOperationCompleted);
            }
            this.InvokeAsync("IsExistsRightCust", new object[] {
                        userId,
                        customerId,
                        returnId,
                        returnMessage}, this.IsExistsRightCustOperationCompleted, userState);
        }
        
        private void OnIsExistsRightCustOperationCompleted(object arg) {
            if ((this.IsExistsRightCustCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsRightCustCompleted(this, new IsExistsRightCustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one salesman id and returns a bool, using the same header and binding as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsSalesMan", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsSalesMan(string salesManId, ref int returnId, ref string returnMessage) {
            // The three request values are salesManId and the ref pair; the reply supplies the
            // bool and new values for that pair.
            object[] results = this.Invoke("IsExistsSalesMan", new object[] {
                        salesManId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistsSalesManAsync(string salesManId, int returnId, string returnMessage) {
            this.IsExistsSalesManAsync(salesManId, returnId, returnMessage, null);
        }
        
        public void IsExistsSalesManAsync(string salesManId, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsSalesManOperationCompleted == null)) {
                this.IsExistsSalesManOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsSalesManOperationCompleted);
            }
            this.InvokeAsync("IsExistsSalesMan", new object[] {
                        salesManId,
                        returnId,
                        returnMessage}, this.IsExistsSalesManOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged to IsExistsSalesManCompleted
        /// handlers.
        /// </summary>
        private void OnIsExistsSalesManOperationCompleted(object arg) {
            if ((this.IsExistsSalesManCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsSalesManCompleted(this, new IsExistsSalesManCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlSerializer writes beginDate and endDate according to their DateTimeKind: Utc values
        /// get a Z, Local values an offset and Unspecified values neither, so the service may read
        /// the same clock time differently depending on how the caller built it. Nothing here
        /// checks that beginDate precedes endDate.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetQueryShopSalesData", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public QueryShopSales[] GetQueryShopSalesData(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, ref int returnId, ref string returnMessage) {
            // Eight values go out, but the reply still holds only three elements, with the ref
            // pair at indexes 1 and 2. className, hasSize and hasWrapData are forwarded as given.
            object[] results = this.Invoke("GetQueryShopSalesData", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        hasSize,
                        hasWrapData,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The serializer builds the QueryShopSales array from the reply's repeated elements;
            // this line only casts it.
            return ((QueryShopSales[])(results[0]));
        }
        
        public void GetQueryShopSalesDataAsync(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, int returnId, string returnMessage) {
            this.GetQueryShopSalesDataAsync(customerId, beginDate, endDate, className, hasSize, hasWrapData, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// All eight values are captured in the array now, so later changes to the caller's
        /// variables do not affect this request.
        /// </summary>
        public void GetQueryShopSalesDataAsync(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, int returnId, string returnMessage, object userState) {
            if ((this.GetQueryShopSalesDataOperationCompleted == null)) {
                this.GetQueryShopSalesDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesDataOperationCompleted);
            }
            this.InvokeAsync("GetQueryShopSalesData", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        hasSize,
                        hasWrapData,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesDataOperationCompleted, userState);
        }
        
        private void OnGetQueryShopSalesDataOperationCompleted(object arg) {
            if ((this.GetQueryShopSalesDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryShopSalesDataCompleted(this, new GetQueryShopSalesDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends GetQueryShopSalesData by inserting a DataSet as the second parameter; the
        /// remaining parameters keep their order on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetQueryShopSalesDataEx", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryShopSales[] GetQueryShopSalesDataEx(string customerId, System.Data.DataSet dsBuisnessman, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, ref int returnId, ref string returnMessage) {
            // dsBuisnessman sits second in the array to match the signature. The serializer pairs
            // positions with declared parameters, so reordering here would mismatch types.
            object[] results = this.Invoke("GetQueryShopSalesDataEx", new object[] {
                        customerId,
                        dsBuisnessman,
                        beginDate,
                        endDate,
                        className,
                        hasSize,
                        hasWrapData,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unpacked exactly like GetQueryShopSalesData, so both operations return the same
            // QueryShopSales shape.
            return ((QueryShopSales[])(results[0]));
        }
        
        public void GetQueryShopSalesDataExAsync(string customerId, System.Data.DataSet dsBuisnessman, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, int returnId, string returnMessage) {
            this.GetQueryShopSalesDataExAsync(customerId, dsBuisnessman, beginDate, endDate, className, hasSize, hasWrapData, returnId, returnMessage, null);
        }
        
        public void GetQueryShopSalesDataExAsync(string customerId, System.Data.DataSet dsBuisnessman, System.DateTime beginDate, System.DateTime endDate, string className, bool hasSize, bool hasWrapData, int returnId, string returnMessage, object userState) {
            if ((this.GetQueryShopSalesDataExOperationCompleted == null)) {
                this.GetQueryShopSalesDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesDataExOperationCompleted);
            }
            // The DataSet travels in second position here too, so the asynchronous request body
            // matches the synchronous one.
            this.InvokeAsync("GetQueryShopSalesDataEx", new object[] {
                        customerId,
                        dsBuisnessman,
                        beginDate,
                        endDate,
                        className,
                        hasSize,
                        hasWrapData,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesDataExOperationCompleted, userState);
        }
        
        private void OnGetQueryShopSalesDataExOperationCompleted(object arg) {
            if ((this.GetQueryShopSalesDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryShopSalesDataExCompleted(this, new GetQueryShopSalesDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a brand string and returns a DataSet, with the usual credential header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/GetBrandConsumeToVip", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBrandConsumeToVip(string brand, ref int returnId, ref string returnMessage) {
            // brand comes first, then the ref pair, which is sent out and overwritten from the
            // reply.
            object[] results = this.Invoke("GetBrandConsumeToVip", new object[] {
                        brand,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null first element casts to a null DataSet, which callers must check before use.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetBrandConsumeToVipAsync(string brand, int returnId, string returnMessage) {
            this.GetBrandConsumeToVipAsync(brand, returnId, returnMessage, null);
        }
        
        public void GetBrandConsumeToVipAsync(string brand, int returnId, string returnMessage, object userState) {
            if ((this.GetBrandConsumeToVipOperationCompleted == null)) {
                this.GetBrandConsumeToVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrandConsumeToVipOperationCompleted);
            }
            this.InvokeAsync("GetBrandConsumeToVip", new object[] {
                        brand,
                        returnId,
                        returnMessage}, this.GetBrandConsumeToVipOperationCompleted, userState);
        }
        
        private void OnGetBrandConsumeToVipOperationCompleted(object arg) {
            if ((this.GetBrandConsumeToVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBrandConsumeToVipCompleted(this, new GetBrandConsumeToVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet and returns a string, with the same header and binding as the
        /// rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/TrSaveShopOrders", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrSaveShopOrders(System.Data.DataSet ds, ref int returnId, ref string returnMessage) {
            // ds is serialized with its schema into the request; the reply carries the string
            // result plus the ref pair.
            object[] results = this.Invoke("TrSaveShopOrders", new object[] {
                        ds,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string result is passed back unchanged, and a null reply element yields null.
            return ((string)(results[0]));
        }
        
        public void TrSaveShopOrdersAsync(System.Data.DataSet ds, int returnId, string returnMessage) {
            this.TrSaveShopOrdersAsync(ds, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// As with the synchronous form, the DataSet and ref values are only sent; the string
        /// result comes back through TrSaveShopOrdersCompleted.
        /// </summary>
        public void TrSaveShopOrdersAsync(System.Data.DataSet ds, int returnId, string returnMessage, object userState) {
            if ((this.TrSaveShopOrdersOperationCompleted == null)) {
                this.TrSaveShopOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrSaveShopOrdersOperationCompleted);
            }
            this.InvokeAsync("TrSaveShopOrders", new object[] {
                        ds,
                        returnId,
                        returnMessage}, this.TrSaveShopOrdersOperationCompleted, userState);
        }
        
        private void OnTrSaveShopOrdersOperationCompleted(object arg) {
            if ((this.TrSaveShopOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrSaveShopOrdersCompleted(this, new TrSaveShopOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two strings, encryptVIP and then vip. The proxy does no encoding or comparison of
        /// its own, so both must already be in the form the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailvendor.example/IsExistsVipByEncryptVIP", RequestNamespace="http://www.retailvendor.example/", ResponseNamespace="http://www.retailvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByEncryptVIP(string encryptVIP, string vip, ref int returnId, ref string returnMessage) {
            // encryptVIP and vip keep the signature order in the request, followed by the ref
            // pair.
            object[] results = this.Invoke("IsExistsVipByEncryptVIP", new object[] {
                        encryptVIP,
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bool result is read last, after returnId and returnMessage have been copied
            // back.
            return ((bool)(results[0]));
        }
        
        public void IsExistsVipByEncryptVIPAsync(string encryptVIP, string vip, int returnId, string returnMessage) {
            this.IsExistsVipByEncryptVIPAsync(encryptVIP, vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Both strings are sent as passed; the reply reaches handlers through
        /// IsExistsVipByEncryptVIPCompletedEventArgs.
        /// </summary>
        public void IsExistsVipByEncryptVIPAsync(string encryptVIP, string vip, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsVipByEncryptVIPOperationCompleted == null)) {
                this.IsExistsVipByEncryptVIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByEncryptVIPOperationCompleted);
            }
            this.InvokeAsync("IsExistsVipByEncryptVIP", new object[] {
                        encryptVIP,
                        vip,
                        returnId,
                        returnMessage}, this.IsExistsVipByEncryptVIPOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion route in this part of the class works like the others: it only runs
        /// handlers if any are attached, and it forwards Error and Cancelled for them to check.
        /// </summary>
        private void OnIsExistsVipByEncryptVIPOperationCompleted(object arg) {
            if ((this.IsExistsVipByEncryptVIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsVipByEncryptVIPCompleted(this, new IsExistsVipByEncryptVIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
