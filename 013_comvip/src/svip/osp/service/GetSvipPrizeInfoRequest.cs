/*
 * Request holder for GetSvipPrizeInfoRequestHelper with actCode, ip and a nullable userId. That
 * helper's Write treats all three as required, so each must be set before serializing.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipPrizeInfoRequest	{
		
		private string actCode_;
		
		public string GetActCode()
		{
			return actCode_;
		}
		
		public void SetActCode(string value)
		{
			this.actCode_ = value;
		}
		
		private string ip_;
		
		public string GetIp()
		{
			return ip_;
		}
		
		public void SetIp(string value)
		{
			this.ip_ = value;
		}
		
		private long? userId_;
		
		public long? GetUserId()
		{
			return userId_;
		}
		
		public void SetUserId(long? value)
		{
			this.userId_ = value;
		}
		
	}

}
