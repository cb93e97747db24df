/*
 * Plain data holder for one binding record with thirteen nullable properties, each reached through
 * a Get/Set pair that only stores or returns the value. Null means the value was not supplied.
 * SvipBindInfoV2Helper refuses to write the record unless type, days, third_acct_type and status
 * are all set, and it converts bind_time and valid_time to 64-bit integers through TimeUtil.
 */
using System;using Osp.Sdk;


namespace com.vip.svip.osp.service {
	public class SvipBindInfoV2
{
		private int? type_;
		private String account_;
		private String nick_name_;
		private String figure_url_;
		private DateTime? bind_time_;
		private int? days_;
		private int? third_acct_type_;
		private int? status_;
		private DateTime? valid_time_;
		private String remark_;
		private String ip_;
		private String mid_;
		private String cid_;
		/// <summary>
		/// Because it takes no parameters, this hides object.GetType(): on a SvipBindInfoV2-typed
		/// reference it returns the stored int?, while a call through an object reference still
		/// returns the runtime System.Type.
		/// </summary>
		public int? GetType()
		{
			return type_;
		}

		public void SetType(int? value)
		{
			this.type_ = value;
		}
		public String GetAccount()
		{
			return account_;
		}

		public void SetAccount(String value)
		{
			this.account_ = value;
		}
		public String GetNick_name()
		{
			return nick_name_;
		}

		public void SetNick_name(String value)
		{
			this.nick_name_ = value;
		}
		public String GetFigure_url()
		{
			return figure_url_;
		}

		public void SetFigure_url(String value)
		{
			this.figure_url_ = value;
		}
		public DateTime? GetBind_time()
		{
			return bind_time_;
		}

		public void SetBind_time(DateTime? value)
		{
			this.bind_time_ = value;
		}
		public int? GetDays()
		{
			return days_;
		}

		public void SetDays(int? value)
		{
			this.days_ = value;
		}
		public int? GetThird_acct_type()
		{
			return third_acct_type_;
		}

		public void SetThird_acct_type(int? value)
		{
			this.third_acct_type_ = value;
		}
		public int? GetStatus()
		{
			return status_;
		}

		public void SetStatus(int? value)
		{
			this.status_ = value;
		}
		public DateTime? GetValid_time()
		{
			return valid_time_;
		}

		public void SetValid_time(DateTime? value)
		{
			this.valid_time_ = value;
		}
		public String GetRemark()
		{
			return remark_;
		}

		public void SetRemark(String value)
		{
			this.remark_ = value;
		}
		public String GetIp()
		{
			return ip_;
		}

		public void SetIp(String value)
		{
			this.ip_ = value;
		}
		public String GetMid()
		{
			return mid_;
		}

		public void SetMid(String value)
		{
			this.mid_ = value;
		}
		public String GetCid()
		{
			return cid_;
		}

		public void SetCid(String value)
		{
			this.cid_ = value;
		}
}
}
