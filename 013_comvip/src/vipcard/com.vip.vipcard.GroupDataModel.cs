using System;

namespace com.vip.vipcard
{
    //GroupDataModel
    public class GroupDataModel
	{
	 	/// <summary>
	 	/// Every field is a string, including counts and face value, so callers parse numbers
	 	/// themselves and must handle null or non-numeric text.
	 	/// </summary>
	 	private String id_;
		private String activityFlag_;
		private String activityName_;
		private String merchantCode_;
		private String total_;
		private String money_;
		private String financeFlag_;
		private String numberFlag_;
		private String cancelFlag_;
		/// <summary>
		/// activateCount and usableCount are independent strings; nothing here keeps their sum
		/// equal to total.
		/// </summary>
		private String activateCount_;
		private String usableCount_;
		
		///<summary>
        ///Getter for id.<br>
        ///卡组ID<br>
        ///</summary>
		public String GetId()
		{
		    return this.id_;
		}

        ///<summary>
        ///Setter for id.<br>
        ///卡组ID<br>
        ///</summary>
		public void SetId(String value)
		{
		    this.id_ = value;
		}
		
		///<summary>
        ///Getter for activityFlag.<br>
        ///活动卡组识别码<br>
        ///</summary>
		public String GetActivityFlag()
		{
		    return this.activityFlag_;
		}

        ///<summary>
        ///Setter for activityFlag.<br>
        ///活动卡组识别码<br>
        ///</summary>
		public void SetActivityFlag(String value)
		{
		    this.activityFlag_ = value;
		}
		
		///<summary>
        ///Getter for activityName.<br>
        ///活动名称<br>
        ///</summary>
		public String GetActivityName()
		{
		    return this.activityName_;
		}

        ///<summary>
        ///Setter for activityName.<br>
        ///活动名称<br>
        ///</summary>
		public void SetActivityName(String value)
		{
		    this.activityName_ = value;
		}
		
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
        ///Getter for total.<br>
        ///卡总数<br>
        ///</summary>
		public String GetTotal()
		{
		    return this.total_;
		}

        ///<summary>
        ///Setter for total.<br>
        ///卡总数<br>
        ///</summary>
		public void SetTotal(String value)
		{
		    this.total_ = value;
		}
		
		///<summary>
        ///Getter for money.<br>
        ///点卡面值<br>
        ///</summary>
		public String GetMoney()
		{
		    return this.money_;
		}

        ///<summary>
        ///Setter for money.<br>
        ///点卡面值<br>
        ///</summary>
		public void SetMoney(String value)
		{
		    this.money_ = value;
		}
		
		///<summary>
        ///Getter for financeFlag.<br>
        ///财务标识<br>
        ///</summary>
		public String GetFinanceFlag()
		{
		    return this.financeFlag_;
		}

        ///<summary>
        ///Setter for financeFlag.<br>
        ///财务标识<br>
        ///</summary>
		public void SetFinanceFlag(String value)
		{
		    this.financeFlag_ = value;
		}
		
		///<summary>
        ///Getter for numberFlag.<br>
        ///用途识别码<br>
        ///</summary>
		public String GetNumberFlag()
		{
		    return this.numberFlag_;
		}

        ///<summary>
        ///Setter for numberFlag.<br>
        ///用途识别码<br>
        ///</summary>
		public void SetNumberFlag(String value)
		{
		    this.numberFlag_ = value;
		}
		
		///<summary>
        ///Getter for cancelFlag.<br>
        ///作废标志<br>
        ///</summary>
		public String GetCancelFlag()
		{
		    return this.cancelFlag_;
		}

        ///<summary>
        ///Setter for cancelFlag.<br>
        ///作废标志<br>
        ///</summary>
		public void SetCancelFlag(String value)
		{
		    this.cancelFlag_ = value;
		}
		
		///<summary>
        ///Getter for activateCount.<br>
        ///已激活卡数<br>
        ///</summary>
		public String GetActivateCount()
		{
		    return this.activateCount_;
		}

        ///<summary>
        ///Setter for activateCount.<br>
        ///已激活卡数<br>
        ///</summary>
		public void SetActivateCount(String value)
		{
		    this.activateCount_ = value;
		}
		
		///<summary>
        ///Getter for usableCount.<br>
        ///未激活卡数<br>
        ///</summary>
		public String GetUsableCount()
		{
		    return this.usableCount_;
		}

        ///<summary>
        ///Setter for usableCount.<br>
        ///未激活卡数<br>
        ///</summary>
		public void SetUsableCount(String value)
		{
		    this.usableCount_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
