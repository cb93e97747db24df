/*
 * Sends requests to a remote SOAP service and maps the replies back to C# values, for discount
 * tickets, in-shop counts, stock and price file checks, brand, credit and column lookups, user
 * rights and bill printing. Each operation comes in a blocking form and an event-based form. A
 * blocking call packs its arguments, in signature order, into an object array and passes it to
 * Invoke. It then reads the reply array: the return value is at index 0 and, where the signature
 * has ref returnId and returnMessage, the server's values for them are at indexes 1 and 2. An
 * event-based call creates one SendOrPostCallback per operation the first time it is needed, keeps
 * it in a field, and hands it to InvokeAsync; that callback raises the matching completion event
 * only if the event has a subscriber. Every operation sends the CredentialSoapHeaderValue member
 * as a SOAP header, so that member should be set before any call.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetDiscountTicketDiscount", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetDiscountTicketDiscount(string discountTicketId, string customer_Id, System.DateTime date, ref int returnId, ref string returnMessage) {
            // The array must list the values in the same order as the method's parameters, because
            // Invoke matches values to request parameters by position. returnId and returnMessage
            // are sent to the server as inputs and are also read back from the reply. If the
            // server returns a SOAP fault, Invoke throws SoapException and none of the assignments
            // below run, so the caller's ref variables keep their old values.
            object[] results = this.Invoke("GetDiscountTicketDiscount", new object[] {
                        discountTicketId,
                        customer_Id,
                        date,
                        returnId,
                        returnMessage});
            // Invoke puts the return value first and then each ref parameter in declaration order,
            // so index 1 is returnId and index 2 is returnMessage. The two ref variables are
            // overwritten here only after a successful reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The unboxing cast needs results[0] to hold a boxed decimal; for example, a reply
            // value of 12.5 comes back as 12.5m. Any other boxed type throws InvalidCastException,
            // and a null throws NullReferenceException instead of reading as zero.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetDiscountTicketDiscountAsync(string discountTicketId, string customer_Id, System.DateTime date, int returnId, string returnMessage) {
            // Passes a null userState, so this call has no token that could later be handed to
            // CancelAsync to cancel it.
            this.GetDiscountTicketDiscountAsync(discountTicketId, customer_Id, date, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDiscountTicketDiscountAsync(string discountTicketId, string customer_Id, System.DateTime date, int returnId, string returnMessage, object userState) {
            // The callback delegate is built on the first async call and stored in the field, so
            // later calls reuse the same delegate instead of creating a new one each time.
            if ((this.GetDiscountTicketDiscountOperationCompleted == null)) {
                this.GetDiscountTicketDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscountTicketDiscountOperationCompleted);
            }
            // In this form returnId and returnMessage are passed by value, so the caller's
            // variables never change. The server's values arrive only through the completion
            // event's arguments, which are built from the reply array. A non-null userState must
            // be different from the userState of every call still pending on this instance, or
            // InvokeAsync throws.
            this.InvokeAsync("GetDiscountTicketDiscount", new object[] {
                        discountTicketId,
                        customer_Id,
                        date,
                        returnId,
                        returnMessage}, this.GetDiscountTicketDiscountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends. It is posted through the SynchronizationContext
        /// captured when InvokeAsync started, so a caller on a UI thread receives the event on that
        /// same thread.
        /// </summary>
        private void OnGetDiscountTicketDiscountOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is discarded without notice, including any
            // Error such as a SOAP fault or a network failure.
            if ((this.GetDiscountTicketDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, the error, the cancellation flag and the user state are all
                // passed to the event arguments unchanged; reading the return value out of them is
                // left to those event arguments.
                this.GetDiscountTicketDiscountCompleted(this, new GetDiscountTicketDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetVersion", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion(int id, ref int returnId, ref string returnMessage) {
            // A single int input is followed by the two ref values, in the same order as the
            // parameter list.
            object[] results = this.Invoke("GetVersion", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // The reply uses the same layout as the other operations: indexes 1 and 2 hold the
            // server's returnId and returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A string cast accepts null, so a reply with no string yields null rather than an
            // exception. This differs from the operations here that return value types.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionAsync(int id, int returnId, string returnMessage) {
            // Uses a null userState, as the other short overloads do.
            this.GetVersionAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetVersionAsync(int id, int returnId, string returnMessage, object userState) {
            // The callback is created on the first asynchronous GetVersion call and stored in the
            // field; later calls reuse that same instance.
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            // The returnId and returnMessage passed in only seed the request; the server's updated
            // values come back through GetVersionCompleted.
            this.InvokeAsync("GetVersion", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.GetVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured by InvokeAsync once the reply, a fault or a cancellation
        /// arrives.
        /// </summary>
        private void OnGetVersionOperationCompleted(object arg) {
            // Without a subscriber, the version string and any error from this call are both lost.
            if ((this.GetVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/IsExistsStaticStockFileByCustomer", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsStaticStockFileByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Sends customerId followed by the two ref values; the request element is named after
            // the operation because the parameter style is Wrapped.
            object[] results = this.Invoke("IsExistsStaticStockFileByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The server's returnId and returnMessage replace the caller's values only when Invoke
            // returns normally.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bool is unboxed from results[0]; a null there throws NullReferenceException
            // rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsStaticStockFileByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Calls the four-argument overload with a null userState.
            this.IsExistsStaticStockFileByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsStaticStockFileByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The callback field is filled once and reused by every later async call for this
            // operation on the same instance.
            if ((this.IsExistsStaticStockFileByCustomerOperationCompleted == null)) {
                this.IsExistsStaticStockFileByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsStaticStockFileByCustomerOperationCompleted);
            }
            // The ref values are sent by value and never written back to the caller in this form;
            // they come back only through the completion event.
            this.InvokeAsync("IsExistsStaticStockFileByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.IsExistsStaticStockFileByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler checks IsExistsStaticStockFileByCustomerCompletedEvent, not a member ending
        /// in Completed, so subscribers must attach to that member.
        /// </summary>
        private void OnIsExistsStaticStockFileByCustomerOperationCompleted(object arg) {
            if ((this.IsExistsStaticStockFileByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler passes the invoke results through unchanged; the bool answer and any
                // Error are read from the new event arguments.
                this.IsExistsStaticStockFileByCustomerCompletedEvent(this, new IsExistsStaticStockFileByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/IsExistsStaticPriceFileByCustomer", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsStaticPriceFileByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Builds the same request shape as the stock-file check, but sends it under the
            // operation name IsExistsStaticPriceFileByCustomer.
            object[] results = this.Invoke("IsExistsStaticPriceFileByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // Indexes 1 and 2 carry the server's returnId and returnMessage, and they overwrite
            // the caller's ref variables.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxes results[0] as a bool; a boxed value of any other type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsStaticPriceFileByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Calls the full overload with a null userState, so this call cannot be cancelled
            // through CancelAsync.
            this.IsExistsStaticPriceFileByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsStaticPriceFileByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The delegate is created on the first use and stored, so every asynchronous
            // price-file check on this instance shares it.
            if ((this.IsExistsStaticPriceFileByCustomerOperationCompleted == null)) {
                this.IsExistsStaticPriceFileByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsStaticPriceFileByCustomerOperationCompleted);
            }
            // Sends the values the caller supplied; the results come back only through
            // IsExistsStaticPriceFileByCustomerCompletedEvent.
            this.InvokeAsync("IsExistsStaticPriceFileByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.IsExistsStaticPriceFileByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the price-file check finishes.
        /// </summary>
        private void OnIsExistsStaticPriceFileByCustomerOperationCompleted(object arg) {
            // When no handler is attached, the result and any error are dropped.
            if ((this.IsExistsStaticPriceFileByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsStaticPriceFileByCustomerCompletedEvent(this, new IsExistsStaticPriceFileByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/SaveInShopCount", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public int SaveInShopCount(string customerId, int count, bool isSummary, ref int returnId, ref string returnMessage) {
            // The values are sent in this order: customerId, count, isSummary, returnId,
            // returnMessage. Reordering them would send each value under the wrong parameter. Both
            // count and isSummary are sent exactly as given, with no range check on this side.
            object[] results = this.Invoke("SaveInShopCount", new object[] {
                        customerId,
                        count,
                        isSummary,
                        returnId,
                        returnMessage});
            // After the save, the server's returnId and returnMessage overwrite the caller's
            // values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The int that the server returns is passed back as-is; this method does not interpret
            // it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SaveInShopCountAsync(string customerId, int count, bool isSummary, int returnId, string returnMessage) {
            // Starts the save with a null userState, so this pending save has no token for
            // CancelAsync.
            this.SaveInShopCountAsync(customerId, count, isSummary, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveInShopCountAsync(string customerId, int count, bool isSummary, int returnId, string returnMessage, object userState) {
            // The callback is created once per instance and reused by every later async save.
            if ((this.SaveInShopCountOperationCompleted == null)) {
                this.SaveInShopCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveInShopCountOperationCompleted);
            }
            // Passing the same non-null userState as another pending call on this instance makes
            // InvokeAsync throw before any request is sent.
            this.InvokeAsync("SaveInShopCount", new object[] {
                        customerId,
                        count,
                        isSummary,
                        returnId,
                        returnMessage}, this.SaveInShopCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveInShopCountCompletedEvent, which carries the server's int result and its ref
        /// values, on the context captured at the start of the call.
        /// </summary>
        private void OnSaveInShopCountOperationCompleted(object arg) {
            // A save whose completion has no listener still runs on the server, but its outcome is
            // not reported to the caller.
            if ((this.SaveInShopCountCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveInShopCountCompletedEvent(this, new SaveInShopCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetInShopCount", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public int GetInShopCount(string customerId, ref int returnId, ref string returnMessage) {
            // Sends only customerId plus the two ref values; the count to read is identified by
            // the customer alone.
            object[] results = this.Invoke("GetInShopCount", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The server's returnId and returnMessage are copied into the caller's ref variables.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing a null in results[0] would throw rather than give zero, so an empty reply
            // shows up as an exception.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetInShopCountAsync(string customerId, int returnId, string returnMessage) {
            // Uses a null userState, as the other short overloads do.
            this.GetInShopCountAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetInShopCountAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The callback is created on the first asynchronous count request and reused
            // afterwards.
            if ((this.GetInShopCountOperationCompleted == null)) {
                this.GetInShopCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInShopCountOperationCompleted);
            }
            // The arguments follow the same order as the blocking GetInShopCount.
            this.InvokeAsync("GetInShopCount", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetInShopCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetInShopCountCompletedEvent if it has a subscriber.
        /// </summary>
        private void OnGetInShopCountOperationCompleted(object arg) {
            if ((this.GetInShopCountCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInShopCountCompletedEvent(this, new GetInShopCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetBrandByCustomer", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBrandByCustomer(string customerID, ref int returnId, ref string returnMessage) {
            // Requests a DataSet for one customer; XmlSerializer rebuilds the tables from the
            // schema and data carried in the reply.
            object[] results = this.Invoke("GetBrandByCustomer", new object[] {
                        customerID,
                        returnId,
                        returnMessage});
            // Indexes 1 and 2 are read as int and string before the DataSet is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A DataSet cast accepts null, so callers should handle a null result as well as a
            // DataSet with no tables or no rows.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBrandByCustomerAsync(string customerID, int returnId, string returnMessage) {
            // Uses a null userState; the DataSet arrives only through
            // GetBrandByCustomerCompletedEvent.
            this.GetBrandByCustomerAsync(customerID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBrandByCustomerAsync(string customerID, int returnId, string returnMessage, object userState) {
            // Creates the callback once and keeps it for later asynchronous brand lookups.
            if ((this.GetBrandByCustomerOperationCompleted == null)) {
                this.GetBrandByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrandByCustomerOperationCompleted);
            }
            // The ref values are copied into the request and are not updated in the caller's
            // variables.
            this.InvokeAsync("GetBrandByCustomer", new object[] {
                        customerID,
                        returnId,
                        returnMessage}, this.GetBrandByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the brand lookup completes, fails or is cancelled.
        /// </summary>
        private void OnGetBrandByCustomerOperationCompleted(object arg) {
            // Without a subscriber, the returned DataSet is discarded.
            if ((this.GetBrandByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBrandByCustomerCompletedEvent(this, new GetBrandByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetSomeColumnLengthData", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetSomeColumnLengthData(string tableName, ref int returnId, ref string returnMessage) {
            // tableName is sent as given, without any check on this side; what the returned
            // DataSet contains is determined by the server.
            object[] results = this.Invoke("GetSomeColumnLengthData", new object[] {
                        tableName,
                        returnId,
                        returnMessage});
            // The ref values are updated from the reply before the DataSet cast runs.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null DataSet passes through this cast without error.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSomeColumnLengthDataAsync(string tableName, int returnId, string returnMessage) {
            // Uses a null userState with the full overload.
            this.GetSomeColumnLengthDataAsync(tableName, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSomeColumnLengthDataAsync(string tableName, int returnId, string returnMessage, object userState) {
            // The callback is created once per instance and reused by every later column-length
            // request.
            if ((this.GetSomeColumnLengthDataOperationCompleted == null)) {
                this.GetSomeColumnLengthDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSomeColumnLengthDataOperationCompleted);
            }
            // The argument order matches the blocking form: tableName first, then returnId and
            // returnMessage.
            this.InvokeAsync("GetSomeColumnLengthData", new object[] {
                        tableName,
                        returnId,
                        returnMessage}, this.GetSomeColumnLengthDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the only place GetSomeColumnLengthDataCompletedEvent is raised.
        /// </summary>
        private void OnGetSomeColumnLengthDataOperationCompleted(object arg) {
            if ((this.GetSomeColumnLengthDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSomeColumnLengthDataCompletedEvent(this, new GetSomeColumnLengthDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetCustomerCreditData", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomerCreditData(string customer_ID, System.DateTime date, ref int returnId, ref string returnMessage) {
            // XmlSerializer writes date as an xs:dateTime, and the value's Kind decides the
            // suffix. For example, a Utc value is written with a Z, a Local value with the
            // machine's current offset, and an Unspecified value with no offset at all. Two
            // DateTime values showing the same clock time can therefore reach the server as
            // different instants.
            object[] results = this.Invoke("GetCustomerCreditData", new object[] {
                        customer_ID,
                        date,
                        returnId,
                        returnMessage});
            // The server's returnId and returnMessage overwrite the caller's values after a
            // successful reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The reply's DataSet is returned without further checks; null passes through.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerCreditDataAsync(string customer_ID, System.DateTime date, int returnId, string returnMessage) {
            // Calls the five-argument overload with a null userState.
            this.GetCustomerCreditDataAsync(customer_ID, date, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerCreditDataAsync(string customer_ID, System.DateTime date, int returnId, string returnMessage, object userState) {
            // The delegate is created once and stored, so every asynchronous credit lookup on this
            // instance shares it.
            if ((this.GetCustomerCreditDataOperationCompleted == null)) {
                this.GetCustomerCreditDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCreditDataOperationCompleted);
            }
            // date is serialized here in the same way as in the blocking call, so its Kind affects
            // the asynchronous request too.
            this.InvokeAsync("GetCustomerCreditData", new object[] {
                        customer_ID,
                        date,
                        returnId,
                        returnMessage}, this.GetCustomerCreditDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished credit lookup to GetCustomerCreditDataCompletedEvent on the
        /// captured context.
        /// </summary>
        private void OnGetCustomerCreditDataOperationCompleted(object arg) {
            if ((this.GetCustomerCreditDataCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCreditDataCompletedEvent(this, new GetCustomerCreditDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetFieldScale", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFieldScale(string tableName, string fieldName, ref int returnId, ref string returnMessage) {
            // tableName and fieldName are sent in this order; swapping them would send each name
            // under the other parameter.
            object[] results = this.Invoke("GetFieldScale", new object[] {
                        tableName,
                        fieldName,
                        returnId,
                        returnMessage});
            // The ref values are written back before the int is unboxed.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The int scale returned by the server is passed back unchanged; a null results[0]
            // would throw NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetFieldScaleAsync(string tableName, string fieldName, int returnId, string returnMessage) {
            // Delegates to the full overload with a null userState.
            this.GetFieldScaleAsync(tableName, fieldName, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetFieldScaleAsync(string tableName, string fieldName, int returnId, string returnMessage, object userState) {
            // The callback is created on the first asynchronous scale request and stored for
            // reuse.
            if ((this.GetFieldScaleOperationCompleted == null)) {
                this.GetFieldScaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFieldScaleOperationCompleted);
            }
            // The four values are sent in the same order as in the blocking GetFieldScale.
            this.InvokeAsync("GetFieldScale", new object[] {
                        tableName,
                        fieldName,
                        returnId,
                        returnMessage}, this.GetFieldScaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFieldScaleCompletedEvent only when it has a subscriber.
        /// </summary>
        private void OnGetFieldScaleOperationCompleted(object arg) {
            if ((this.GetFieldScaleCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFieldScaleCompletedEvent(this, new GetFieldScaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/IsSelfCustomer", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsSelfCustomer(string customer_ID, ref int returnId, ref string returnMessage) {
            // Sends customer_ID with the two ref values; this method does not check the id itself.
            object[] results = this.Invoke("IsSelfCustomer", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage});
            // The server's returnId and returnMessage replace the caller's values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxes the bool answer; a reply with no value here would throw
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsSelfCustomerAsync(string customer_ID, int returnId, string returnMessage) {
            // Uses a null userState, so this call cannot be cancelled selectively.
            this.IsSelfCustomerAsync(customer_ID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsSelfCustomerAsync(string customer_ID, int returnId, string returnMessage, object userState) {
            // The callback is created once and kept in the field for later asynchronous calls.
            if ((this.IsSelfCustomerOperationCompleted == null)) {
                this.IsSelfCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSelfCustomerOperationCompleted);
            }
            // The bool answer comes back through IsSelfCustomerCompletedEvent, not through the
            // arguments passed here.
            this.InvokeAsync("IsSelfCustomer", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage}, this.IsSelfCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the IsSelfCustomer call ends.
        /// </summary>
        private void OnIsSelfCustomerOperationCompleted(object arg) {
            if ((this.IsSelfCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsSelfCustomerCompletedEvent(this, new IsSelfCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/HasSuperPowerRight", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasSuperPowerRight(string userNo, ref int returnId, ref string returnMessage) {
            // userNo is sent as given. The bool returned is whatever the server answers; this
            // method applies no logic of its own to it.
            object[] results = this.Invoke("HasSuperPowerRight", new object[] {
                        userNo,
                        returnId,
                        returnMessage});
            // The server's returnId and returnMessage are copied back before the bool is unboxed.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A boxed value of any type other than bool in results[0] throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasSuperPowerRightAsync(string userNo, int returnId, string returnMessage) {
            // Calls the full overload with a null userState.
            this.HasSuperPowerRightAsync(userNo, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void HasSuperPowerRightAsync(string userNo, int returnId, string returnMessage, object userState) {
            // The callback is created once per instance and reused afterwards.
            if ((this.HasSuperPowerRightOperationCompleted == null)) {
                this.HasSuperPowerRightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasSuperPowerRightOperationCompleted);
            }
            // Sends the same values as the blocking form, in the same order.
            this.InvokeAsync("HasSuperPowerRight", new object[] {
                        userNo,
                        returnId,
                        returnMessage}, this.HasSuperPowerRightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HasSuperPowerRightCompletedEvent when the call finishes; with no subscriber, the
        /// answer is lost.
        /// </summary>
        private void OnHasSuperPowerRightOperationCompleted(object arg) {
            if ((this.HasSuperPowerRightCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasSuperPowerRightCompletedEvent(this, new HasSuperPowerRightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/BillPrint", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void BillPrint(string billType, string billNo) {
            // The method has no return value and no ref parameters, so the reply array from Invoke
            // is not read at all. A SOAP fault still surfaces here as an exception.
            this.Invoke("BillPrint", new object[] {
                        billType,
                        billNo});
        }
        
        /// <remarks/>
        public void BillPrintAsync(string billType, string billNo) {
            // Calls the three-argument overload with a null userState.
            this.BillPrintAsync(billType, billNo, null);
        }
        
        /// <remarks/>
        public void BillPrintAsync(string billType, string billNo, object userState) {
            // The callback is created on the first asynchronous print request and reused by every
            // later one.
            if ((this.BillPrintOperationCompleted == null)) {
                this.BillPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBillPrintOperationCompleted);
            }
            // Only billType and billNo are sent, in this order.
            this.InvokeAsync("BillPrint", new object[] {
                        billType,
                        billNo}, this.BillPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the print request ends.
        /// </summary>
        private void OnBillPrintOperationCompleted(object arg) {
            if ((this.BillPrintCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is enough here because there is no result to carry, only
                // the error, the cancellation flag and the user state.
                this.BillPrintCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetBillPrintQuantity", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBillPrintQuantity(string billType, string billNo) {
            // There are no ref parameters, so the reply array holds just the return value and only
            // index 0 is read.
            object[] results = this.Invoke("GetBillPrintQuantity", new object[] {
                        billType,
                        billNo});
            // Unboxes the quantity as an int; a null there would throw NullReferenceException
            // rather than read as zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillPrintQuantityAsync(string billType, string billNo) {
            // Delegates to the full overload with a null userState.
            this.GetBillPrintQuantityAsync(billType, billNo, null);
        }
        
        /// <remarks/>
        public void GetBillPrintQuantityAsync(string billType, string billNo, object userState) {
            // The callback is created once per instance and reused by later quantity requests.
            if ((this.GetBillPrintQuantityOperationCompleted == null)) {
                this.GetBillPrintQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillPrintQuantityOperationCompleted);
            }
            // Sends billType and billNo in the same order as the blocking call.
            this.InvokeAsync("GetBillPrintQuantity", new object[] {
                        billType,
                        billNo}, this.GetBillPrintQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the quantity, or the error, to GetBillPrintQuantityCompletedEvent when it has a
        /// subscriber.
        /// </summary>
        private void OnGetBillPrintQuantityOperationCompleted(object arg) {
            if ((this.GetBillPrintQuantityCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillPrintQuantityCompletedEvent(this, new GetBillPrintQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://erp.example/GetCustomerListByCustomerGroupForMoveIO", RequestNamespace="http://erp.example/", ResponseNamespace="http://erp.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Customer[] GetCustomerListByCustomerGroupForMoveIO(string customer_ID, ref int returnId, ref string returnMessage) {
            // Sends customer_ID followed by the two ref values; the reply's index 0 holds an array
            // of Customer objects.
            object[] results = this.Invoke("GetCustomerListByCustomerGroupForMoveIO", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage});
            // Indexes 1 and 2 carry the server's returnId and returnMessage, and they overwrite
            // the caller's values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The Customer[] cast accepts null, so callers should handle both a null array and an
            // empty one.
            return ((Customer[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerListByCustomerGroupForMoveIOAsync(string customer_ID, int returnId, string returnMessage) {
            // Calls the full overload with a null userState.
            this.GetCustomerListByCustomerGroupForMoveIOAsync(customer_ID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerListByCustomerGroupForMoveIOAsync(string customer_ID, int returnId, string returnMessage, object userState) {
            // The callback is created once and stored, so later asynchronous customer-list
            // requests reuse it.
            if ((this.GetCustomerListByCustomerGroupForMoveIOOperationCompleted == null)) {
                this.GetCustomerListByCustomerGroupForMoveIOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListByCustomerGroupForMoveIOOperationCompleted);
            }
            // The ref values are only sent; the customer array and the server's returned values
            // are delivered through the callback stored in
            // GetCustomerListByCustomerGroupForMoveIOOperationCompleted.
            this.InvokeAsync("GetCustomerListByCustomerGroupForMoveIO", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage}, this.GetCustomerListByCustomerGroupForMoveIOOperationCompleted, userState);
        }
    }
}
