using System;

namespace com.vip.vipcard
{
    //QueryBatchActivateStatusRespModel
    public class QueryBatchActivateStatusRespModel
	{
	 	/// <summary>
	 	/// Only status is required when written; errorCode and errorMsg may be null.
	 	/// </summary>
	 	private Nullable<int> status_;
		private String errorCode_;
		private String errorMsg_;
		
		///<summary>
        ///Getter for status.<br>
        ///exceptionStatus 状态 1代表成功，-1代表失败！<br>
        ///</summary>
		public Nullable<int> GetStatus()
		{
		    return this.status_;
		}

        ///<summary>
        ///Setter for status.<br>
        ///exceptionStatus 状态 1代表成功，-1代表失败！<br>
        ///</summary>
		public void SetStatus(Nullable<int> value)
		{
		    this.status_ = value;
		}
		
		///<summary>
        ///Getter for errorCode.<br>
        ///出错码<br>
        ///</summary>
		public String GetErrorCode()
		{
		    return this.errorCode_;
		}

        ///<summary>
        ///Setter for errorCode.<br>
        ///出错码<br>
        ///</summary>
		public void SetErrorCode(String value)
		{
		    this.errorCode_ = value;
		}
		
		///<summary>
        ///Getter for errorMsg.<br>
        ///出错信息<br>
        ///</summary>
		public String GetErrorMsg()
		{
		    return this.errorMsg_;
		}

        ///<summary>
        ///Setter for errorMsg.<br>
        ///出错信息<br>
        ///</summary>
		public void SetErrorMsg(String value)
		{
		    this.errorMsg_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
