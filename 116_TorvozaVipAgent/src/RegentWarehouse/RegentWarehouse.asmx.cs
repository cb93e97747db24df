/*
 * Acts as a SOAP client proxy for a remote VIP service. Each operation packs its arguments into an
 * object array and hands them to the SoapHttpClientProtocol base under the operation's name;
 * value-returning operations then unbox element 0 of the returned array. Most operations also have
 * a pair of Async overloads: the short one forwards a null user state, and the long one lazily
 * caches a SendOrPostCallback in a per-operation field and starts InvokeAsync with it. On
 * completion, that callback's target re-wraps the base class's InvokeCompletedEventArgs for the
 * matching Completed event if a handler is attached. Byte arrays travel as base64Binary XML
 * elements, and each synchronous method's SoapHeader attribute sends the CredentialSoapHeaderValue
 * member as a header.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Vip.Agent.RegentWarehouse
{
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        #region VIP启用
        /// <summary>
        /// 根据VIP号查询价格、库存量时调用，启用VIP
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExFindTokenCoil", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]   
        public byte[] CustomerVipExFindTokenCoil([XmlElementAttribute(DataType = "base64Binary")] byte[] btFindCondition)
        {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay identical to the method name, and entries must follow the parameter order. The
            // call blocks until the reply arrives, and a server fault surfaces as a SoapException.
            object[] results = this.Invoke("CustomerVipExFindTokenCoil", new object[] {
                        btFindCondition});
            // Element 0 of the results holds the return value, already decoded from base64 back
            // into bytes; a null there passes through the reference cast as null.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExFindTokenCoilAsync(byte[] btFindCondition)
        {
            // Forwards with a null user state, so Completed handlers receive a null UserState and
            // cannot tell this call from other pending calls of the same operation.
            this.CustomerVipExFindTokenCoilAsync(btFindCondition, null);
        }

        public void CustomerVipExFindTokenCoilAsync(byte[] btFindCondition, object userState)
        {
            // The delegate is built only on the first async call and kept in a field, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.CustomerVipExFindTokenCoilOperationCompleted == null))
            {
                this.CustomerVipExFindTokenCoilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExFindTokenCoilOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later posts the cached callback to the
            // synchronization context that was current when this method ran, so the Completed
            // handler runs there, for example on a UI thread.
            this.InvokeAsync("CustomerVipExFindTokenCoil", new object[] {
                        btFindCondition}, this.CustomerVipExFindTokenCoilOperationCompleted, userState);
        }

        /// <summary>
        /// Target of the cached callback; arg is the InvokeCompletedEventArgs built by the base
        /// class, carrying Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnCustomerVipExFindTokenCoilOperationCompleted(object arg)
        {
            // With no handler attached, the outcome is silently dropped, including any error the
            // call raised.
            if ((this.CustomerVipExFindTokenCoilCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unchanged, so the typed event args see the return value at
                // index 0, the same position the synchronous path reads.
                this.CustomerVipExFindTokenCoilCompleted(this, new CustomerVipExFindTokenCoilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 根据VIP查询对应销售组的VIP真空度或补偿量
        /// </summary>
        /// <param name="vip">VIP号</param>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExFindTokenCoilByVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipExFindTokenCoilByVip(string vip)
        {
            // The VIP number travels as a plain string element, unlike the neighbouring operations
            // whose inputs are base64-encoded byte arrays.
            object[] results = this.Invoke("CustomerVipExFindTokenCoilByVip", new object[] {
                        vip});
            // Same unpacking as the condition-based lookup: a base64-decoded reply, or null if
            // element 0 is null.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExFindTokenCoilByVipAsync(string vip)
        {
            // Short overload; the completion arrives with UserState null.
            this.CustomerVipExFindTokenCoilByVipAsync(vip, null);
        }

        public void CustomerVipExFindTokenCoilByVipAsync(string vip, object userState)
        {
            if ((this.CustomerVipExFindTokenCoilByVipOperationCompleted == null))
            {
                // Each operation has its own callback field, so completions are routed to the
                // handler method of the operation that started them and never cross over.
                this.CustomerVipExFindTokenCoilByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExFindTokenCoilByVipOperationCompleted);
            }
            // The single-entry array must line up with the one parameter of the synchronous
            // method, whose metadata the base class reuses for the async request.
            this.InvokeAsync("CustomerVipExFindTokenCoilByVip", new object[] {
                        vip}, this.CustomerVipExFindTokenCoilByVipOperationCompleted, userState);
        }

        private void OnCustomerVipExFindTokenCoilByVipOperationCompleted(object arg)
        {
            if ((this.CustomerVipExFindTokenCoilByVipCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CustomerVipExFindTokenCoilByVipCompleted on the context captured when
                // InvokeAsync was called.
                this.CustomerVipExFindTokenCoilByVipCompleted(this, new CustomerVipExFindTokenCoilByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 根据VIP查询客户、用户组、绑定的类型，按要求返回对应的值
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExGetVipInfoEx", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipExGetVipInfoEx([XmlElementAttribute(DataType = "base64Binary")] byte[] btDs)
        {
            // btDs is sent base64-encoded. As a worked size, a 10-byte array becomes 16
            // characters: four 3-byte groups, the last one padded.
            object[] results = this.Invoke("CustomerVipExGetVipInfoEx", new object[] {
                        btDs});
            // The reply comes back as bytes in the same base64Binary form; this method returns it
            // without interpreting it.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExGetVipInfoExAsync(byte[] btDs)
        {
            // Forwards to the two-argument overload with no user state.
            this.CustomerVipExGetVipInfoExAsync(btDs, null);
        }

        public void CustomerVipExGetVipInfoExAsync(byte[] btDs, object userState)
        {
            if ((this.CustomerVipExGetVipInfoExOperationCompleted == null))
            {
                // Lazily created on the first async call of this operation and reused afterwards.
                this.CustomerVipExGetVipInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExGetVipInfoExOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExGetVipInfoEx", new object[] {
                        btDs}, this.CustomerVipExGetVipInfoExOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after the async request finishes, whether it succeeded, failed or was cancelled;
        /// the args say which.
        /// </summary>
        private void OnCustomerVipExGetVipInfoExOperationCompleted(object arg)
        {
            if ((this.CustomerVipExGetVipInfoExCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are handed through as well, so handlers must check them
                // before using the result.
                this.CustomerVipExGetVipInfoExCompleted(this, new CustomerVipExGetVipInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 可能当前价格数据量过多，查询字段只取需要的字段，后续可以 减少查询条件
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExFind", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipExFind([XmlElementAttribute(DataType = "base64Binary")] byte[] btFindCondition)
        {
            // Same request shape as the token-coil lookup, a single base64 condition, but sent
            // under a different operation name and SOAPAction.
            object[] results = this.Invoke("CustomerVipExFind", new object[] {
                        btFindCondition});
            // A null in element 0 stays null after the cast.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExFindAsync(byte[] btFindCondition)
        {
            // Convenience overload with a null user state.
            this.CustomerVipExFindAsync(btFindCondition, null);
        }

        public void CustomerVipExFindAsync(byte[] btFindCondition, object userState)
        {
            if ((this.CustomerVipExFindOperationCompleted == null))
            {
                // Built once, then reused by every later CustomerVipExFindAsync call on this
                // instance.
                this.CustomerVipExFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExFindOperationCompleted);
            }
            // The base class maps array entries to parameters by position, so the single entry
            // here is the condition bytes.
            this.InvokeAsync("CustomerVipExFind", new object[] {
                        btFindCondition}, this.CustomerVipExFindOperationCompleted, userState);
        }

        private void OnCustomerVipExFindOperationCompleted(object arg)
        {
            if ((this.CustomerVipExFindCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to CustomerVipExFindCompletedEventArgs together with the
                // error, cancel flag and user state.
                this.CustomerVipExFindCompleted(this, new CustomerVipExFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion


        #region 最新价格(从价格表)

        /// <summary>
        /// 多条件分页查询客户VIP
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipFindByPageIndex", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipFindByPageIndex([XmlElementAttribute(DataType = "base64Binary")] byte[] btFindCondition, int pageIndex, int pageSize)
        {
            // Three values in order: condition bytes, pageIndex, pageSize. Swapping the two ints
            // would still compile, since the array is untyped, but each number would then be sent
            // under the other's element name.
            object[] results = this.Invoke("CustomerVipFindByPageIndex", new object[] {
                        btFindCondition,
                        pageIndex,
                        pageSize});
            // Returns one page of results as bytes; the paging itself happens on the server from
            // the two ints sent.
            return ((byte[])(results[0]));
        }

        public void CustomerVipFindByPageIndexAsync(byte[] btFindCondition, int pageIndex, int pageSize)
        {
            // Forwards the three request values unchanged, adding a null user state.
            this.CustomerVipFindByPageIndexAsync(btFindCondition, pageIndex, pageSize, null);
        }

        public void CustomerVipFindByPageIndexAsync(byte[] btFindCondition, int pageIndex, int pageSize, object userState)
        {
            if ((this.CustomerVipFindByPageIndexOperationCompleted == null))
            {
                // Created on the first paged async call only.
                this.CustomerVipFindByPageIndexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipFindByPageIndexOperationCompleted);
            }
            // Must keep the same order as the synchronous call, because the async request reuses
            // that method's parameter list by position.
            this.InvokeAsync("CustomerVipFindByPageIndex", new object[] {
                        btFindCondition, pageIndex, pageSize}, this.CustomerVipFindByPageIndexOperationCompleted, userState);
        }

        private void OnCustomerVipFindByPageIndexOperationCompleted(object arg)
        {
            if ((this.CustomerVipFindByPageIndexCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through unchanged, so index 0 is the page bytes, as in the
                // synchronous path.
                this.CustomerVipFindByPageIndexCompleted(this, new CustomerVipFindByPageIndexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 获取查询条件对应的总记录数
        /// </summary>
        /// <param name="btFindCondition">查询条件字节数组</param>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipFindCount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CustomerVipFindCount([XmlElementAttribute(DataType = "base64Binary")] byte[] btFindCondition)
        {
            // The condition goes out base64-encoded, but the reply is a plain int element, since
            // no return attribute changes its type.
            object[] results = this.Invoke("CustomerVipFindCount", new object[] {
                        btFindCondition});
            // Unboxing to int: unlike the byte[] casts, a null in element 0 would throw
            // NullReferenceException instead of yielding a value.
            return ((int)(results[0]));
        }

        /// <summary>
        /// 多条件查询客户VIP
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipFind", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipFind([XmlElementAttribute(DataType = "base64Binary")] byte[] btFindCondition)
        {
            // Takes the same condition bytes as the count and paged queries but asks for all
            // matches in one reply.
            object[] results = this.Invoke("CustomerVipFind", new object[] {
                        btFindCondition});
            // Returns the whole result set as bytes; a null element 0 stays null.
            return ((byte[])(results[0]));
        }

        public void CustomerVipFindCountAsync(byte[] btFindCondition)
        {
            // Forwards to the overload below with userState null.
            this.CustomerVipFindCountAsync(btFindCondition, null);
        }

        /// <summary>
        /// Async form of the count query; its result reaches handlers as a boxed int in Results[0].
        /// </summary>
        public void CustomerVipFindCountAsync(byte[] btFindCondition, object userState)
        {
            if ((this.CustomerVipFindCountOperationCompleted == null))
            {
                // Cached so repeated count requests share one delegate instance.
                this.CustomerVipFindCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipFindCountOperationCompleted);
            }
            this.InvokeAsync("CustomerVipFindCount", new object[] {
                        btFindCondition}, this.CustomerVipFindCountOperationCompleted, userState);
        }

        private void OnCustomerVipFindCountOperationCompleted(object arg)
        {
            // If nobody subscribed to CustomerVipFindCountCompleted, the count is discarded.
            if ((this.CustomerVipFindCountCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for CustomerVipFindCountCompletedEventArgs, which receives the
                // raw results array.
                this.CustomerVipFindCountCompleted(this, new CustomerVipFindCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public void CustomerVipFindAsync(byte[] btFindCondition)
        {
            // Null user state; handlers get UserState null.
            this.CustomerVipFindAsync(btFindCondition, null);
        }

        public void CustomerVipFindAsync(byte[] btFindCondition, object userState)
        {
            // Lazily builds the callback for the unpaged query; it is separate from the paged and
            // count callbacks.
            if ((this.CustomerVipFindOperationCompleted == null))
            {
                this.CustomerVipFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipFindOperationCompleted);
            }
            // One entry, the condition bytes, in the same position as in the synchronous
            // CustomerVipFind.
            this.InvokeAsync("CustomerVipFind", new object[] {
                        btFindCondition}, this.CustomerVipFindOperationCompleted, userState);
        }

        private void OnCustomerVipFindOperationCompleted(object arg)
        {
            if ((this.CustomerVipFindCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the unpaged result set to CustomerVipFindCompleted subscribers.
                this.CustomerVipFindCompleted(this, new CustomerVipFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion 

        #region 业务相关(SAL订单使用VIP时)
        /// <summary>
        ///  判断当前VIP 是否在 指定销售组
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="customer_ID"></param>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExIsAccordVipUseGroup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool CustomerVipExIsAccordVipUseGroup(string vip, string customer_ID)
        {
            // Both arguments are strings, so the compiler cannot catch a swap of vip and
            // customer_ID; the entries must stay in this order to land under the right element
            // names.
            object[] results = this.Invoke("CustomerVipExIsAccordVipUseGroup", new object[] {
                        vip,
                        customer_ID});
            // Unboxing to bool; a null element 0 would throw NullReferenceException rather than
            // read as false.
            return ((bool)(results[0]));
        }

        public void CustomerVipExIsAccordVipUseGroupAsync(string vip, string customer_ID)
        {
            // Forwards both strings with a null user state.
            this.CustomerVipExIsAccordVipUseGroupAsync(vip, customer_ID, null);
        }

        public void CustomerVipExIsAccordVipUseGroupAsync(string vip, string customer_ID, object userState)
        {
            if ((this.CustomerVipExIsAccordVipUseGroupOperationCompleted == null))
            {
                // Created once per instance, on the first async group check.
                this.CustomerVipExIsAccordVipUseGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExIsAccordVipUseGroupOperationCompleted);
            }
            // Entry order mirrors the synchronous call: vip first, then customer_ID.
            this.InvokeAsync("CustomerVipExIsAccordVipUseGroup", new object[] {
                        vip,
                        customer_ID}, this.CustomerVipExIsAccordVipUseGroupOperationCompleted, userState);
        }

        private void OnCustomerVipExIsAccordVipUseGroupOperationCompleted(object arg)
        {
            if ((this.CustomerVipExIsAccordVipUseGroupCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean answer reaches handlers inside Results, wrapped by the typed event
                // args.
                this.CustomerVipExIsAccordVipUseGroupCompleted(this, new CustomerVipExIsAccordVipUseGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 要求VIP数量最大的，条件2：是否在客户定义VIP库组
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExSelectVipByCapacity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipExSelectVipByCapacity(
            string customerID,
            string userNo,
            int days,
            string capacityType)
        {
            // Four untyped entries in declaration order. customerID, userNo and capacityType are
            // all strings, so a misplaced entry compiles and is sent under the wrong element name
            // without error; days is serialized as an int element.
            object[] results = this.Invoke("CustomerVipExSelectVipByCapacity", new object[] {
                        customerID,
                        userNo,
                        days,
                        capacityType});
            // The selected data returns as base64-decoded bytes; a null element 0 stays null.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExSelectVipByCapacityAsync(
            string customerID,
            string userNo,
            int days,
            string capacityType)
        {
            // Passes the four request values through and adds a null user state.
            this.CustomerVipExSelectVipByCapacityAsync(customerID, userNo, days, capacityType, null);
        }

        public void CustomerVipExSelectVipByCapacityAsync(
            string customerID,
            string userNo,
            int days,
            string capacityType, 
            object userState)
        {
            if ((this.CustomerVipExSelectVipByCapacityOperationCompleted == null))
            {
                // The capacity-selection callback is built on first use and reused afterwards.
                this.CustomerVipExSelectVipByCapacityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExSelectVipByCapacityOperationCompleted);
            }
            // Must list the values in the same order as the synchronous method, whose parameter
            // names become the XML element names.
            this.InvokeAsync("CustomerVipExSelectVipByCapacity", new object[] {
                        customerID,
                        userNo,
                        days,
                        capacityType}, this.CustomerVipExSelectVipByCapacityOperationCompleted, userState);
        }

        private void OnCustomerVipExSelectVipByCapacityOperationCompleted(object arg)
        {
            if ((this.CustomerVipExSelectVipByCapacityCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Surfaces the selection result, error, cancel flag and user state to
                // CustomerVipExSelectVipByCapacityCompleted.
                this.CustomerVipExSelectVipByCapacityCompleted(this, new CustomerVipExSelectVipByCapacityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 查询出对应数据库的 CustomerVIPCapacity
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExGetCustomerVIPCapacity", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipExGetCustomerVIPCapacity()
        {
            // There are no parameters, so an empty array is sent and, in wrapped style, the
            // request body is just the operation's wrapper element.
            object[] results = this.Invoke("CustomerVipExGetCustomerVIPCapacity", new object[0]);
            // Returns the capacity data as raw bytes for the caller to decode.
            return ((byte[])(results[0]));
        }

        public void CustomerVipExGetCustomerVIPCapacityAsync()
        {
            // The only argument is null, so this call resolves to the overload that takes an
            // object userState.
            this.CustomerVipExGetCustomerVIPCapacityAsync(null);
        }

        public void CustomerVipExGetCustomerVIPCapacityAsync(object userState)
        {
            if ((this.CustomerVipExGetCustomerVIPCapacityOperationCompleted == null))
            {
                // Lazily created, like the other per-operation callbacks.
                this.CustomerVipExGetCustomerVIPCapacityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExGetCustomerVIPCapacityOperationCompleted);
            }
            // The empty parameter array matches the synchronous form exactly.
            this.InvokeAsync("CustomerVipExGetCustomerVIPCapacity", new object[0], this.CustomerVipExGetCustomerVIPCapacityOperationCompleted, userState);
        }

        private void OnCustomerVipExGetCustomerVIPCapacityOperationCompleted(object arg)
        {
            if ((this.CustomerVipExGetCustomerVIPCapacityCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the capacity bytes, inside Results, to
                // CustomerVipExGetCustomerVIPCapacityCompleted subscribers.
                this.CustomerVipExGetCustomerVIPCapacityCompleted(this, new CustomerVipExGetCustomerVIPCapacityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 判断当前VIP在对应日期是否存在价格
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="checkDate"></param>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipExIsCanExchange", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipExIsCanExchange(string vip, DateTime checkDate)
        {
            // checkDate is serialized as xs:dateTime, so its Kind decides the written form: Utc
            // adds a Z, Local adds the machine's offset, and Unspecified adds neither.
            object[] results = this.Invoke("CustomerVipExIsCanExchange", new object[] {
                        vip,
                        checkDate});
            // Unboxes the bool answer; as with the group check, a null here would throw rather
            // than read as false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// System.DateTime is the same type as DateTime in the synchronous signature, so both forms
        /// send the same element.
        /// </summary>
        public void CustomerVipExIsCanExchangeAsync(string vip, System.DateTime checkDate)
        {
            this.CustomerVipExIsCanExchangeAsync(vip, checkDate, null);
        }

        public void CustomerVipExIsCanExchangeAsync(string vip, System.DateTime checkDate, object userState)
        {
            if ((this.CustomerVipExIsCanExchangeOperationCompleted == null))
            {
                // Built on the first async exchange check only.
                this.CustomerVipExIsCanExchangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExIsCanExchangeOperationCompleted);
            }
            // Order is vip, then checkDate, matching the synchronous method by position.
            this.InvokeAsync("CustomerVipExIsCanExchange", new object[] {
                        vip,
                        checkDate}, this.CustomerVipExIsCanExchangeOperationCompleted, userState);
        }

        private void OnCustomerVipExIsCanExchangeOperationCompleted(object arg)
        {
            if ((this.CustomerVipExIsCanExchangeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the boolean result to CustomerVipExIsCanExchangeCompleted on the
                // captured context.
                this.CustomerVipExIsCanExchangeCompleted(this, new CustomerVipExIsCanExchangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion 

        #region 离线销售使用
        /// <summary>
        /// 获取指定VIP销售组的VIP数据，指定的条件是时间戳大于timestamp
        /// </summary>
        /// <param name="vipUseGroup"></param>
        /// <param name="timestamp"></param>
        /// <param name="count"></param>
        /// <param name="columnsToTrimAndUpper"></param>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipNewDataForOffline", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        [return: XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CustomerVipNewDataForOffline(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper)
        {
            // timestamp is sent as an xs:long and count as an xs:int. columnsToTrimAndUpper is a
            // single string element passed through without any parsing here.
            object[] results = this.Invoke("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper});
            // Returns the batch as base64-decoded bytes; null passes through unchanged.
            return ((byte[])(results[0]));
        }

        public void CustomerVipNewDataForOfflineAsync(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper)
        {
            // Forwards the four values with a null user state.
            this.CustomerVipNewDataForOfflineAsync(vipUseGroup, timestamp, count, columnsToTrimAndUpper, null);
        }

        public void CustomerVipNewDataForOfflineAsync(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper, object userState)
        {
            if ((this.CustomerVipNewDataForOfflineOperationCompleted == null))
            {
                // Created once, then shared by every later offline-data request on this instance.
                this.CustomerVipNewDataForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipNewDataForOfflineOperationCompleted);
            }
            // Entry order must match the synchronous parameters: group, timestamp, count, columns.
            this.InvokeAsync("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper}, this.CustomerVipNewDataForOfflineOperationCompleted, userState);
        }

        private void OnCustomerVipNewDataForOfflineOperationCompleted(object arg)
        {
            if ((this.CustomerVipNewDataForOfflineCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The batch bytes reach handlers through the typed event args' results array.
                this.CustomerVipNewDataForOfflineCompleted(this, new CustomerVipNewDataForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 更新已经存在的VIP号
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipImportVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipImportVip(
            [XmlElementAttribute(DataType = "base64Binary")] byte[] btVip
            )
        {
            // Void operation: the array returned by Invoke is ignored, so the only sign of success
            // is that no exception was thrown.
            this.Invoke("CustomerVipImportVip", new object[] {
                        btVip
                        });
        }
        public void CustomerVipImportVipAsync(byte[] btVip)
        {
            // Short overload with a null user state.
            this.CustomerVipImportVipAsync(btVip, null);
        }
        public void CustomerVipImportVipAsync(
            byte[] btVip, 
            object userState)
        {
            if ((this.CustomerVipImportVipOperationCompleted == null))
            {
                // Lazily built; the import operations each keep their own callback.
                this.CustomerVipImportVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipImportVipOperationCompleted);
            }
            // Sends the bytes as the single base64Binary argument, exactly as the synchronous
            // import does.
            this.InvokeAsync("CustomerVipImportVip", new object[] {
                        btVip}, this.CustomerVipImportVipOperationCompleted, userState);
        }
        private void OnCustomerVipImportVipOperationCompleted(object arg)
        {
            if ((this.CustomerVipImportVipCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to pass on, so plain
                // AsyncCompletedEventArgs carries only the error, the cancel flag and the user
                // state.
                this.CustomerVipImportVipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// VIP号的所有分量都替换
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipImportAllVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        public void CustomerVipImportAllVip(
            [XmlElementAttribute(DataType = "base64Binary")] byte[] btVip
            )
        {
            // Same request shape as CustomerVipImportVip, a single byte array, but a different
            // operation name; the name string alone selects the server behaviour.
            this.Invoke("CustomerVipImportAllVip", new object[] {
                        btVip
                        });
        }
        public void CustomerVipImportAllVipAsync(byte[] btVip)
        {
            // Forwards with a null user state.
            this.CustomerVipImportAllVipAsync(btVip, null);
        }
        public void CustomerVipImportAllVipAsync(
            byte[] btVip,
            object userState)
        {
            if ((this.CustomerVipImportAllVipOperationCompleted == null))
            {
                // Created on the first async call of this import only.
                this.CustomerVipImportAllVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipImportAllVipOperationCompleted);
            }
            // Single base64 entry, matching the synchronous parameter.
            this.InvokeAsync("CustomerVipImportAllVip", new object[] {
                        btVip}, this.CustomerVipImportAllVipOperationCompleted, userState);
        }
        private void OnCustomerVipImportAllVipOperationCompleted(object arg)
        {
            if ((this.CustomerVipImportAllVipCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion reports only error, cancel flag and user state, since nothing is
                // returned.
                this.CustomerVipImportAllVipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// 插入新的VIP号
        /// </summary>
        [SoapHeader("CredentialSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/CustomerVipImportNewVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipImportNewVip(
            [XmlElementAttribute(DataType = "base64Binary")] byte[] btVip
            )
        {
            // A third import with the same request shape; choosing among the three depends only on
            // the method called, not on anything in the bytes.
            this.Invoke("CustomerVipImportNewVip", new object[] {
                        btVip
                        });
        }
        public void CustomerVipImportNewVipAsync(byte[] btVip)
        {
            // Short form; handlers see UserState null.
            this.CustomerVipImportNewVipAsync(btVip, null);
        }
        public void CustomerVipImportNewVipAsync(
            byte[] btVip,
            object userState)
        {
            if ((this.CustomerVipImportNewVipOperationCompleted == null))
            {
                // This import's callback is separate from the other two, so its completions reach
                // only CustomerVipImportNewVipCompleted.
                this.CustomerVipImportNewVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipImportNewVipOperationCompleted);
            }
            // The array carries the one byte-array argument in the synchronous method's order.
            this.InvokeAsync("CustomerVipImportNewVip", new object[] {
                        btVip}, this.CustomerVipImportNewVipOperationCompleted, userState);
        }
        private void OnCustomerVipImportNewVipOperationCompleted(object arg)
        {
            if ((this.CustomerVipImportNewVipCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Signals completion without results; handlers should check Error to learn whether
                // the insert failed.
                this.CustomerVipImportNewVipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion 

        #region 价格计算后 VIP减1的相关业务 
        /// <summary>
        /// 单独处理角标大于等于12的VIP左移问题
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="userNo"></param>
        [SoapDocumentMethod("http://tempuri.org/CustomerVipReset", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("CredentialSoapHeaderValue")]
        public void CustomerVipReset(string vip, string userNo)
        {
            // Sends vip and then userNo. The operation returns nothing, so the result array is not
            // read, and a failure is reported only by the exception Invoke throws.
            this.Invoke("CustomerVipReset", new object[] {
                        vip,
                        userNo});
        }
        public void CustomerVipResetAsync(string vip, string userNo)
        {
            // Forwards both strings with userState null.
            this.CustomerVipResetAsync(vip, userNo, null);
        }

        #endregion 

    }
}
