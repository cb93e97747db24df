/*
 * Holds the goods detail list exchanged by GetSvipGoodsDetailResultHelper; the setter stores the
 * list reference as given, null included.
 */
using System.Collections.Generic;
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsDetailResult	{
		
		private List<SvipGoodsDetailItem> goodsList_;
		
		public List<SvipGoodsDetailItem>  GetGoodsList()
		{
			return goodsList_;
		}
		
		public void SetGoodsList(List<SvipGoodsDetailItem>  value)
		{
			this.goodsList_ = value;
		}
		
	}

}
