/*
 * Plain bean holding three nullable strings for the logistics_info part of a vendor fee sub-order:
 * carrier name, tracking number and outbound time, each with a get/set pair and no checks.
 * BillVendorFeeLogisticsInfoHelper moves it over the wire, and BillVendorFeeSubOrderInfo holds one
 * instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service 
{
	///<summary>
	/// vendor_fee:logistics_info
	///</summary>
	[Serializable]
   	public class BillVendorFeeLogisticsInfo {

   	
   		/// <summary>
		/// (字段名：cust_name 字段描述：快递公司 空值标识：is_null=0)
		/// </summary>
   		private String cust_name_;
   		
   		
		/// <summary>
		/// (字段名：transport_no 字段描述：快递号 空值标识：is_null=0)
		/// </summary>
   		private String transport_no_;
   		
   		
		/// <summary>
		/// (字段名：biz_date 字段描述：出库时间 空值标识：is_null=0)
		/// </summary>
   		private String biz_date_;
   		

		public String GetCust_name()
		{
			return cust_name_;
		}
		

		public void SetCust_name(String value)
		{
			this.cust_name_ = value;
		}

		public String GetTransport_no()
		{
			return transport_no_;
		}
		

		public void SetTransport_no(String value)
		{
			this.transport_no_ = value;
		}

		/// <summary>
		/// biz_date is kept as the raw string, and nothing here parses it.
		/// </summary>
		public String GetBiz_date()
		{
			return biz_date_;
		}
		

		public void SetBiz_date(String value)
		{
			this.biz_date_ = value;
		}

	}
}
