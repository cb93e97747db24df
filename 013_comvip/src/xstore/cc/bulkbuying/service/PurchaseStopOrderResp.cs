/*
 * Holds a list of PurchaseStopOrderInfo and a nullable total record count, which is set separately
 * from the list's length.
 */
using System.Collections.Generic;

namespace com.vip.xstore.cc.bulkbuying.service{
	public class PurchaseStopOrderResp {
		
		private List<PurchaseStopOrderInfo> orderInfoList_;
		public List<PurchaseStopOrderInfo> GetOrderInfoList(){
			return orderInfoList_;
		}
		public void SetOrderInfoList(List<PurchaseStopOrderInfo> value){
			orderInfoList_ = value;
		}
		
		/// <summary>
		///总记录数
		///</summary>
		private System.Nullable<int> totalCnt_;
		public System.Nullable<int> GetTotalCnt(){
			return totalCnt_;
		}
		public void SetTotalCnt(System.Nullable<int> value){
			totalCnt_ = value;
		}
	}
}
