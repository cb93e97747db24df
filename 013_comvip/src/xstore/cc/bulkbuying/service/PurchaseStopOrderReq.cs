/*
 * Carries a company code and a list of purchase order numbers as a plain bean;
 * PurchaseStopOrderReqHelper reads and writes both and leaves out whichever is null.
 */
using System.Collections.Generic;

namespace com.vip.xstore.cc.bulkbuying.service{
	public class PurchaseStopOrderReq {
		
		/// <summary>
		///公司code
		///</summary>
		private string companyCode_;
		public string GetCompanyCode(){
			return companyCode_;
		}
		public void SetCompanyCode(string value){
			companyCode_ = value;
		}
		
		/// <summary>
		///采购订单列表
		///</summary>
		private List<string> purchaseNos_;
		public List<string> GetPurchaseNos(){
			return purchaseNos_;
		}
		public void SetPurchaseNos(List<string> value){
			purchaseNos_ = value;
		}
	}
}
