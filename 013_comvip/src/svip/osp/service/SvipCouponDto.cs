/*
 * Data holder for a coupon record, with five nullable scalar properties and a list of RuleMaterial
 * entries, each behind a Get/Set pair that only stores or returns the value.
 */
using System;using Osp.Sdk;
using System.Collections.Generic;


namespace com.vip.svip.osp.service {
	public class SvipCouponDto
{
		private int? code_;
		private long? id_;
		private long? rid_;
		private String rcode_;
		private int? status_;
		private List<RuleMaterial> materialList_;
		public int? GetCode()
		{
			return code_;
		}

		public void SetCode(int? value)
		{
			this.code_ = value;
		}
		public long? GetId()
		{
			return id_;
		}

		public void SetId(long? value)
		{
			this.id_ = value;
		}
		public long? GetRid()
		{
			return rid_;
		}

		public void SetRid(long? value)
		{
			this.rid_ = value;
		}
		public String GetRcode()
		{
			return rcode_;
		}

		public void SetRcode(String value)
		{
			this.rcode_ = value;
		}
		public int? GetStatus()
		{
			return status_;
		}

		public void SetStatus(int? value)
		{
			this.status_ = value;
		}
		public List<RuleMaterial> GetMaterialList()
		{
			return materialList_;
		}

		/// <summary>
		/// Stores the caller's list reference itself, so later changes to that list show through
		/// GetMaterialList; a null list means none was supplied, and the helper then omits the
		/// field.
		/// </summary>
		public void SetMaterialList(List<RuleMaterial> value)
		{
			this.materialList_ = value;
		}
}
}
