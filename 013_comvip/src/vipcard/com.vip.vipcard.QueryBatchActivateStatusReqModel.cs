using System;

namespace com.vip.vipcard
{
    //QueryBatchActivateStatusReqModel
    public class QueryBatchActivateStatusReqModel
	{
	 	/// <summary>
	 	/// requestId, userId and orderSn are all required when this request is written.
	 	/// </summary>
	 	private String requestId_;
		/// <summary>
		/// userId is a 64-bit number here, while the user account request carries its user id as a
		/// string.
		/// </summary>
		private Nullable<long> userId_;
		private String orderSn_;
		
		///<summary>
        ///Getter for requestId.<br>
        ///请求ID, 发送请求时的请求ID<br>
        ///</summary>
		public String GetRequestId()
		{
		    return this.requestId_;
		}

        ///<summary>
        ///Setter for requestId.<br>
        ///请求ID, 发送请求时的请求ID<br>
        ///</summary>
		public void SetRequestId(String value)
		{
		    this.requestId_ = value;
		}
		
		///<summary>
        ///Getter for userId.<br>
        ///用户ID<br>
        ///</summary>
		public Nullable<long> GetUserId()
		{
		    return this.userId_;
		}

        ///<summary>
        ///Setter for userId.<br>
        ///用户ID<br>
        ///</summary>
		public void SetUserId(Nullable<long> value)
		{
		    this.userId_ = value;
		}
		
		///<summary>
        ///Getter for orderSn.<br>
        ///订单号<br>
        ///</summary>
		public String GetOrderSn()
		{
		    return this.orderSn_;
		}

        ///<summary>
        ///Setter for orderSn.<br>
        ///订单号<br>
        ///</summary>
		public void SetOrderSn(String value)
		{
		    this.orderSn_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
