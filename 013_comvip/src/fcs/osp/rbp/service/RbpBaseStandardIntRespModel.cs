/*
 * Holds a list of standard records and a response status. The setter keeps the caller's list
 * reference rather than a copy, so both sides see the same list.
 */
using System.Collections.Generic;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseStandardIntRespModel
	{
		private List<RbpBaseStandardIntModel> standardList_;
		private RbpRespStatusModel respStatus_;

		public List<RbpBaseStandardIntModel> GetStandardList()
		{
			return this.standardList_;
		}

		public void SetStandardList(List<RbpBaseStandardIntModel> value)
		{
			this.standardList_ = value;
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
