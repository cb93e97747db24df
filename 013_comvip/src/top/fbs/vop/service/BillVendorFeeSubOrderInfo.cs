/*
 * Plain bean for one sub-order in a vendor fee bill. It holds the purchase order number, delivery
 * location and address, status, several times and the fee creation time, all as strings. It also
 * holds a list of BillVendorFeeItemDetail rows and one nested BillVendorFeeLogisticsInfo. Every
 * member is a bare get/set pair with no checks or defaults, so any field may be null until it is
 * set. BillVendorFeeSubOrderInfoHelper fills it field by field when reading and reads it back
 * through the getters when writing.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service 
{
	///<summary>
	/// vendor_fee:sub_order_info
	///</summary>
	[Serializable]
   	public class BillVendorFeeSubOrderInfo {

   	
   		/// <summary>
		/// (字段名：order_sn 字段描述：采购单号 空值标识：is_null=0)
		/// </summary>
   		private String order_sn_;
   		
   		
		/// <summary>
		/// (字段名：item_details 字段描述：货品明细 空值标识：is_null=0)
		/// </summary>
   		private List<BillVendorFeeItemDetail> item_details_;
   		
   		
		/// <summary>
		/// (字段名：delivery_warehouse 字段描述：发货仓库 空值标识：is_null=0)
		/// </summary>
   		private String delivery_warehouse_;
   		
   		
		/// <summary>
		/// (字段名：delivery_province 字段描述：发货省 空值标识：is_null=0)
		/// </summary>
   		private String delivery_province_;
   		
   		
		/// <summary>
		/// (字段名：delivery_city 字段描述：发货市 空值标识：is_null=0)
		/// </summary>
   		private String delivery_city_;
   		
   		
		/// <summary>
		/// (字段名：delivery_region 字段描述：发货区 空值标识：is_null=0)
		/// </summary>
   		private String delivery_region_;
   		
   		
		/// <summary>
		/// (字段名：user_address 字段描述：收货地址 空值标识：is_null=0)
		/// </summary>
   		private String user_address_;
   		
   		
		/// <summary>
		/// (字段名：order_status 字段描述：最新的订单状态 空值标识：is_null=0)
		/// </summary>
   		private String order_status_;
   		
   		
		/// <summary>
		/// (字段名：logistics_info 字段描述：快递信息 空值标识：is_null=0)
		/// </summary>
   		private BillVendorFeeLogisticsInfo logistics_info_;
   		
   		
		/// <summary>
		/// (字段名：order_date 字段描述：下单时间 空值标识：is_null=0)
		/// </summary>
   		private String order_date_;
   		
   		
		/// <summary>
		/// (字段名：pay_time 字段描述：付款时间 空值标识：is_null=0)
		/// </summary>
   		private String pay_time_;
   		
   		
		/// <summary>
		/// (字段名：delivery_time 字段描述：发货时间 空值标识：is_null=0)
		/// </summary>
   		private String delivery_time_;
   		
   		
		/// <summary>
		/// (字段名：cancel_time 字段描述：取消时间 空值标识：is_null=0)
		/// </summary>
   		private String cancel_time_;
   		
   		
		/// <summary>
		/// (字段名：fee_create_date 字段描述：费用生成时间 空值标识：is_null=0)
		/// </summary>
   		private String fee_create_date_;
   		

		public String GetOrder_sn()
		{
			return order_sn_;
		}
		

		public void SetOrder_sn(String value)
		{
			this.order_sn_ = value;
		}

		/// <summary>
		/// Returns the stored list itself, so changes made through it alter this object.
		/// </summary>
		public List<BillVendorFeeItemDetail> GetItem_details()
		{
			return item_details_;
		}
		

		/// <summary>
		/// Stores the given reference without copying it; a null list is allowed, and the helper
		/// then writes no item_details field.
		/// </summary>
		public void SetItem_details(List<BillVendorFeeItemDetail> value)
		{
			this.item_details_ = value;
		}

		/// <summary>
		/// The delivery fields and user_address are independent strings, and no field is derived
		/// from another.
		/// </summary>
		public String GetDelivery_warehouse()
		{
			return delivery_warehouse_;
		}
		

		public void SetDelivery_warehouse(String value)
		{
			this.delivery_warehouse_ = value;
		}

		public String GetDelivery_province()
		{
			return delivery_province_;
		}
		

		public void SetDelivery_province(String value)
		{
			this.delivery_province_ = value;
		}

		public String GetDelivery_city()
		{
			return delivery_city_;
		}
		

		public void SetDelivery_city(String value)
		{
			this.delivery_city_ = value;
		}

		public String GetDelivery_region()
		{
			return delivery_region_;
		}
		

		public void SetDelivery_region(String value)
		{
			this.delivery_region_ = value;
		}

		public String GetUser_address()
		{
			return user_address_;
		}
		

		public void SetUser_address(String value)
		{
			this.user_address_ = value;
		}

		/// <summary>
		/// order_status is free text here; the class defines no set of allowed values.
		/// </summary>
		public String GetOrder_status()
		{
			return order_status_;
		}
		

		public void SetOrder_status(String value)
		{
			this.order_status_ = value;
		}

		/// <summary>
		/// The nested object is shared by reference, as with item_details.
		/// </summary>
		public BillVendorFeeLogisticsInfo GetLogistics_info()
		{
			return logistics_info_;
		}
		

		/// <summary>
		/// Null here means the helper writes no logistics_info field.
		/// </summary>
		public void SetLogistics_info(BillVendorFeeLogisticsInfo value)
		{
			this.logistics_info_ = value;
		}

		/// <summary>
		/// The times in this class are strings, and nothing here parses or compares them.
		/// </summary>
		public String GetOrder_date()
		{
			return order_date_;
		}
		

		public void SetOrder_date(String value)
		{
			this.order_date_ = value;
		}

		public String GetPay_time()
		{
			return pay_time_;
		}
		

		public void SetPay_time(String value)
		{
			this.pay_time_ = value;
		}

		public String GetDelivery_time()
		{
			return delivery_time_;
		}
		

		public void SetDelivery_time(String value)
		{
			this.delivery_time_ = value;
		}

		public String GetCancel_time()
		{
			return cancel_time_;
		}
		

		public void SetCancel_time(String value)
		{
			this.cancel_time_ = value;
		}

		public String GetFee_create_date()
		{
			return fee_create_date_;
		}
		

		public void SetFee_create_date(String value)
		{
			this.fee_create_date_ = value;
		}

	}
}
