/*
 * Holds request parameters: a room_id string, a list of goods_ids strings, and nullable page and
 * limit numbers, each behind a Get/Set pair that stores the reference as given. page and limit are
 * nullable so an unset value can be told apart from zero. DetailReqHelper.Write throws when
 * room_id, page or limit is null.
 */
using System.Collections.Generic;
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class DetailReq {
		
		
		private string room_id_;
		
		private List<string> goods_ids_;
		
		private int? page_;
		
		private int? limit_;
		
		
		public string GetRoom_id() {
			return this.room_id_;
		}
		
		public void SetRoom_id(string value) {
			this.room_id_ = value;
		}
		public List<string> GetGoods_ids() {
			return this.goods_ids_;
		}
		
		public void SetGoods_ids(List<string> value) {
			this.goods_ids_ = value;
		}
		public int? GetPage() {
			return this.page_;
		}
		
		public void SetPage(int? value) {
			this.page_ = value;
		}
		public int? GetLimit() {
			return this.limit_;
		}
		
		public void SetLimit(int? value) {
			this.limit_ = value;
		}
		
	}
	
	
}
