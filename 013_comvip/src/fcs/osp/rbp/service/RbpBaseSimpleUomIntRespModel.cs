/*
 * Holds a list of unit records and a response status. The setter keeps the caller's list
 * reference, so later changes to that list show through the getter.
 */
using System.Collections.Generic;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSimpleUomIntRespModel
	{
		private List<RbpBaseSimpleUomIntModel> simpleUomList_;
		private RbpRespStatusModel respStatus_;

		public List<RbpBaseSimpleUomIntModel> GetSimpleUomList()
		{
			return this.simpleUomList_;
		}

		public void SetSimpleUomList(List<RbpBaseSimpleUomIntModel> value)
		{
			this.simpleUomList_ = value;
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
