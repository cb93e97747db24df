/*
 * Holds a room_id and goods_id string pair behind Get/Set pairs; RecommendReqHelper will not write
 * it unless both are non-null.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class RecommendReq {
		
		
		private string room_id_;
		
		private string goods_id_;
		
		
		public string GetRoom_id() {
			return this.room_id_;
		}
		
		public void SetRoom_id(string value) {
			this.room_id_ = value;
		}
		public string GetGoods_id() {
			return this.goods_id_;
		}
		
		public void SetGoods_id(string value) {
			this.goods_id_ = value;
		}
		
	}
	
	
}
