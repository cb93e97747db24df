/*
 * Holds the pre-hold response: a nullable int code, a message string and a
 * CupShopPreHoldForOrderBySkuDataForVop payload, each behind a Get/Set pair with no checks.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.cup.sal.vop;

namespace com.vip.cup.sal.vop{
	/// <summary>
	/// auto generated
	/// </summary>
	public class CupShopPreHoldForOrderBySkuForVopResponse {
		
		/// <summary>
		/// Nullable, so a code that never arrived stays null instead of reading as 0.
		/// </summary>
		private int? code_;
		private string msg_;
		private CupShopPreHoldForOrderBySkuDataForVop data_;
		
		public int? GetCode(){
			return this.code_;
		}
		
		public void SetCode(int? value){
			this.code_ = value;
		}
		
		public string GetMsg(){
			return this.msg_;
		}
		
		public void SetMsg(string value){
			this.msg_ = value;
		}
		
		public CupShopPreHoldForOrderBySkuDataForVop GetData(){
			return this.data_;
		}
		
		public void SetData(CupShopPreHoldForOrderBySkuDataForVop value){
			this.data_ = value;
		}
	
	}
}
