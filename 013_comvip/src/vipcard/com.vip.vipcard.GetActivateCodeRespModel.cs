using System;
using System.Collections.Generic;

namespace com.vip.vipcard
{
    //GetActivateCodeRespModel
    public class GetActivateCodeRespModel
	{
	 	/// <summary>
	 	/// status, errorCode, errorMsg and cards are all null until set or read; status is required
	 	/// on write.
	 	/// </summary>
	 	private Nullable<int> status_;
		private String errorCode_;
		private String errorMsg_;
		/// <summary>
		/// Per the field's note, card order matches the order of the codes sent in the request.
		/// </summary>
		private List<CardInfo> cards_;
		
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
		
		///<summary>
        ///Getter for cards.<br>
        ///卡顺序和请求入参保持一致<br>
        ///</summary>
		public List<CardInfo> GetCards()
		{
		    return this.cards_;
		}

        ///<summary>
        ///Setter for cards.<br>
        ///卡顺序和请求入参保持一致<br>
        ///</summary>
		public void SetCards(List<CardInfo> value)
		{
		    this.cards_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
