/*
 * Pairs a list of settle-mode records with a response status. The setters store the given
 * references without copying, so the bean and the caller share the same list instance.
 */
using System.Collections.Generic;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSettleModeIntRespModel
	{
		private List<RbpBaseSettleModeIntModel> settleModeList_;
		private RbpRespStatusModel respStatus_;

		public List<RbpBaseSettleModeIntModel> GetSettleModeList()
		{
			return this.settleModeList_;
		}

		public void SetSettleModeList(List<RbpBaseSettleModeIntModel> value)
		{
			this.settleModeList_ = value;
		}

		public RbpRespStatusModel GetRespStatus()
		{
			return this.respStatus_;
		}

		public void SetRespStatus(RbpRespStatusModel value)
		{
			this.respStatus_ = value;
		}

	}
}
