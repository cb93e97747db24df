using System;

namespace com.vip.vipcard
{
    //GetGroupInfoRespModel
    public class GetGroupInfoRespModel
	{
	 	/// <summary>
	 	/// code and msg are both required when this response is written; data may be null.
	 	/// </summary>
	 	private Nullable<int> code_;
		private String msg_;
		/// <summary>
		/// Holds the group details; expected to be absent on failure, when msg carries the error.
		/// </summary>
		private GroupDataModel data_;
		
		///<summary>
        ///Getter for code.<br>
        ///返回状态 code = 1：成功；code = 0：失败<br>
        ///</summary>
		public Nullable<int> GetCode()
		{
		    return this.code_;
		}

        ///<summary>
        ///Setter for code.<br>
        ///返回状态 code = 1：成功；code = 0：失败<br>
        ///</summary>
		public void SetCode(Nullable<int> value)
		{
		    this.code_ = value;
		}
		
		///<summary>
        ///Getter for msg.<br>
        ///失败返回错误信息<br>
        ///</summary>
		public String GetMsg()
		{
		    return this.msg_;
		}

        ///<summary>
        ///Setter for msg.<br>
        ///失败返回错误信息<br>
        ///</summary>
		public void SetMsg(String value)
		{
		    this.msg_ = value;
		}
		
		///<summary>
        ///Getter for data.<br>
        ///返回数据<br>
        ///</summary>
		public GroupDataModel GetData()
		{
		    return this.data_;
		}

        ///<summary>
        ///Setter for data.<br>
        ///返回数据<br>
        ///</summary>
		public void SetData(GroupDataModel value)
		{
		    this.data_ = value;
		}
		


    }

} //end of namespace com.vip.vipcard
