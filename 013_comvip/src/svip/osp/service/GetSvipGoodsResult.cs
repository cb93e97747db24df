/*
 * Result envelope read and written by GetSvipGoodsResultHelper: an int? status code, a message and
 * a SvipGoodsBPInfo payload. The helper's Write rejects a null code but allows msg and data to be
 * null.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsResult	{
		
		private int? code_;
		
		public int? GetCode()
		{
			return code_;
		}
		
		public void SetCode(int? value)
		{
			this.code_ = value;
		}
		
		private string msg_;
		
		public string GetMsg()
		{
			return msg_;
		}
		
		public void SetMsg(string value)
		{
			this.msg_ = value;
		}
		
		private SvipGoodsBPInfo data_;
		
		public SvipGoodsBPInfo GetData()
		{
			return data_;
		}
		
		public void SetData(SvipGoodsBPInfo value)
		{
			this.data_ = value;
		}
	}

}
