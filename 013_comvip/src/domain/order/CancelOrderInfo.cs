/*
 * Holds the three string values of an order cancellation; CancelOrderInfoHelper fills them when
 * reading and requires transaction_id and erp_order_sn to be non-null when writing.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Container;



namespace com.vip.domain.order{
	public class CancelOrderInfo 
	{
		private String transaction_id_;
		public String GetTransaction_id() 
		{
			return transaction_id_;
		}
		public void SetTransaction_id(String value) 
		{
			transaction_id_ = value;
		}
		private String erp_order_sn_;
		public String GetErp_order_sn() 
		{
			return erp_order_sn_;
		}
		public void SetErp_order_sn(String value) 
		{
			erp_order_sn_ = value;
		}
		private String remark_;
		public String GetRemark() 
		{
			return remark_;
		}
		public void SetRemark(String value) 
		{
			remark_ = value;
		}

	}
}
