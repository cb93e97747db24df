namespace com.vip.svip.osp.service
{
    /// <summary>
    ///OpenLimitRequest
    ///</summary>
	public class OpenLimitRequest
	{
        
        
        /// <summary>
        /// Both fields are plain strings with no format check in this class. userIp is held as
        /// text, so any address form fits.
        /// </summary>
        private string openId_;
		
		/// <summary>
        ///openId
        ///</summary>
		public string GetOpenId(){
			return this.openId_;
		}

        /// <summary>
        ///openId
        ///</summary>		
		public void SetOpenId(string value){
			this.openId_ = value;
		}
        
        private string userIp_;
		
		/// <summary>
        ///用户ip
        ///</summary>
		public string GetUserIp(){
			return this.userIp_;
		}

        /// <summary>
        ///用户ip
        ///</summary>		
		public void SetUserIp(string value){
			this.userIp_ = value;
		}
	}
}
