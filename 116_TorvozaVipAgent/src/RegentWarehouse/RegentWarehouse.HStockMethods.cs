/*
 * Wraps a set of stock-related SOAP web service operations in the RegentWarehouse client proxy.
 * Each operation is exposed in up to three forms: a blocking method that calls Invoke and casts
 * the first result, an Async pair that starts the call through InvokeAsync, and a private
 * completion handler that turns the raw InvokeCompletedEventArgs into the matching typed Completed
 * event. Each operation keeps one cached SendOrPostCallback field, created on the first async call
 * and reused after that. Callers must subscribe to the Completed event before starting an async
 * call, or the outcome is not delivered.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Vip.Agent.RegentWarehouse {

    public partial class RegentWarehouse : SoapHttpClientProtocol {
        /// <summary>
        /// One cached callback per operation, null until that operation's first Async call assigns
        /// its private On...OperationCompleted handler. InvokeAsync receives this delegate and
        /// calls it when the call finishes.
        /// </summary>
        private SendOrPostCallback GetHStockDateListByCustomerForWayOperationCompleted;
        private SendOrPostCallback StockGetCustomerStockBySingleGooodsOperationCompleted;
        private SendOrPostCallback StockGetCustomerStockOperationCompleted;
        private SendOrPostCallback StockGetCustomerStockExOperationCompleted;
        /// <summary>
        /// Unlike its neighbours, this callback's handler raises a plain AsyncCompletedEventArgs,
        /// because the operation it serves returns no value.
        /// </summary>
        private SendOrPostCallback UpdateShopStocktakeToStockExOperationCompleted;
        private SendOrPostCallback HStockIsExistsOperationCompleted;
        private SendOrPostCallback HCStockIsExistsOperationCompleted;
        private SendOrPostCallback GetHStockMaxDateByCustomerOperationCompleted;
        private SendOrPostCallback GetHStockMaxDateByWarehouseOperationCompleted;
        private SendOrPostCallback StockGetWarehouseStockByGoodsOperationCompleted;
        private SendOrPostCallback StockGetCustomerStockByGoodsOperationCompleted;
        private SendOrPostCallback StockGetCustomerStockByGoodsExOperationCompleted;
        /// <summary>
        /// Last of the per-operation callbacks; each field is read and written only by its own
        /// Async overload.
        /// </summary>
        private SendOrPostCallback GetNegativeCStockOperationCompleted;






        /// <remarks/>
        public event HStockIsExistsCompletedEventHandler HStockIsExistsCompleted;

        /// <remarks/>
        public event HCStockIsExistsCompletedEventHandler HCStockIsExistsCompleted;

        /// <remarks/>
        public event GetHStockMaxDateByCustomerCompletedEventHandler GetHStockMaxDateByCustomerCompleted;

        /// <remarks/>
        public event GetHStockMaxDateByWarehouseCompletedEventHandler GetHStockMaxDateByWarehouseCompleted;

        /// <remarks/>
        public event StockGetWarehouseStockByGoodsCompletedEventHandler StockGetWarehouseStockByGoodsCompleted;

        /// <remarks/>
        public event StockGetCustomerStockByGoodsCompletedEventHandler StockGetCustomerStockByGoodsCompleted;

        /// <remarks/>
        public event StockGetCustomerStockByGoodsExCompletedEventHandler StockGetCustomerStockByGoodsExCompleted;

        /// <remarks/>
        public event GetNegativeCStockCompletedEventHandler GetNegativeCStockCompleted;

        /// <remarks/>
        public void GetHStockDateListByCustomerForWayAsync(string customer_ID, object userState) {
            // The delegate is built only on the first call and reused on later calls, so repeated
            // async requests don't allocate a new delegate each time.
            if((GetHStockDateListByCustomerForWayOperationCompleted == null)) {
                GetHStockDateListByCustomerForWayOperationCompleted =
                    OnGetHStockDateListByCustomerForWayOperationCompleted;
            }
            // InvokeAsync resolves the string against a method of this class, so the name and the
            // order of the argument array must match that method's signature. The cached callback
            // runs when the response, fault or cancellation arrives, and userState is handed back
            // unchanged in the event args.
            InvokeAsync("GetHStockDateListByCustomerForWay", new object[] { customer_ID },
                GetHStockDateListByCustomerForWayOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the date-list request. It takes the untyped argument that
        /// InvokeAsync supplies and re-raises it as the typed Completed event.
        /// </summary>
        private void OnGetHStockDateListByCustomerForWayOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the result and any error of that
            // call are dropped.
            if((GetHStockDateListByCustomerForWayCompleted != null)) {
                // The cast holds because InvokeAsync always delivers an InvokeCompletedEventArgs
                // to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are. A subscriber
                // should check Error and Cancelled before reading any result.
                GetHStockDateListByCustomerForWayCompleted(this,
                    new
                        GetHStockDateListByCustomerForWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetCustomerStockBySingleGooods",
                            RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] StockGetCustomerStockBySingleGooods(string customer_id, string goods_no) {
            // Blocking call. The header is taken from the member named CredentialSoapHeaderValue,
            // both strings are serialized into a wrapped document/literal request, and the method
            // waits for the reply. A SOAP fault from the server comes back as a thrown exception
            // rather than a return value.
            object[] results = Invoke("StockGetCustomerStockBySingleGooods", new object[] { customer_id, goods_no });
            // In wrapped style the response element holds the single return value, so results[0]
            // is the byte array decoded from its base64 text.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void StockGetCustomerStockBySingleGooodsAsync(string customer_id, string goods_no) {
            // Convenience overload that passes a null userState. Use the other overload with a
            // distinct state object to tell concurrent calls apart in the handler.
            StockGetCustomerStockBySingleGooodsAsync(customer_id, goods_no, null);
        }

        /// <remarks/>
        public void StockGetCustomerStockBySingleGooodsAsync(string customer_id, string goods_no, object userState) {
            // First use creates the cached callback; every later call, whatever its arguments,
            // reuses the same delegate.
            if((StockGetCustomerStockBySingleGooodsOperationCompleted == null)) {
                StockGetCustomerStockBySingleGooodsOperationCompleted =
                    OnStockGetCustomerStockBySingleGooodsOperationCompleted;
            }
            // Arguments go in signature order, customer_id then goods_no; swapping them would send
            // the values under the wrong elements.
            InvokeAsync("StockGetCustomerStockBySingleGooods", new object[] { customer_id, goods_no },
                StockGetCustomerStockBySingleGooodsOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the raw completion into StockGetCustomerStockBySingleGooodsCompletedEventArgs,
        /// which carries the Results array for the subscriber.
        /// </summary>
        private void OnStockGetCustomerStockBySingleGooodsOperationCompleted(object arg) {
            // Raised only if someone subscribed, so attach the handler before calling the Async
            // overload.
            if((StockGetCustomerStockBySingleGooodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetCustomerStockBySingleGooodsCompleted(this,
                    new
                        StockGetCustomerStockBySingleGooodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetCustomerStock", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] StockGetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No,
                                            string colorID, string goodsLong, string goodsSize,
                                            [XmlElement(DataType = "base64Binary")] byte[] btDsGoods, bool showGoodsAll,
                                            bool showGroupStock, bool useTempTable, bool useCountryGroup,
                                            bool showDpPrice, bool showRetailPrice, bool likeGoodsNo) {
            // All fifteen values are packed positionally in the same order as the parameter list.
            // Invoke maps them onto the request elements by position, so adding or reordering a
            // parameter means changing this array to match. The byte array btDsGoods is sent as
            // base64 text.
            object[] results = Invoke("StockGetCustomerStock",
                                      new object[] {
                                                       userNo, customer_ID, barcode, goods_No, colorID, goodsLong,
                                          goodsSize, btDsGoods, showGoodsAll, showGroupStock, useTempTable,
                                          useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo
                                      });
            // The first and only result entry is the base64-decoded byte array from the response.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void StockGetCustomerStockAsync(string userNo, string customer_ID, string barcode, string goods_No,
                                               string colorID, string goodsLong, string goodsSize, byte[] btDsGoods,
                                               bool showGoodsAll, bool showGroupStock, bool useTempTable,
                                               bool useCountryGroup, bool showDpPrice, bool showRetailPrice,
                                               bool likeGoodsNo) {
            // Forwards all fifteen arguments unchanged and adds a null userState as the sixteenth.
            StockGetCustomerStockAsync(userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
                                       btDsGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup,
                                       showDpPrice, showRetailPrice, likeGoodsNo, null);
        }

        /// <remarks/>
        public void StockGetCustomerStockAsync(string userNo, string customer_ID, string barcode, string goods_No,
                                               string colorID, string goodsLong, string goodsSize, byte[] btDsGoods,
                                               bool showGoodsAll, bool showGroupStock, bool useTempTable,
                                               bool useCountryGroup, bool showDpPrice, bool showRetailPrice,
                                               bool likeGoodsNo, object userState) {
            // The callback field is shared by every StockGetCustomerStockAsync call, so one
            // handler method serves all pending requests of this operation.
            if((StockGetCustomerStockOperationCompleted == null)) {
                StockGetCustomerStockOperationCompleted = OnStockGetCustomerStockOperationCompleted;
            }
            // The argument array here must list the same fifteen values in the same order as the
            // blocking method's array, because InvokeAsync resolves the operation by its name and
            // parameters.
            InvokeAsync("StockGetCustomerStock",
                        new object[] {
                                         userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
                            btDsGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice,
                            showRetailPrice, likeGoodsNo
                        }, StockGetCustomerStockOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for StockGetCustomerStock. It wraps results, error, cancellation flag
        /// and userState into StockGetCustomerStockCompletedEventArgs.
        /// </summary>
        private void OnStockGetCustomerStockOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded without notice.
            if((StockGetCustomerStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetCustomerStockCompleted(this,
                    new
                        StockGetCustomerStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetCustomerStockEx", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] StockGetCustomerStockEx(string userNo, string customer_ID, string barcode, string goods_No,
                                              string colorID, string goodsLong, string goodsSize,
                                              [XmlElement(DataType = "base64Binary")] byte[] btDsGoods,
                                              bool showGoodsAll, bool showGroupStock, bool useTempTable,
                                              bool useCountryGroup, bool showDpPrice, bool showRetailPrice,
                                              bool likeGoodsNo, bool showZeroData,
                                              [XmlElement(DataType = "base64Binary")] byte[] btDsCustomer) {
            // Seventeen values: the fifteen from StockGetCustomerStock in the same order, followed
            // by showZeroData and btDsCustomer. Both byte arrays are encoded as base64 elements.
            object[] results = Invoke("StockGetCustomerStockEx",
                                      new object[] {
                                                       userNo, customer_ID, barcode, goods_No, colorID, goodsLong,
                                          goodsSize, btDsGoods, showGoodsAll, showGroupStock, useTempTable,
                                          useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo, showZeroData,
                                          btDsCustomer
                                      });
            // The reply's only value, decoded from base64 into a byte array.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void StockGetCustomerStockExAsync(string userNo, string customer_ID, string barcode, string goods_No,
                                                 string colorID, string goodsLong, string goodsSize,
                                                 byte[] btDsGoods, bool showGoodsAll, bool showGroupStock,
                                                 bool useTempTable, bool useCountryGroup, bool showDpPrice,
                                                 bool showRetailPrice, bool likeGoodsNo, bool showZeroData,
                                                 byte[] btDsCustomer) {
            // Appends a null userState to the seventeen arguments and delegates to the full
            // overload.
            StockGetCustomerStockExAsync(userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
                                         btDsGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup,
                                         showDpPrice, showRetailPrice, likeGoodsNo, showZeroData, btDsCustomer, null);
        }

        /// <remarks/>
        public void StockGetCustomerStockExAsync(string userNo, string customer_ID, string barcode, string goods_No,
                                                 string colorID, string goodsLong, string goodsSize,
                                                 byte[] btDsGoods, bool showGoodsAll, bool showGroupStock,
                                                 bool useTempTable, bool useCountryGroup, bool showDpPrice,
                                                 bool showRetailPrice, bool likeGoodsNo, bool showZeroData,
                                                 byte[] btDsCustomer, object userState) {
            // Lazily binds the callback on the first Ex call so later calls reuse it.
            if((StockGetCustomerStockExOperationCompleted == null)) {
                StockGetCustomerStockExOperationCompleted = OnStockGetCustomerStockExOperationCompleted;
            }
            // The array order, ending with showZeroData and btDsCustomer, has to mirror the
            // blocking StockGetCustomerStockEx signature exactly.
            InvokeAsync("StockGetCustomerStockEx",
                        new object[] {
                                         userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
                            btDsGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice,
                            showRetailPrice, likeGoodsNo, showZeroData, btDsCustomer
                        }, StockGetCustomerStockExOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the raw completion into StockGetCustomerStockExCompletedEventArgs for the
        /// subscriber.
        /// </summary>
        private void OnStockGetCustomerStockExOperationCompleted(object arg) {
            // Skipped entirely when nothing is attached to StockGetCustomerStockExCompleted.
            if((StockGetCustomerStockExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetCustomerStockExCompleted(this,
                    new
                        StockGetCustomerStockExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/UpdateShopStocktakeToStockEx", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateShopStocktakeToStockEx(string customerId, string date, bool isSample,
                                                 [XmlElement(DataType = "base64Binary")] byte[] btGoods, string user,
                                                 bool createBalance, bool createHisCStock) {
            // The operation returns nothing, so the result array from Invoke is ignored. A failure
            // still shows up as an exception from this call. The date is sent as the caller's
            // string, with no conversion here, and btGoods travels as base64.
            Invoke("UpdateShopStocktakeToStockEx",
                   new object[] { customerId, date, isSample, btGoods, user, createBalance, createHisCStock });
        }

        /// <remarks/>
        public void UpdateShopStocktakeToStockExAsync(string customerId, string date, bool isSample, byte[] btGoods,
                                                      string user, bool createBalance, bool createHisCStock) {
            // Adds a null userState after the seven operation arguments.
            UpdateShopStocktakeToStockExAsync(customerId, date, isSample, btGoods, user, createBalance,
                                              createHisCStock, null);
        }

        /// <remarks/>
        public void UpdateShopStocktakeToStockExAsync(string customerId, string date, bool isSample, byte[] btGoods,
                                                      string user, bool createBalance, bool createHisCStock,
                                                      object userState) {
            // Same lazy caching as the other operations, using the handler that raises a
            // result-less event.
            if((UpdateShopStocktakeToStockExOperationCompleted == null)) {
                UpdateShopStocktakeToStockExOperationCompleted = OnUpdateShopStocktakeToStockExOperationCompleted;
            }
            // Seven values in signature order: customerId, date, isSample, btGoods, user,
            // createBalance, createHisCStock.
            InvokeAsync("UpdateShopStocktakeToStockEx",
                        new object[] { customerId, date, isSample, btGoods, user, createBalance, createHisCStock },
                        UpdateShopStocktakeToStockExOperationCompleted, userState);
        }

        /// <summary>
        /// There is no return value to forward, so the handler builds no operation-specific args
        /// type.
        /// </summary>
        private void OnUpdateShopStocktakeToStockExOperationCompleted(object arg) {
            if((UpdateShopStocktakeToStockExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs carries only the error, the cancellation flag
                // and userState. Subscribers learn of success by finding Error null and Cancelled
                // false.
                UpdateShopStocktakeToStockExCompleted(this,
                                                      new System.ComponentModel.AsyncCompletedEventArgs(
                                                          invokeArgs.Error,
                                                          invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/HStockIsExists", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool HStockIsExists(string warehouse_No, DateTime date) {
            // The DateTime is serialized as an xs:dateTime element next to warehouse_No.
            object[] results = Invoke("HStockIsExists", new object[] { warehouse_No, date });
            // Unboxes the first result as bool; the boolean comes from the service's response
            // element.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void HStockIsExistsAsync(string warehouse_No, DateTime date) {
            // Delegates with a null userState.
            HStockIsExistsAsync(warehouse_No, date, null);
        }

        /// <remarks/>
        public void HStockIsExistsAsync(string warehouse_No, DateTime date, object userState) {
            // Builds the HStockIsExists callback once and keeps it in its field.
            if((HStockIsExistsOperationCompleted == null)) {
                HStockIsExistsOperationCompleted = OnHStockIsExistsOperationCompleted;
            }
            // Two arguments in signature order, warehouse_No then date.
            InvokeAsync("HStockIsExists", new object[] { warehouse_No, date }, HStockIsExistsOperationCompleted,
                        userState);
        }

        /// <summary>
        /// Wraps the raw completion in HStockIsExistsCompletedEventArgs and raises
        /// HStockIsExistsCompleted.
        /// </summary>
        private void OnHStockIsExistsOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if((HStockIsExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                HStockIsExistsCompleted(this,
                    new HStockIsExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                        invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/HCStockIsExists", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool HCStockIsExists(string customer_ID, DateTime date) {
            // Same shape as HStockIsExists, but keyed by customer_ID instead of a warehouse
            // number.
            object[] results = Invoke("HCStockIsExists", new object[] { customer_ID, date });
            // The reply's single value unboxed as bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void HCStockIsExistsAsync(string customer_ID, DateTime date) {
            // Null userState overload.
            HCStockIsExistsAsync(customer_ID, date, null);
        }

        /// <remarks/>
        public void HCStockIsExistsAsync(string customer_ID, DateTime date, object userState) {
            // Caches the HCStockIsExists callback on first use.
            if((HCStockIsExistsOperationCompleted == null)) {
                HCStockIsExistsOperationCompleted = OnHCStockIsExistsOperationCompleted;
            }
            // customer_ID then date, matching the blocking method's parameter order.
            InvokeAsync("HCStockIsExists", new object[] { customer_ID, date }, HCStockIsExistsOperationCompleted,
                        userState);
        }

        /// <summary>
        /// Completion handler that raises HCStockIsExistsCompleted with typed args.
        /// </summary>
        private void OnHCStockIsExistsOperationCompleted(object arg) {
            // If nobody listens, the result is lost.
            if((HCStockIsExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                HCStockIsExistsCompleted(this,
                    new HCStockIsExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                        invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetHStockMaxDateByCustomer", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public DateTime GetHStockMaxDateByCustomer(string customer_ID) {
            // Sends only customer_ID. The reply is a single xs:dateTime value.
            object[] results = Invoke("GetHStockMaxDateByCustomer", new object[] { customer_ID });
            // Unboxes results[0] as DateTime. The value is whatever the serializer read from the
            // response, including its Kind.
            return ((DateTime)(results[0]));
        }

        /// <remarks/>
        public void GetHStockMaxDateByCustomerAsync(string customer_ID) {
            // Passes null as userState.
            GetHStockMaxDateByCustomerAsync(customer_ID, null);
        }

        /// <remarks/>
        public void GetHStockMaxDateByCustomerAsync(string customer_ID, object userState) {
            // Lazy one-time creation of the GetHStockMaxDateByCustomer callback.
            if((GetHStockMaxDateByCustomerOperationCompleted == null)) {
                GetHStockMaxDateByCustomerOperationCompleted = OnGetHStockMaxDateByCustomerOperationCompleted;
            }
            // The single-element array holds customer_ID.
            InvokeAsync("GetHStockMaxDateByCustomer", new object[] { customer_ID },
                        GetHStockMaxDateByCustomerOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetHStockMaxDateByCustomerCompleted with results, error, cancellation and state.
        /// </summary>
        private void OnGetHStockMaxDateByCustomerOperationCompleted(object arg) {
            // Guard so that an unsubscribed call completes without raising anything.
            if((GetHStockMaxDateByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                GetHStockMaxDateByCustomerCompleted(this,
                    new
                        GetHStockMaxDateByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetHStockMaxDateByWarehouse", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public DateTime GetHStockMaxDateByWarehouse(string warehouse_No) {
            // Warehouse counterpart of GetHStockMaxDateByCustomer, keyed by warehouse_No.
            object[] results = Invoke("GetHStockMaxDateByWarehouse", new object[] { warehouse_No });
            // First and only result, unboxed as DateTime.
            return ((DateTime)(results[0]));
        }

        /// <remarks/>
        public void GetHStockMaxDateByWarehouseAsync(string warehouse_No) {
            // Null userState overload.
            GetHStockMaxDateByWarehouseAsync(warehouse_No, null);
        }

        /// <remarks/>
        public void GetHStockMaxDateByWarehouseAsync(string warehouse_No, object userState) {
            // Stores the callback the first time so later calls reuse it.
            if((GetHStockMaxDateByWarehouseOperationCompleted == null)) {
                GetHStockMaxDateByWarehouseOperationCompleted = OnGetHStockMaxDateByWarehouseOperationCompleted;
            }
            // The single argument is warehouse_No.
            InvokeAsync("GetHStockMaxDateByWarehouse", new object[] { warehouse_No },
                        GetHStockMaxDateByWarehouseOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the raw completion into GetHStockMaxDateByWarehouseCompletedEventArgs.
        /// </summary>
        private void OnGetHStockMaxDateByWarehouseOperationCompleted(object arg) {
            // Raised only for subscribers.
            if((GetHStockMaxDateByWarehouseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                GetHStockMaxDateByWarehouseCompleted(this,
                    new
                        GetHStockMaxDateByWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetWarehouseStockByGoods",
                            RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int StockGetWarehouseStockByGoods(string warehouseId, string goodsId, string colorId, string longId,
                                                 string sizeColumn) {
            // Five string keys in order: warehouseId, goodsId, colorId, longId, sizeColumn. The
            // reply is a single integer.
            object[] results = Invoke("StockGetWarehouseStockByGoods",
                                      new object[] { warehouseId, goodsId, colorId, longId, sizeColumn });
            // Unboxes the first result as int.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void StockGetWarehouseStockByGoodsAsync(string warehouseId, string goodsId, string colorId,
                                                       string longId, string sizeColumn) {
            // Forwards the five keys and a null userState.
            StockGetWarehouseStockByGoodsAsync(warehouseId, goodsId, colorId, longId, sizeColumn, null);
        }

        /// <remarks/>
        public void StockGetWarehouseStockByGoodsAsync(string warehouseId, string goodsId, string colorId,
                                                       string longId, string sizeColumn, object userState) {
            // First call binds the cached callback; later calls reuse it.
            if((StockGetWarehouseStockByGoodsOperationCompleted == null)) {
                StockGetWarehouseStockByGoodsOperationCompleted = OnStockGetWarehouseStockByGoodsOperationCompleted;
            }
            // Same five-key order as the blocking method. For example,
            // StockGetWarehouseStockByGoodsAsync(w, g, c, l, s) reaches this line with userState
            // null, and the handler later raises the event with that null state.
            InvokeAsync("StockGetWarehouseStockByGoods",
                        new object[] { warehouseId, goodsId, colorId, longId, sizeColumn },
                        StockGetWarehouseStockByGoodsOperationCompleted, userState);
        }

        /// <summary>
        /// Builds StockGetWarehouseStockByGoodsCompletedEventArgs from the raw completion.
        /// </summary>
        private void OnStockGetWarehouseStockByGoodsOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if((StockGetWarehouseStockByGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetWarehouseStockByGoodsCompleted(this,
                    new
                        StockGetWarehouseStockByGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetCustomerStockByGoods", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public int StockGetCustomerStockByGoods(string customerId, string goodsId, string colorId, string longId,
                                                string sizeColumn) {
            // Same five-key shape as the warehouse query, with customerId first instead of
            // warehouseId.
            object[] results = Invoke("StockGetCustomerStockByGoods",
                                      new object[] { customerId, goodsId, colorId, longId, sizeColumn });
            // The single integer result, unboxed.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void StockGetCustomerStockByGoodsAsync(string customerId, string goodsId, string colorId,
                                                      string longId, string sizeColumn) {
            // Null userState overload.
            StockGetCustomerStockByGoodsAsync(customerId, goodsId, colorId, longId, sizeColumn, null);
        }

        /// <remarks/>
        public void StockGetCustomerStockByGoodsAsync(string customerId, string goodsId, string colorId,
                                                      string longId, string sizeColumn, object userState) {
            // Creates the StockGetCustomerStockByGoods callback once.
            if((StockGetCustomerStockByGoodsOperationCompleted == null)) {
                StockGetCustomerStockByGoodsOperationCompleted = OnStockGetCustomerStockByGoodsOperationCompleted;
            }
            // Keys in signature order: customerId, goodsId, colorId, longId, sizeColumn.
            InvokeAsync("StockGetCustomerStockByGoods",
                        new object[] { customerId, goodsId, colorId, longId, sizeColumn },
                        StockGetCustomerStockByGoodsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises StockGetCustomerStockByGoodsCompleted with typed args.
        /// </summary>
        private void OnStockGetCustomerStockByGoodsOperationCompleted(object arg) {
            // Unsubscribed calls finish silently.
            if((StockGetCustomerStockByGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetCustomerStockByGoodsCompleted(this,
                    new
                        StockGetCustomerStockByGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/StockGetCustomerStockByGoodsEx",
                            RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int StockGetCustomerStockByGoodsEx(string customerId, string goodsId, string colorId, string longId,
                                                  string sizeColumn) {
            // Same arguments as StockGetCustomerStockByGoods but sent to the separate Ex operation
            // name and SOAPAction, so the two must not be confused when editing.
            object[] results = Invoke("StockGetCustomerStockByGoodsEx",
                                      new object[] { customerId, goodsId, colorId, longId, sizeColumn });
            // First result unboxed as int.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void StockGetCustomerStockByGoodsExAsync(string customerId, string goodsId, string colorId,
                                                        string longId, string sizeColumn) {
            // Delegates with a null userState.
            StockGetCustomerStockByGoodsExAsync(customerId, goodsId, colorId, longId, sizeColumn, null);
        }

        /// <remarks/>
        public void StockGetCustomerStockByGoodsExAsync(string customerId, string goodsId, string colorId,
                                                        string longId, string sizeColumn, object userState) {
            // Lazy creation of the Ex callback on first use.
            if((StockGetCustomerStockByGoodsExOperationCompleted == null)) {
                StockGetCustomerStockByGoodsExOperationCompleted = OnStockGetCustomerStockByGoodsExOperationCompleted;
            }
            // Operation name and argument order must match the blocking
            // StockGetCustomerStockByGoodsEx method.
            InvokeAsync("StockGetCustomerStockByGoodsEx",
                        new object[] { customerId, goodsId, colorId, longId, sizeColumn },
                        StockGetCustomerStockByGoodsExOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion into StockGetCustomerStockByGoodsExCompletedEventArgs.
        /// </summary>
        private void OnStockGetCustomerStockByGoodsExOperationCompleted(object arg) {
            // Raised only if a handler is attached.
            if((StockGetCustomerStockByGoodsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                StockGetCustomerStockByGoodsExCompleted(this,
                    new
                        StockGetCustomerStockByGoodsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                            invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetNegativeCStock", RequestNamespace = "http://tempuri.org/",
                            ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetNegativeCStock(string customer_ID) {
            // Sends only customer_ID. The response carries a single base64 element.
            object[] results = Invoke("GetNegativeCStock", new object[] { customer_ID });
            // Decoded byte array from the reply's only value.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetNegativeCStockAsync(string customer_ID) {
            // Null userState overload.
            GetNegativeCStockAsync(customer_ID, null);
        }

        /// <remarks/>
        public void GetNegativeCStockAsync(string customer_ID, object userState) {
            // Caches the GetNegativeCStock callback on the first async call.
            if((GetNegativeCStockOperationCompleted == null)) {
                GetNegativeCStockOperationCompleted = OnGetNegativeCStockOperationCompleted;
            }
            // The single argument is customer_ID.
            InvokeAsync("GetNegativeCStock", new object[] { customer_ID }, GetNegativeCStockOperationCompleted,
                        userState);
        }

        /// <summary>
        /// Last completion handler in the class. It follows the same pattern: cast the raw
        /// argument, then raise the typed event.
        /// </summary>
        private void OnGetNegativeCStockOperationCompleted(object arg) {
            // Without a subscriber the completion is ignored.
            if((GetNegativeCStockCompleted != null)) {
                // Safe to cast, since this handler is only ever passed to InvokeAsync, which
                // supplies InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                    ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the untouched Results array and status fields to
                // GetNegativeCStockCompletedEventArgs.
                GetNegativeCStockCompleted(this,
                    new GetNegativeCStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error,
                        invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
