/*
 * Holds the single actCode value that GetSvipPrizeInfoWithoutCheckRequestHelper requires when
 * writing.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipPrizeInfoWithoutCheckRequest	{
		
		private string actCode_;
		
		public string GetActCode()
		{
			return actCode_;
		}
		
		public void SetActCode(string value)
		{
			this.actCode_ = value;
		}
		
	}

}
