using System;

namespace com.vip.vipcard
{
    //QueryUserAccountInfoReq
    public class QueryUserAccountInfoReq
	{
	 	/// <summary>
	 	/// userId is carried as a string here, unlike the 64-bit user id of the batch status
	 	/// request.
	 	/// </summary>
	 	private String userId_;
		/// <summary>
		/// Per the note, 1 means limited and 0, the default, not limited; on the wire it is a bool,
		/// and null omits it.
		/// </summary>
		private Nullable<bool> limitCardUseNumFlag_;
		private String reqChannel_;
		
		///<summary>
        ///Getter for userId.<br>
        ///用户id<br>
        ///</summary>
		public String GetUserId()
		{
		    return this.userId_;
		}

        ///<summary>
        ///Setter for userId.<br>
        ///用户id<br>
        ///</summary>
		public void SetUserId(String value)
		{
		    this.userId_ = value;
		}
		
		///<summary>
        ///Getter for limitCardUseNumFlag.<br>
        ///单用户单次使用卡数限制标志，1标志受限制，0(默认)标志不受限制<br>
        ///</summary>
		public Nullable<bool> GetLimitCardUseNumFlag()
		{
		    return this.limitCardUseNumFlag_;
		}

        ///<summary>
        ///Setter for limitCardUseNumFlag.<br>
        ///单用户单次使用卡数限制标志，1标志受限制，0(默认)标志不受限制<br>
        ///</summary>
		public void SetLimitCardUseNumFlag(Nullable<bool> value)
		{
		    this.limitCardUseNumFlag_ = value;
		}
		
		///<summary>
        ///Getter for reqChannel.<br>
        ///外部调用的频道访问code<br>
        ///</summary>
		public String GetReqChannel()
		{
		    return this.reqChannel_;
		}

        ///<summary>
        ///Setter for reqChannel.<br>
        ///外部调用的频道访问code<br>
        ///</summary>
		public void SetReqChannel(String value)
		{
		    this.reqChannel_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
