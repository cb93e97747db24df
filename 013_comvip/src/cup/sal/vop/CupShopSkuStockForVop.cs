/*
 * Holds one SKU's stock line for a pre-hold order: a SKU id string and a nullable int quantity,
 * each behind a Get/Set pair.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.cup.sal.vop;

namespace com.vip.cup.sal.vop{
	/// <summary>
	/// auto generated
	/// </summary>
	public class CupShopSkuStockForVop {
		
		private string skuId_;
		private int? num_;
		
		public string GetSkuId(){
			return this.skuId_;
		}
		
		public void SetSkuId(string value){
			this.skuId_ = value;
		}
		
		public int? GetNum(){
			return this.num_;
		}
		
		public void SetNum(int? value){
			this.num_ = value;
		}
	
	}
}
