using System;

namespace com.vip.vipcard
{
    //GetGroupInfoReqModel
    public class GetGroupInfoReqModel
	{
	 	/// <summary>
	 	/// merchantCode, appKey and groupId are required when written; needCardDetailCount is
	 	/// optional.
	 	/// </summary>
	 	private String merchantCode_;
		private String appKey_;
		private Nullable<int> groupId_;
		/// <summary>
		/// Null leaves the flag off the wire, which is distinct from sending false.
		/// </summary>
		private Nullable<bool> needCardDetailCount_;
		
		///<summary>
        ///Getter for merchantCode.<br>
        ///品牌编码<br>
        ///</summary>
		public String GetMerchantCode()
		{
		    return this.merchantCode_;
		}

        ///<summary>
        ///Setter for merchantCode.<br>
        ///品牌编码<br>
        ///</summary>
		public void SetMerchantCode(String value)
		{
		    this.merchantCode_ = value;
		}
		
		///<summary>
        ///Getter for appKey.<br>
        ///品牌appKey<br>
        ///</summary>
		public String GetAppKey()
		{
		    return this.appKey_;
		}

        ///<summary>
        ///Setter for appKey.<br>
        ///品牌appKey<br>
        ///</summary>
		public void SetAppKey(String value)
		{
		    this.appKey_ = value;
		}
		
		///<summary>
        ///Getter for groupId.<br>
        ///卡组ID<br>
        ///</summary>
		public Nullable<int> GetGroupId()
		{
		    return this.groupId_;
		}

        ///<summary>
        ///Setter for groupId.<br>
        ///卡组ID<br>
        ///</summary>
		public void SetGroupId(Nullable<int> value)
		{
		    this.groupId_ = value;
		}
		
		///<summary>
        ///Getter for needCardDetailCount.<br>
        ///是否需要查询卡统计详情<br>
        ///</summary>
		public Nullable<bool> GetNeedCardDetailCount()
		{
		    return this.needCardDetailCount_;
		}

        ///<summary>
        ///Setter for needCardDetailCount.<br>
        ///是否需要查询卡统计详情<br>
        ///</summary>
		public void SetNeedCardDetailCount(Nullable<bool> value)
		{
		    this.needCardDetailCount_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
