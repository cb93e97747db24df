/*
 * Holds one page of return orders and an optional total count; both start null until set, and
 * GetReturnOrderResponseHelper reads and writes them.
 */
using System.Collections.Generic;

namespace com.vip.isv.vreturn {
	public class GetReturnOrderResponse{
		private List<ReturnOrder> return_orders_;
		public List<ReturnOrder> GetReturn_orders() {
			return this.return_orders_;
		}
		public void SetReturn_orders(List<ReturnOrder> value) {
			this.return_orders_ = value;
		}
		
		private int? total_;
		public int? GetTotal() {
			return this.total_;
		}
		public void SetTotal(int? value) {
			this.total_ = value;
		}
		
	}
}
