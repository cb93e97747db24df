/*
 * Request values for GetSvipInfo4AppClubRequestHelper: a nullable userId, which that helper's
 * Write requires, and an optional userIp string.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipInfo4AppClubRequest	{
		
		private long? userId_;
		
		public long? GetUserId()
		{
			return userId_;
		}
		
		public void SetUserId(long? value)
		{
			this.userId_ = value;
		}
		
		private string userIp_;
		
		public string GetUserIp()
		{
			return userIp_;
		}
		
		public void SetUserIp(string value)
		{
			this.userIp_ = value;
		}
		
	}

}
