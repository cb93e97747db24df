/*
 * Sends requests to a remote SOAP service for dressing, emulant, marketplace explain and
 * marketplace order records. Each operation comes in three forms: a blocking method, two
 * asynchronous overloads, and a private completion handler. The blocking method packs its
 * arguments into an object array in declaration order, sends it through Invoke, and unpacks the
 * reply array. In that reply, the first element is the operation's result and the next two are the
 * updated returnId and returnMessage. The asynchronous overloads send the same array through
 * InvokeAsync with a callback field that is created once and then reused, and the matching handler
 * hands the outcome on.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DressingSelectByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DressingSelectByID(string id, ref int returnId, ref string returnMessage) {
            // Invoke blocks until the reply arrives and finds the SOAP metadata by the method-name
            // string, so that string must match this method's name exactly. The array order must
            // match the parameter order. returnId and returnMessage are sent as well because they
            // are ref parameters, so the server receives whatever the caller passed in.
            object[] results = this.Invoke("DressingSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first, then each ref parameter in declaration
            // order, so index 1 is returnId and index 2 is returnMessage. If Invoke throws, for
            // example on a SOAP fault, these assignments never run and the caller's ref variables
            // keep the values they had before the call.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The result is cast only after both ref values have been written back, so a caller
            // reading returnId after a successful call always sees the server's value.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DressingSelectByIDAsync(string id, int returnId, string returnMessage) {
            // This shorter overload passes null as the user state, so the completion arguments
            // built later carry a null UserState and cannot tell one pending call apart from
            // another.
            this.DressingSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void DressingSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The callback is built on the first asynchronous call only. Later calls reuse the
            // same delegate instead of allocating a new one each time.
            if ((this.DressingSelectByIDOperationCompleted == null)) {
                this.DressingSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDressingSelectByIDOperationCompleted);
            }
            // InvokeAsync returns at once and the reply comes back later through the callback.
            // Here returnId and returnMessage are plain value parameters, so the server's updated
            // values never reach the caller's variables. They are available only inside the
            // completion arguments.
            this.InvokeAsync("DressingSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.DressingSelectByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync routes the reply here through the callback created above, so this handler
        /// runs once per finished DressingSelectByID call.
        /// </summary>
        private void OnDressingSelectByIDOperationCompleted(object arg) {
            // When ow is null the reply is dropped without any notice, so a caller that never sets
            // it gets no result and no error from the asynchronous call.
            if ((this.ow != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync passes to its
                // callback, so this cast matches the framework's contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A transport
                // error or SOAP fault on the asynchronous path arrives in Error instead of being
                // thrown, and this proxy is passed as the sender.
                this.ow(this, new DressingSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DressingDeleteByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DressingDeleteByID(string id, ref int returnId, ref string returnMessage) {
            // Same three-value request shape as DressingSelectByID. The reply again has three
            // elements, with the integer result at index 0.
            object[] results = this.Invoke("DressingDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The integer at index 0 comes from the server as the operation's return value. This
            // proxy does not interpret it; any meaning is read through returnId and returnMessage
            // by the caller.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DressingDeleteByIDAsync(string id, int returnId, string returnMessage) {
            // Delegates with a null state, like the other short overloads. Callers needing to
            // match replies to requests should use the overload that takes userState.
            this.DressingDeleteByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void DressingDeleteByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // This callback field belongs to DressingDeleteByID alone, so its first asynchronous
            // use does not affect the other operations' callbacks.
            if ((this.DressingDeleteByIDOperationCompleted == null)) {
                this.DressingDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDressingDeleteByIDOperationCompleted);
            }
            // The array is built in the same order as the blocking call. Changing the order in one
            // place but not the other would send mismatched values.
            this.InvokeAsync("DressingDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.DressingDeleteByIDOperationCompleted, userState);
        }
        
        private void OnDressingDeleteByIDOperationCompleted(object arg) {
            // Without ox set, a finished delete goes unreported, including any failure carried in
            // the framework's error slot.
            if ((this.ox != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A DressingDeleteByIDCompletedEventArgs is built from the framework arguments, so
                // the delete's integer result stays inside its Results array.
                this.ox(this, new DressingDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DressingPost", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DressingPost(string id, string userId, bool post, ref int returnId, ref string returnMessage) {
            // Five values are sent, but the reply still has only three elements: the return value,
            // returnId and returnMessage. id, userId and post are not ref parameters, so they are
            // never echoed back.
            object[] results = this.Invoke("DressingPost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage});
            // Index 1 is still returnId even though two more inputs sit before the ref parameters
            // in the request, because the reply holds only the return value and the ref values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DressingPostAsync(string id, string userId, bool post, int returnId, string returnMessage) {
            // The bool post is forwarded as given. Only the null user state is added.
            this.DressingPostAsync(id, userId, post, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void DressingPostAsync(string id, string userId, bool post, int returnId, string returnMessage, object userState) {
            if ((this.DressingPostOperationCompleted == null)) {
                this.DressingPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDressingPostOperationCompleted);
            }
            // post travels as a Boolean element in the request, in third position, matching the
            // blocking call's array.
            this.InvokeAsync("DressingPost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage}, this.DressingPostOperationCompleted, userState);
        }
        
        private void OnDressingPostOperationCompleted(object arg) {
            // Completion of DressingPost is reported through oy only when oy has been set.
            if ((this.oy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oy(this, new DressingPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DressingGetPrintDataByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DressingGetPrintDataByID(string id, ref int returnId, ref string returnMessage) {
            // The print-data request has the same shape as the select-by-id request; only the
            // operation name differs, which picks a different SOAPAction and reply element.
            object[] results = this.Invoke("DressingGetPrintDataByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet is rebuilt from the XML in the reply. Its tables and columns depend
            // entirely on what the server sends.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DressingGetPrintDataByIDAsync(string id, int returnId, string returnMessage) {
            this.DressingGetPrintDataByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void DressingGetPrintDataByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The shared lazy setup means the first asynchronous print-data call creates the
            // delegate, and every later one reuses it.
            if ((this.DressingGetPrintDataByIDOperationCompleted == null)) {
                this.DressingGetPrintDataByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDressingGetPrintDataByIDOperationCompleted);
            }
            this.InvokeAsync("DressingGetPrintDataByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.DressingGetPrintDataByIDOperationCompleted, userState);
        }
        
        private void OnDressingGetPrintDataByIDOperationCompleted(object arg) {
            // Without oz, print data fetched asynchronously is discarded once the call finishes.
            if ((this.oz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oz(this, new DressingGetPrintDataByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/EmulantSave", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EmulantSave(System.Data.DataSet ds, bool isModify, string emulantID, string user, ref int returnId, ref string returnMessage) {
            // Six values are sent. The DataSet ds is serialized into the request body, and
            // isModify, emulantID and user travel alongside it as separate elements.
            object[] results = this.Invoke("EmulantSave", new object[] {
                        ds,
                        isModify,
                        emulantID,
                        user,
                        returnId,
                        returnMessage});
            // With four inputs before them in the request, the ref values are still read from
            // indexes 1 and 2, because only the return value comes before them in the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unlike the delete and post operations, this save returns a string at index 0, and
            // the cast requires the reply to hold a string or null there.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EmulantSaveAsync(System.Data.DataSet ds, bool isModify, string emulantID, string user, int returnId, string returnMessage) {
            // The same DataSet instance is handed to the longer overload and serialized only when
            // the request is sent, not copied here.
            this.EmulantSaveAsync(ds, isModify, emulantID, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void EmulantSaveAsync(System.Data.DataSet ds, bool isModify, string emulantID, string user, int returnId, string returnMessage, object userState) {
            // EmulantSave has its own callback field, separate from the other operations' fields.
            if ((this.EmulantSaveOperationCompleted == null)) {
                this.EmulantSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmulantSaveOperationCompleted);
            }
            // The DataSet is serialized when the request goes out, so the asynchronous send works
            // from the DataSet as it stands at that point.
            this.InvokeAsync("EmulantSave", new object[] {
                        ds,
                        isModify,
                        emulantID,
                        user,
                        returnId,
                        returnMessage}, this.EmulantSaveOperationCompleted, userState);
        }
        
        private void OnEmulantSaveOperationCompleted(object arg) {
            // pa receives the save outcome; when it is null, the string returned by the server is
            // never seen.
            if ((this.pa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pa(this, new EmulantSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/EmulantFind", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EmulantFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // The search criteria travel as a whole DataSet, dsFindCondition, not as separate
            // typed parameters, so the server defines which tables and columns it reads.
            object[] results = this.Invoke("EmulantFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The matching records come back as a DataSet at index 0. An empty or null result is
            // passed to the caller as is.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void EmulantFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            // Forwards the condition DataSet and both ref placeholders, which are sent as request
            // values only.
            this.EmulantFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void EmulantFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            if ((this.EmulantFindOperationCompleted == null)) {
                this.EmulantFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmulantFindOperationCompleted);
            }
            // Identical payload to EmulantFind, so a change to one array must be copied to the
            // other.
            this.InvokeAsync("EmulantFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.EmulantFindOperationCompleted, userState);
        }
        
        private void OnEmulantFindOperationCompleted(object arg) {
            // EmulantFind results reach callers only through pb.
            if ((this.pb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pb(this, new EmulantFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/EmulantSelectByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EmulantSelectByID(string id, ref int returnId, ref string returnMessage) {
            // The emulant lookup by id uses the same three-slot request and three-slot reply as
            // the dressing lookup.
            object[] results = this.Invoke("EmulantSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast succeeds for a null element as well, so a missing DataSet reaches the
            // caller as null, not as an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void EmulantSelectByIDAsync(string id, int returnId, string returnMessage) {
            // A null state is supplied here, so completions from concurrent calls started through
            // this overload look the same.
            this.EmulantSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void EmulantSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The callback field is checked for null on every call, but it is assigned only on the
            // first.
            if ((this.EmulantSelectByIDOperationCompleted == null)) {
                this.EmulantSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmulantSelectByIDOperationCompleted);
            }
            this.InvokeAsync("EmulantSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.EmulantSelectByIDOperationCompleted, userState);
        }
        
        private void OnEmulantSelectByIDOperationCompleted(object arg) {
            // pc is tested before the cast, so the framework argument is never examined when
            // nobody will receive it.
            if ((this.pc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pc(this, new EmulantSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/EmulantDeleteByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EmulantDeleteByID(string id, string user, ref int returnId, ref string returnMessage) {
            // Four values are sent here, with user in second position. The order must match the
            // parameters, because the wrapped literal style writes each value as a child element
            // named after its parameter.
            object[] results = this.Invoke("EmulantDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage});
            // Both ref values come back from the server and overwrite what the caller passed in.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EmulantDeleteByIDAsync(string id, string user, int returnId, string returnMessage) {
            // user is passed through unchanged; the short overload only adds the null state.
            this.EmulantDeleteByIDAsync(id, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void EmulantDeleteByIDAsync(string id, string user, int returnId, string returnMessage, object userState) {
            if ((this.EmulantDeleteByIDOperationCompleted == null)) {
                this.EmulantDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmulantDeleteByIDOperationCompleted);
            }
            // Same four-value order as the blocking delete, ending with returnId and
            // returnMessage.
            this.InvokeAsync("EmulantDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage}, this.EmulantDeleteByIDOperationCompleted, userState);
        }
        
        private void OnEmulantDeleteByIDOperationCompleted(object arg) {
            // Emulant delete completions are raised through pd only when it is set.
            if ((this.pd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pd(this, new EmulantDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceExplainSave", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MarketPlaceExplainSave(System.Data.DataSet ds, bool isModify, string MarketPlaceExplainID, string user, ref int returnId, ref string returnMessage) {
            // In the wrapped literal style, each parameter name becomes an XML element name, so
            // renaming MarketPlaceExplainID, with its capital M, would change the element the
            // server receives.
            object[] results = this.Invoke("MarketPlaceExplainSave", new object[] {
                        ds,
                        isModify,
                        MarketPlaceExplainID,
                        user,
                        returnId,
                        returnMessage});
            // The reply layout is the same as for the other saves: the string at 0, then returnId
            // and returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string result is returned after both ref values are written back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceExplainSaveAsync(System.Data.DataSet ds, bool isModify, string MarketPlaceExplainID, string user, int returnId, string returnMessage) {
            // All six values move to the overload that takes a state, which receives null.
            this.MarketPlaceExplainSaveAsync(ds, isModify, MarketPlaceExplainID, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceExplainSaveAsync(System.Data.DataSet ds, bool isModify, string MarketPlaceExplainID, string user, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceExplainSaveOperationCompleted == null)) {
                this.MarketPlaceExplainSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceExplainSaveOperationCompleted);
            }
            // The payload mirrors the blocking save, including the capitalized
            // MarketPlaceExplainID parameter in third position.
            this.InvokeAsync("MarketPlaceExplainSave", new object[] {
                        ds,
                        isModify,
                        MarketPlaceExplainID,
                        user,
                        returnId,
                        returnMessage}, this.MarketPlaceExplainSaveOperationCompleted, userState);
        }
        
        private void OnMarketPlaceExplainSaveOperationCompleted(object arg) {
            // pe is the only route by which an asynchronous explain save reports back.
            if ((this.pe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pe(this, new MarketPlaceExplainSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceExplainFind", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MarketPlaceExplainFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // The explain search takes its criteria as a DataSet, just as the emulant search does.
            object[] results = this.Invoke("MarketPlaceExplainFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet at index 0 is returned exactly as the framework deserialized it.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceExplainFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            // The short overload of the explain search passes a null user state.
            this.MarketPlaceExplainFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceExplainFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceExplainFindOperationCompleted == null)) {
                this.MarketPlaceExplainFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceExplainFindOperationCompleted);
            }
            // The callback passed here is the field made just above, so replies are always routed
            // to OnMarketPlaceExplainFindOperationCompleted.
            this.InvokeAsync("MarketPlaceExplainFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.MarketPlaceExplainFindOperationCompleted, userState);
        }
        
        private void OnMarketPlaceExplainFindOperationCompleted(object arg) {
            // pf receives the found DataSet wrapped in MarketPlaceExplainFindCompletedEventArgs.
            if ((this.pf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pf(this, new MarketPlaceExplainFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceExplainSelectByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MarketPlaceExplainSelectByID(string id, ref int returnId, ref string returnMessage) {
            // Fetches one explain record by its id string, with the same three-element reply as
            // the other by-id lookups.
            object[] results = this.Invoke("MarketPlaceExplainSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned DataSet comes from index 0 of the reply array.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceExplainSelectByIDAsync(string id, int returnId, string returnMessage) {
            // A null user state is added here.
            this.MarketPlaceExplainSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceExplainSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceExplainSelectByIDOperationCompleted == null)) {
                this.MarketPlaceExplainSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceExplainSelectByIDOperationCompleted);
            }
            // The request array matches the blocking lookup, including the ref placeholders sent
            // as values.
            this.InvokeAsync("MarketPlaceExplainSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.MarketPlaceExplainSelectByIDOperationCompleted, userState);
        }
        
        private void OnMarketPlaceExplainSelectByIDOperationCompleted(object arg) {
            // Lookup completions are dropped when pg is null.
            if ((this.pg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pg(this, new MarketPlaceExplainSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceExplainDeleteByID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MarketPlaceExplainDeleteByID(string id, string user, ref int returnId, ref string returnMessage) {
            // Deleting an explain record sends id, then user, then both ref values, matching the
            // emulant delete layout.
            object[] results = this.Invoke("MarketPlaceExplainDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The integer result sits at index 0, as for every delete in this class.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceExplainDeleteByIDAsync(string id, string user, int returnId, string returnMessage) {
            // user and both placeholders are forwarded with a null state.
            this.MarketPlaceExplainDeleteByIDAsync(id, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceExplainDeleteByIDAsync(string id, string user, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceExplainDeleteByIDOperationCompleted == null)) {
                this.MarketPlaceExplainDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceExplainDeleteByIDOperationCompleted);
            }
            // Starts the same four-value request as the blocking delete, without waiting for the
            // reply.
            this.InvokeAsync("MarketPlaceExplainDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage}, this.MarketPlaceExplainDeleteByIDOperationCompleted, userState);
        }
        
        private void OnMarketPlaceExplainDeleteByIDOperationCompleted(object arg) {
            // Only when ph is set does an asynchronous explain delete report its outcome.
            if ((this.ph != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ph(this, new MarketPlaceExplainDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceOrderSave", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MarketPlaceOrderSave(System.Data.DataSet ds, bool isModify, string MarketPlaceOrderID, string user, ref int returnId, ref string returnMessage) {
            // The order save takes the same shape as the other saves: a DataSet, a modify flag, an
            // id named MarketPlaceOrderID and the user.
            object[] results = this.Invoke("MarketPlaceOrderSave", new object[] {
                        ds,
                        isModify,
                        MarketPlaceOrderID,
                        user,
                        returnId,
                        returnMessage});
            // Index 1 and index 2 again hold returnId and returnMessage, whatever the number of
            // inputs.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceOrderSaveAsync(System.Data.DataSet ds, bool isModify, string MarketPlaceOrderID, string user, int returnId, string returnMessage) {
            // The order save's short overload fills in a null state.
            this.MarketPlaceOrderSaveAsync(ds, isModify, MarketPlaceOrderID, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceOrderSaveAsync(System.Data.DataSet ds, bool isModify, string MarketPlaceOrderID, string user, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceOrderSaveOperationCompleted == null)) {
                this.MarketPlaceOrderSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceOrderSaveOperationCompleted);
            }
            // The DataSet goes into the request as it stands when the request is sent.
            this.InvokeAsync("MarketPlaceOrderSave", new object[] {
                        ds,
                        isModify,
                        MarketPlaceOrderID,
                        user,
                        returnId,
                        returnMessage}, this.MarketPlaceOrderSaveOperationCompleted, userState);
        }
        
        private void OnMarketPlaceOrderSaveOperationCompleted(object arg) {
            // pi receives MarketPlaceOrderSaveCompletedEventArgs when set; otherwise the result is
            // discarded.
            if ((this.pi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pi(this, new MarketPlaceOrderSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/MarketPlaceOrderFind", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MarketPlaceOrderFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // The order search sends a condition DataSet and both ref values, like the other
            // searches.
            object[] results = this.Invoke("MarketPlaceOrderFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Matching orders come back as a DataSet at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceOrderFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            // Uses a null user state, like the other short overloads.
            this.MarketPlaceOrderFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceOrderFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceOrderFindOperationCompleted == null)) {
                this.MarketPlaceOrderFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceOrderFindOperationCompleted);
            }
            // The last request array in this class follows the same rule as the others: its order
            // must match the parameter order of MarketPlaceOrderFind.
            this.InvokeAsync("MarketPlaceOrderFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.MarketPlaceOrderFindOperationCompleted, userState);
        }
        
        private void OnMarketPlaceOrderFindOperationCompleted(object arg) {
            // When pj is null, the asynchronous order search finishes without reporting to anyone.
            if ((this.pj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The found orders, any error, the cancel flag and the caller's state all reach pj
                // together in a single arguments object.
                this.pj(this, new MarketPlaceOrderFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
