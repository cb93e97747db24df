/*
 * Groups one order header with its goods lines and payment lines into a single object that
 * InfOutletsOrderInfoVOHelper serialises. The setters store the references they are given without
 * copying, and any of the three may be null, in which case the helper omits it on write.
 */
using System.Collections.Generic;

namespace com.vip.xstore.order.common.pojo.vo{
	public class InfOutletsOrderInfoVO {
		public InfOutletsOrderInfoVO() {
		}


		private InfOutletsOrdersVO infOutletsOrdersVO_;

		public InfOutletsOrdersVO GetInfOutletsOrdersVO() {
			return infOutletsOrdersVO_;
		}
		public void SetInfOutletsOrdersVO(InfOutletsOrdersVO value) {
			infOutletsOrdersVO_ = value;
		}
		private List<InfOutletsOrderGoodsVO> infOutletsOrderGoodsVOList_;

		public List<InfOutletsOrderGoodsVO> GetInfOutletsOrderGoodsVOList() {
			return infOutletsOrderGoodsVOList_;
		}
		public void SetInfOutletsOrderGoodsVOList(List<InfOutletsOrderGoodsVO> value) {
			infOutletsOrderGoodsVOList_ = value;
		}
		private List<InfOutletsOrderPayVO> infOutletsOrderPayVOList_;

		public List<InfOutletsOrderPayVO> GetInfOutletsOrderPayVOList() {
			return infOutletsOrderPayVOList_;
		}
		public void SetInfOutletsOrderPayVOList(List<InfOutletsOrderPayVO> value) {
			infOutletsOrderPayVOList_ = value;
		}
	}
}
