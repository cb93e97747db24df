/*
 * Mutable bean with a nullable 64-bit id and two strings. Setters store values as given and
 * getters return them, with null meaning unset, so the helper omits that field.
 */
using System;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseStandardIntModel
	{
		private long? id_;
		private String standardCode_;
		private String standardName_;

		public long? GetId()
		{
			return this.id_;
		}

		public void SetId(long? value)
		{
			this.id_ = value;
		}

		public String GetStandardCode()
		{
			return this.standardCode_;
		}

		public void SetStandardCode(String value)
		{
			this.standardCode_ = value;
		}

		public String GetStandardName()
		{
			return this.standardName_;
		}

		public void SetStandardName(String value)
		{
			this.standardName_ = value;
		}

	}
}
