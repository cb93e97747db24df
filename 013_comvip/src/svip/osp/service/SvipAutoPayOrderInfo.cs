/*
 * Holds one auto-pay order record as four nullable properties where null means not supplied;
 * SvipAutoPayOrderInfoHelper reads and writes it and, when writing, insists only that status is
 * set.
 */
using System;using Osp.Sdk;


namespace com.vip.svip.osp.service {
	public class SvipAutoPayOrderInfo
{
		private String orderSn_;
		private DateTime? createTime_;
		private int? status_;
		private String money_;
		public String GetOrderSn()
		{
			return orderSn_;
		}

		public void SetOrderSn(String value)
		{
			this.orderSn_ = value;
		}
		public DateTime? GetCreateTime()
		{
			return createTime_;
		}

		public void SetCreateTime(DateTime? value)
		{
			this.createTime_ = value;
		}
		public int? GetStatus()
		{
			return status_;
		}

		public void SetStatus(int? value)
		{
			this.status_ = value;
		}
		public String GetMoney()
		{
			return money_;
		}

		public void SetMoney(String value)
		{
			this.money_ = value;
		}
}
}
