/*
 * Plain mutable bean with a nullable 64-bit id and two strings. Each getter returns exactly what
 * its setter stored, and null means the field was never set or read.
 */
using System;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSimpleUomIntModel
	{
		private long? id_;
		private String uomName_;
		private String uomType_;

		public long? GetId()
		{
			return this.id_;
		}

		public void SetId(long? value)
		{
			this.id_ = value;
		}

		public String GetUomName()
		{
			return this.uomName_;
		}

		public void SetUomName(String value)
		{
			this.uomName_ = value;
		}

		public String GetUomType()
		{
			return this.uomType_;
		}

		public void SetUomType(String value)
		{
			this.uomType_ = value;
		}

	}
}
