/*
 * Holds one package's data as plain get and set pairs with no checks or conversion. The box number
 * and oqc date are nullable, so an unset value stays distinct from zero.
 */
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using System;
using System.Collections.Generic;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
	public class Package
	{
		private Nullable<int> box_no_;
		private Nullable<Int64> oqc_date_;
		private String transport_no_;
		private String package_no_;
		/// <summary>
		/// SetDetails stores the caller's list reference and GetDetails returns that same list, so
		/// changes made through either are shared; it is null until set.
		/// </summary>
		private List<PackageDetail> details_;
		/// <summary>
		/// Weight is kept as a string, so no numeric parsing or unit check happens here.
		/// </summary>
		private String weight_;
		private String carrier_code_;
		public Nullable<int> GetBox_no()
		{
			return box_no_;
		}

		public void SetBox_no(Nullable<int> value)
		{
			this.box_no_=value;
		}
		public Nullable<Int64> GetOqc_date()
		{
			return oqc_date_;
		}

		public void SetOqc_date(Nullable<Int64> value)
		{
			this.oqc_date_=value;
		}
		public String GetTransport_no()
		{
			return transport_no_;
		}

		public void SetTransport_no(String value)
		{
			this.transport_no_=value;
		}
		public String GetPackage_no()
		{
			return package_no_;
		}

		public void SetPackage_no(String value)
		{
			this.package_no_=value;
		}
		public List<PackageDetail> GetDetails()
		{
			return details_;
		}

		public void SetDetails(List<PackageDetail> value)
		{
			this.details_=value;
		}
		public String GetWeight()
		{
			return weight_;
		}

		public void SetWeight(String value)
		{
			this.weight_=value;
		}
		public String GetCarrier_code()
		{
			return carrier_code_;
		}

		public void SetCarrier_code(String value)
		{
			this.carrier_code_=value;
		}
	}
}
