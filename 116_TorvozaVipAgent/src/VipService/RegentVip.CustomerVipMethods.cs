/*
 * Exposes the VIP customer operations of a remote SOAP service as client calls. Each operation has
 * a blocking method that passes its arguments to Invoke and casts the returned object array, plus
 * Async overloads that pass the same arguments to InvokeAsync. The Async path keeps one
 * SendOrPostCallback per operation in a field, created on first use; that callback unwraps
 * InvokeCompletedEventArgs and raises the operation's Completed event when a handler is attached.
 * Every operation sends the member named CredentialSoapHeaderValue as a SOAP header, and byte
 * arrays travel as base64Binary elements.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Vip.Agent.VipService
{
	/// <summary>
	/// RegentVip Web Service 客户端代理。
	/// </summary>
	public partial class RegentVip : SoapHttpClientProtocol
	{
		/// <summary>
		/// 累积扣款积分
		/// </summary>
		/// <param name="btDs">账户集合</param>
		/// <param name="startDate">开始日期</param>
		/// <param name="endDate">结束日期</param>
		/// <param name="usable">是否可用</param>
		/// <returns>积分信息</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetAccumulationIntegral", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipGetAccumulationIntegral(
			[XmlElement(DataType = "base64Binary")]
			byte[] btDs, DateTime startDate, DateTime endDate, bool usable)
		{
			// Invoke finds this method's SOAP metadata by the name string, so the string must stay
			// identical to the method name. The array elements bind to the parameters by position,
			// so their order must follow the signature. The response comes back as an object array
			// with the return value at index 0, followed by any out parameters. A SOAP fault
			// surfaces as an exception from Invoke rather than as a return value.
			object[] results = this.Invoke("CustomerVipGetAccumulationIntegral", new object[] { btDs, startDate, endDate, usable });
			// Casting to byte[] passes a null element through unchanged, so callers receive null
			// instead of an exception when the response holds no data.
			return (byte[])results[0];
		}

		/// <summary>
		/// Starts the same request with a null userState, so the Completed event reports a null
		/// UserState.
		/// </summary>
		public void CustomerVipGetAccumulationIntegralAsync(byte[] btDs, DateTime startDate, DateTime endDate, bool usable)
		{
			this.CustomerVipGetAccumulationIntegralAsync(btDs, startDate, endDate, usable, null);
		}

		public void CustomerVipGetAccumulationIntegralAsync(byte[] btDs, DateTime startDate, DateTime endDate, bool usable, object userState)
		{
			// The callback delegate is built on the first async call and reused afterwards, so
			// every request for this operation completes through the same handler method.
			if (this.CustomerVipGetAccumulationIntegralOperationCompleted == null)
			{
				this.CustomerVipGetAccumulationIntegralOperationCompleted = new SendOrPostCallback(this.OnCustomerVipGetAccumulationIntegralOperationCompleted);
			}
			// InvokeAsync returns at once. When the response or an error arrives, it posts
			// InvokeCompletedEventArgs to the callback through the synchronization context
			// captured at this call, so on a UI thread the event runs on that thread. userState
			// identifies the pending operation, and two simultaneous calls given the same non-null
			// userState are rejected.
			this.InvokeAsync("CustomerVipGetAccumulationIntegral", new object[] { btDs, startDate, endDate, usable }, this.CustomerVipGetAccumulationIntegralOperationCompleted, userState);
		}

		/// <summary>
		/// Runs as the posted callback. If no handler is attached to the Completed event, the
		/// response is dropped, along with any error it carried.
		/// </summary>
		private void OnCustomerVipGetAccumulationIntegralOperationCompleted(object arg)
		{
			if (this.CustomerVipGetAccumulationIntegralCompleted != null)
			{
				// arg is the InvokeCompletedEventArgs that InvokeAsync supplies. Its Results hold
				// the return value at index 0, in the same layout the blocking call reads.
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Results, Error, Cancelled and UserState are handed to the typed event args, so a
				// handler can tell success, failure and cancellation apart.
				this.CustomerVipGetAccumulationIntegralCompleted(this, new CustomerVipGetAccumulationIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 获取积分合计
		/// </summary>
		/// <param name="btDs">账户集合</param>
		/// <param name="startDate">开始日期</param>
		/// <param name="endDate">结束日期</param>
		/// <param name="usable">是否可用</param>
		/// <returns>积分信息</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetAmount", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipGetAmount(
			[XmlElement(DataType = "base64Binary")]
			byte[] btDs, DateTime startDate, DateTime endDate, bool usable)
		{
			// Sends the same request shape as the accumulation query: the account set, the date
			// range and the usable flag. Only the operation name differs, so the server alone
			// decides how the total differs from the accumulated figure.
			object[] results = this.Invoke("CustomerVipGetAmount", new object[] { btDs, startDate, endDate, usable });
			// The serialized total comes back as raw bytes, and decoding it is left to the caller.
			return (byte[])results[0];
		}

		/// <summary>
		/// Starts the request with a null userState.
		/// </summary>
		public void CustomerVipGetAmountAsync(byte[] btDs, DateTime startDate, DateTime endDate, bool usable)
		{
			this.CustomerVipGetAmountAsync(btDs, startDate, endDate, usable, null);
		}

		public void CustomerVipGetAmountAsync(byte[] btDs, DateTime startDate, DateTime endDate, bool usable, object userState)
		{
			// Created once and reused by later async calls of this operation.
			if (this.CustomerVipGetAmountOperationCompleted == null)
			{
				this.CustomerVipGetAmountOperationCompleted = new SendOrPostCallback(this.OnCustomerVipGetAmountOperationCompleted);
			}
			// The four arguments must stay in signature order, just as in the blocking call.
			this.InvokeAsync("CustomerVipGetAmount", new object[] { btDs, startDate, endDate, usable }, this.CustomerVipGetAmountOperationCompleted, userState);
		}

		/// <summary>
		/// Raises CustomerVipGetAmountCompleted only when a handler is attached.
		/// </summary>
		private void OnCustomerVipGetAmountOperationCompleted(object arg)
		{
			if (this.CustomerVipGetAmountCompleted != null)
			{
				// The cast holds because this callback is only ever registered with InvokeAsync.
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipGetAmountCompleted(this, new CustomerVipGetAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 获取最常消费
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <returns>最常消费</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetConsumePrefer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipGetConsumePrefer(string vip)
		{
			// Sends the single vip string. A null vip is passed to the serializer as is, with no
			// check made here.
			object[] results = this.Invoke("CustomerVipGetConsumePrefer", new object[] { vip });
			// The preference data comes back serialized as bytes, and null passes through
			// unchanged.
			return (byte[])results[0];
		}

		public void CustomerVipGetConsumePreferAsync(string vip)
		{
			// Starts the request with a null userState.
			this.CustomerVipGetConsumePreferAsync(vip, null);
		}

		public void CustomerVipGetConsumePreferAsync(string vip, object userState)
		{
			// Built on first use and then reused.
			if (this.CustomerVipGetConsumePreferOperationCompleted == null)
			{
				this.CustomerVipGetConsumePreferOperationCompleted = new SendOrPostCallback(this.OnCustomerVipGetConsumePreferOperationCompleted);
			}
			// Completion is posted to CustomerVipGetConsumePreferOperationCompleted.
			this.InvokeAsync("CustomerVipGetConsumePrefer", new object[] { vip }, this.CustomerVipGetConsumePreferOperationCompleted, userState);
		}

		private void OnCustomerVipGetConsumePreferOperationCompleted(object arg)
		{
			if (this.CustomerVipGetConsumePreferCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipGetConsumePreferCompleted(this, new CustomerVipGetConsumePreferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 获取最近消费日期
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <returns>最近消费日期</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetLastCheckDate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DateTime CustomerVipGetLastCheckDate(string vip)
		{
			// Only the vip string is sent. The date is read from index 0 of the response.
			object[] results = this.Invoke("CustomerVipGetLastCheckDate", new object[] { vip });
			// results[0] holds a boxed DateTime, and this cast unboxes it.
			return (DateTime)results[0];
		}

		public void CustomerVipGetLastCheckDateAsync(string vip)
		{
			// Starts the request with a null userState.
			this.CustomerVipGetLastCheckDateAsync(vip, null);
		}

		public void CustomerVipGetLastCheckDateAsync(string vip, object userState)
		{
			if (this.CustomerVipGetLastCheckDateOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipGetLastCheckDateOperationCompleted = new SendOrPostCallback(this.OnCustomerVipGetLastCheckDateOperationCompleted);
			}
			// The date arrives in Results[0] of the completion args.
			this.InvokeAsync("CustomerVipGetLastCheckDate", new object[] { vip }, this.CustomerVipGetLastCheckDateOperationCompleted, userState);
		}

		private void OnCustomerVipGetLastCheckDateOperationCompleted(object arg)
		{
			// No handler means the result is discarded.
			if (this.CustomerVipGetLastCheckDateCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipGetLastCheckDateCompleted(this, new CustomerVipGetLastCheckDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 批量保存VIP
		/// </summary>
		/// <param name="btData">VIP实体集合序列化对象</param>
		/// <returns>保存结果</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipSaveBatch", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public int CustomerVipSaveBatch(
			[XmlElement(DataType = "base64Binary")]
			byte[] btData)
		{
			// The whole batch travels as one base64 payload, so a single call saves every entity
			// the bytes describe.
			object[] results = this.Invoke("CustomerVipSaveBatch", new object[] { btData });
			// The returned int is unboxed from index 0 and passed on; its meaning comes from the
			// service.
			return (int)results[0];
		}

		public void CustomerVipSaveBatchAsync(byte[] btData)
		{
			// Starts the batch save with a null userState.
			this.CustomerVipSaveBatchAsync(btData, null);
		}

		public void CustomerVipSaveBatchAsync(byte[] btData, object userState)
		{
			if (this.CustomerVipSaveBatchOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipSaveBatchOperationCompleted = new SendOrPostCallback(this.OnCustomerVipSaveBatchOperationCompleted);
			}
			// The payload is sent once; nothing here splits or retries it.
			this.InvokeAsync("CustomerVipSaveBatch", new object[] { btData }, this.CustomerVipSaveBatchOperationCompleted, userState);
		}

		private void OnCustomerVipSaveBatchOperationCompleted(object arg)
		{
			// Raises CustomerVipSaveBatchCompleted only when a handler is attached.
			if (this.CustomerVipSaveBatchCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipSaveBatchCompleted(this, new CustomerVipSaveBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// VIP检查
		/// </summary>
		/// <param name="useEncryptVip">是否使用密文Vip</param>
		/// <param name="vip">VIP</param>
		/// <param name="dateCheck">检查日期</param>
		/// <param name="customer_id">Customer Id</param>
		/// <param name="status">检查信息</param>
		/// <returns>是否有效</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipVerifyVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CustomerVipVerifyVip(bool useEncryptVip, 
			string vip, DateTime dateCheck, string customer_id, out string status)
		{
			// The out parameter status is not in the request array. It is only read back from the
			// response, so the array holds the four input parameters in order.
			object[] results = this.Invoke("CustomerVipVerifyVip", new object[] { useEncryptVip, vip, dateCheck, customer_id });
			// Out values follow the return value in the results array. For example, results =
			// {true, s} sets status to s and returns true. The status is assigned before the
			// return value is unboxed.
			status = (string)results[1];
			// The validity flag is at index 0.
			return (bool)results[0];
		}

		public void CustomerVipVerifyVipAsync(bool useEncryptVip, string vip, DateTime dateCheck, string customer_id)
		{
			// Starts the check with a null userState.
			this.CustomerVipVerifyVipAsync(useEncryptVip, vip, dateCheck, customer_id, null);
		}

		public void CustomerVipVerifyVipAsync(bool useEncryptVip, string vip, DateTime dateCheck, string customer_id, object userState)
		{
			if (this.CustomerVipVerifyVipOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipVerifyVipOperationCompleted = new SendOrPostCallback(this.OnCustomerVipVerifyVipOperationCompleted);
			}
			// The async form has no out parameter. Both the flag and the status text arrive
			// together in the Results of the completion args.
			this.InvokeAsync("CustomerVipVerifyVip", new object[] { useEncryptVip, vip, dateCheck, customer_id }, this.CustomerVipVerifyVipOperationCompleted, userState);
		}

		private void OnCustomerVipVerifyVipOperationCompleted(object arg)
		{
			// Raises CustomerVipVerifyVipCompleted only when a handler is attached.
			if (this.CustomerVipVerifyVipCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipVerifyVipCompleted(this, new CustomerVipVerifyVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 是否满足Vip的会员组条件exgroup及legalcustomer
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <param name="customer_id">Customer Id</param>
		/// <returns>是否满足</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipIsAccordVipUseGroup", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CustomerVipIsAccordVipUseGroup(string vip, string customer_id)
		{
			// Sends vip and customer_id in signature order. The answer is the boolean at index 0.
			object[] results = this.Invoke("CustomerVipIsAccordVipUseGroup", new object[] { vip, customer_id });
			return (bool)results[0];
		}

		public void CustomerVipIsAccordVipUseGroupAsync(string vip, string customer_id)
		{
			// Starts the check with a null userState.
			this.CustomerVipIsAccordVipUseGroupAsync(vip, customer_id, null);
		}

		public void CustomerVipIsAccordVipUseGroupAsync(string vip, string customer_id, object userState)
		{
			if (this.CustomerVipIsAccordVipUseGroupOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipIsAccordVipUseGroupOperationCompleted = new SendOrPostCallback(this.OnCustomerVipIsAccordVipUseGroupOperationCompleted);
			}
			// Argument order must match the blocking method.
			this.InvokeAsync("CustomerVipIsAccordVipUseGroup", new object[] { vip, customer_id }, this.CustomerVipIsAccordVipUseGroupOperationCompleted, userState);
		}

		private void OnCustomerVipIsAccordVipUseGroupOperationCompleted(object arg)
		{
			// Raises CustomerVipIsAccordVipUseGroupCompleted only when a handler is attached.
			if (this.CustomerVipIsAccordVipUseGroupCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipIsAccordVipUseGroupCompleted(this, new CustomerVipIsAccordVipUseGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Vip查询
		/// </summary>
		/// <param name="btCondition">条件绑定的byte数组</param>
		/// <returns>实体对象集合</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipSearchData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipSearchData(
			[XmlElement(DataType = "base64Binary")]
			byte[] btCondition)
		{
			// The search condition goes out as opaque bytes, and the matching entities come back
			// the same way. Serializing and deserializing both sides is the caller's job.
			object[] results = this.Invoke("CustomerVipSearchData", new object[] { btCondition });
			return (byte[])results[0];
		}

		public void CustomerVipSearchDataAsync(byte[] btCondition)
		{
			// Starts the search with a null userState.
			this.CustomerVipSearchDataAsync(btCondition, null);
		}

		public void CustomerVipSearchDataAsync(byte[] btCondition, object userState)
		{
			if (this.CustomerVipSearchDataOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipSearchDataOperationCompleted = new SendOrPostCallback(this.OnCustomerVipSearchDataOperationCompleted);
			}
			// The serialized result reaches the handler through Results[0].
			this.InvokeAsync("CustomerVipSearchData", new object[] { btCondition }, this.CustomerVipSearchDataOperationCompleted, userState);
		}

		private void OnCustomerVipSearchDataOperationCompleted(object arg)
		{
			if (this.CustomerVipSearchDataCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipSearchDataCompleted(this, new CustomerVipSearchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 读取Vip信息
		/// </summary>
		/// <param name="customer_ID">CustomerId</param>
		/// <param name="userNo">操作员</param>
		/// <param name="btVip">Vip的Byte数组</param>
		/// <returns>解析Vip信息</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipSelect", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipSelect(string customer_ID, string userNo, 
			[XmlElement(DataType = "base64Binary")]
			byte[] btVip)
		{
			// Sends customer_ID, userNo and btVip in that order. Swapping the two strings would
			// bind them to the wrong service parameters.
			object[] results = this.Invoke("CustomerVipSelect", new object[] { customer_ID, userNo, btVip });
			// The parsed VIP information comes back as bytes, and null passes through.
			return (byte[])results[0];
		}

		public void CustomerVipSelectAsync(string customer_ID, string userNo, byte[] btVip)
		{
			// Starts the read with a null userState.
			this.CustomerVipSelectAsync(customer_ID, userNo, btVip, null);
		}

		public void CustomerVipSelectAsync(string customer_ID, string userNo, byte[] btVip, object userState)
		{
			if (this.CustomerVipSelectOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipSelectOperationCompleted = new SendOrPostCallback(this.OnCustomerVipSelectOperationCompleted);
			}
			// Uses the same argument order as the blocking call.
			this.InvokeAsync("CustomerVipSelect", new object[] { customer_ID, userNo, btVip }, this.CustomerVipSelectOperationCompleted, userState);
		}

		private void OnCustomerVipSelectOperationCompleted(object arg)
		{
			// Raises CustomerVipSelectCompleted only when a handler is attached.
			if (this.CustomerVipSelectCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipSelectCompleted(this, new CustomerVipSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 修改VIP密码
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <param name="newPassword">新密码</param>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipModifyVipPassword", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CustomerVipModifyVipPassword(string vip, string newPassword) 
		{
			// The object array Invoke returns is ignored because the operation has no return
			// value. Success means no exception was thrown.
			this.Invoke("CustomerVipModifyVipPassword", new object[] { vip, newPassword });
		}

		public void CustomerVipModifyVipPasswordAsync(string vip, string newPassword)
		{
			// Starts the password change with a null userState.
			this.CustomerVipModifyVipPasswordAsync(vip, newPassword, null);
		}

		public void CustomerVipModifyVipPasswordAsync(string vip, string newPassword, object userState)
		{
			if (this.CustomerVipModifyVipPasswordOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipModifyVipPasswordOperationCompleted = new SendOrPostCallback(this.OnCustomerVipModifyVipPasswordOperationCompleted);
			}
			// vip comes first and newPassword second, matching the signature.
			this.InvokeAsync("CustomerVipModifyVipPassword", new object[] { vip, newPassword }, this.CustomerVipModifyVipPasswordOperationCompleted, userState);
		}

		private void OnCustomerVipModifyVipPasswordOperationCompleted(object arg)
		{
			if (this.CustomerVipModifyVipPasswordCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// A void operation has no Results to expose, so plain AsyncCompletedEventArgs
				// carries only the error, cancellation and user state.
				this.CustomerVipModifyVipPasswordCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// VIP删除
		/// </summary>
		/// <param name="vip">VIP</param>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipDeleteByID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CustomerVipDeleteByID(string vip)
		{
			// No result is read. A failed delete shows up only as an exception from Invoke.
			this.Invoke("CustomerVipDeleteByID", new object[] { vip });
		}

		public void CustomerVipDeleteByIDAsync(string vip)
		{
			// Starts the delete with a null userState.
			this.CustomerVipDeleteByIDAsync(vip, null);
		}

		public void CustomerVipDeleteByIDAsync(string vip, object userState)
		{
			if (this.CustomerVipDeleteByIDOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipDeleteByIDOperationCompleted = new SendOrPostCallback(this.OnCustomerVipDeleteByIDOperationCompleted);
			}
			// The outcome reaches the handler only as Error or Cancelled.
			this.InvokeAsync("CustomerVipDeleteByID", new object[] { vip }, this.CustomerVipDeleteByIDOperationCompleted, userState);
		}

		private void OnCustomerVipDeleteByIDOperationCompleted(object arg)
		{
			if (this.CustomerVipDeleteByIDCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Uses plain AsyncCompletedEventArgs because there is no return value to carry.
				this.CustomerVipDeleteByIDCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// VIP回传
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <param name="userNo">操作员</param>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipPost", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void CustomerVipPost(
			string vip, string userNo) {
			// Sends vip and userNo and discards the empty result. Failures arrive as exceptions.
			this.Invoke("CustomerVipPost", new object[] { vip, userNo });
		}

		public void CustomerVipPostAsync(string vip, string userNo)
		{
			// Starts the request with a null userState.
			this.CustomerVipPostAsync(vip, userNo, null);
		}

		public void CustomerVipPostAsync(string vip, string userNo, object userState)
		{
			if (this.CustomerVipPostOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipPostOperationCompleted = new SendOrPostCallback(this.OnCustomerVipPostOperationCompleted);
			}
			// Argument order must match the blocking method.
			this.InvokeAsync("CustomerVipPost", new object[] { vip, userNo }, this.CustomerVipPostOperationCompleted, userState);
		}

		private void OnCustomerVipPostOperationCompleted(object arg)
		{
			if (this.CustomerVipPostCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				// Uses plain AsyncCompletedEventArgs because the operation returns nothing.
				this.CustomerVipPostCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 检查VIP是否已存在
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <returns>是否存在</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipIsExistsVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CustomerVipIsExistsVip(string vip)
		{
			// The existence flag is unboxed from index 0.
			object[] results = this.Invoke("CustomerVipIsExistsVip", new object[] { vip });
			return (bool)results[0];
		}

		public void CustomerVipIsExistsVipAsync(string vip)
		{
			// Starts the check with a null userState.
			this.CustomerVipIsExistsVipAsync(vip, null);
		}

		public void CustomerVipIsExistsVipAsync(string vip, object userState)
		{
			if (this.CustomerVipIsExistsVipOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipIsExistsVipOperationCompleted = new SendOrPostCallback(this.OnCustomerVipIsExistsVipOperationCompleted);
			}
			// The flag reaches the handler through Results[0].
			this.InvokeAsync("CustomerVipIsExistsVip", new object[] { vip }, this.CustomerVipIsExistsVipOperationCompleted, userState);
		}

		private void OnCustomerVipIsExistsVipOperationCompleted(object arg)
		{
			// Raises CustomerVipIsExistsVipCompleted only when a handler is attached.
			if (this.CustomerVipIsExistsVipCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipIsExistsVipCompleted(this, new CustomerVipIsExistsVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 通过密文Vip检查VIP是否已存在
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <param name="encryptVIP">密文VIP</param>
		/// <returns>是否存在</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipIsExistsVipByEncryptVIP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CustomerVipIsExistsVipByEncryptVIP(string vip, string encryptVIP)
		{
			// Sends vip together with encryptVIP in signature order, and the service decides the
			// match. The flag is unboxed from index 0.
			object[] results = this.Invoke("CustomerVipIsExistsVipByEncryptVIP", new object[] { vip, encryptVIP });
			return (bool)results[0];
		}

		public void CustomerVipIsExistsVipByEncryptVIPAsync(string vip, string encryptVIP)
		{
			// Starts the check with a null userState.
			this.CustomerVipIsExistsVipByEncryptVIPAsync(vip, encryptVIP, null);
		}

		public void CustomerVipIsExistsVipByEncryptVIPAsync(string vip, string encryptVIP, object userState)
		{
			if (this.CustomerVipIsExistsVipByEncryptVIPOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipIsExistsVipByEncryptVIPOperationCompleted = new SendOrPostCallback(this.OnCustomerVipIsExistsVipByEncryptVIPOperationCompleted);
			}
			// Both strings keep the same order as in the blocking call.
			this.InvokeAsync("CustomerVipIsExistsVipByEncryptVIP", new object[] { vip, encryptVIP }, this.CustomerVipIsExistsVipByEncryptVIPOperationCompleted, userState);
		}

		private void OnCustomerVipIsExistsVipByEncryptVIPOperationCompleted(object arg)
		{
			// Raises CustomerVipIsExistsVipByEncryptVIPCompleted only when a handler is attached.
			if (this.CustomerVipIsExistsVipByEncryptVIPCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipIsExistsVipByEncryptVIPCompleted(this, new CustomerVipIsExistsVipByEncryptVIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 检查Tel是否已存在
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <param name="tel">电话</param>
		/// <param name="telType">类型</param>
		/// <returns>是否存在</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipIsExistsVipByTel", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CustomerVipIsExistsVipByTel(string vip, string tel, int telType)
		{
			// telType is sent as a plain int. Which values are accepted is decided by the service,
			// since nothing here restricts the range.
			object[] results = this.Invoke("CustomerVipIsExistsVipByTel", new object[] { vip, tel, telType });
			return (bool)results[0];
		}

		public void CustomerVipIsExistsVipByTelAsync(string vip, string tel, int telType)
		{
			// Starts the check with a null userState.
			this.CustomerVipIsExistsVipByTelAsync(vip, tel, telType, null);
		}

		public void CustomerVipIsExistsVipByTelAsync(string vip, string tel, int telType, object userState)
		{
			if (this.CustomerVipIsExistsVipByTelOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipIsExistsVipByTelOperationCompleted = new SendOrPostCallback(this.OnCustomerVipIsExistsVipByTelOperationCompleted);
			}
			// The three arguments must keep signature order.
			this.InvokeAsync("CustomerVipIsExistsVipByTel", new object[] { vip, tel, telType }, this.CustomerVipIsExistsVipByTelOperationCompleted, userState);
		}

		private void OnCustomerVipIsExistsVipByTelOperationCompleted(object arg)
		{
			// Raises CustomerVipIsExistsVipByTelCompleted only when a handler is attached.
			if (this.CustomerVipIsExistsVipByTelCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipIsExistsVipByTelCompleted(this, new CustomerVipIsExistsVipByTelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 获取数据字典
		/// </summary>
		/// <returns>数据字典</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetDictData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement(DataType = "base64Binary")]
		public byte[] CustomerVipGetDictData()
		{
			// An empty argument array matches this parameterless operation. Only the credential
			// header goes out with the request.
			object[] results = this.Invoke("CustomerVipGetDictData", new object[0]);
			// The dictionary data comes back serialized as bytes, and null passes through.
			return (byte[])results[0];
		}

		public void CustomerVipGetDictDataAsync()
		{
			// Starts the fetch with a null userState.
			this.CustomerVipGetDictDataAsync(null);
		}

		public void CustomerVipGetDictDataAsync(object userState)
		{
			if (this.CustomerVipGetDictDataOperationCompleted == null)
			{
				// Built on first use and then reused.
				this.CustomerVipGetDictDataOperationCompleted = new SendOrPostCallback(this.OnCustomerVipGetDictDataOperationCompleted);
			}
			// Sends the same empty argument array as the blocking call.
			this.InvokeAsync("CustomerVipGetDictData", new object[0], this.CustomerVipGetDictDataOperationCompleted, userState);
		}

		private void OnCustomerVipGetDictDataOperationCompleted(object arg)
		{
			// Raises CustomerVipGetDictDataCompleted only when a handler is attached.
			if (this.CustomerVipGetDictDataCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CustomerVipGetDictDataCompleted(this, new CustomerVipGetDictDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// 获取VIP占用积分
		/// </summary>
		/// <param name="vip">VIP</param>
		/// <returns>占用积分</returns>
		[SoapHeader("CredentialSoapHeaderValue")]
		[SoapDocumentMethod("http://tempuri.org/CustomerVipGetOccupyIntegralByVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public decimal CustomerVipGetOccupyIntegralByVip(string vip)
		{
			// Sends only the vip string. The occupied points come back as a decimal at index 0.
			object[] results = this.Invoke("CustomerVipGetOccupyIntegralByVip", new object[] { vip });
			// The cast unboxes a decimal, which keeps the exact fractional value of the points.
			return (decimal)results[0];
		}

		/// <summary>
		/// Starts the async query and delegates to the userState overload.
		/// </summary>
		public void CustomerVipGetOccupyIntegralByVipAsync(string vip)
		{
			// Passes a null userState, so the completion reports no caller state.
			this.CustomerVipGetOccupyIntegralByVipAsync(vip, null);
		}
	}
}
