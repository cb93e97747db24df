/*
 * Plain holder for the four request values that GetSvipGoodsInfoForOspRequestHelper reads and
 * writes. userId is a nullable long so an unset id can be told apart from zero, and the helper's
 * Write refuses a null userId.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsInfoForOspRequest	{
		
		private long? userId_;
		
		public long? GetUserId()
		{
			return userId_;
		}
		
		public void SetUserId(long? value)
		{
			this.userId_ = value;
		}
		
		private string vPidBizType_;
		
		public string GetVPidBizType()
		{
			return vPidBizType_;
		}
		
		public void SetVPidBizType(string value)
		{
			this.vPidBizType_ = value;
		}
		
		private string appName_;
		
		public string GetAppName()
		{
			return appName_;
		}
		
		public void SetAppName(string value)
		{
			this.appName_ = value;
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
		
	}

}
