/*
 * Carries a prepayMainNos string list and a nullable integer type. The setters store the given
 * list reference and value without copying or checks.
 */
using System.Collections.Generic;

namespace com.vip.pms.data.service
{
		public class DeletePrepayInfoModel
		{
				public List<string> GetPrepayMainNos()
				{
						return prepayMainNos_;
				}

				public void SetPrepayMainNos(List<string> value)
				{
						this.prepayMainNos_ = value;
				}

				public int? GetType()
				{
						return type_;
				}

				public void SetType(int? value)
				{
						this.type_ = value;
				}

				private List<string> prepayMainNos_;

				private int? type_;

		}
}
