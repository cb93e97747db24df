/*
 * Plain bean of nine coupon-distribution request parameters: batch_id, timestamp and count as
 * int?, the rest as strings. Every property starts null. DidiDistributeCouponRequestHelper treats
 * batch_id, timestamp and count as mandatory when writing.
 */
namespace com.vip.osp.act.ug.service {
	public class DidiDistributeCouponRequest {

		/// <summary>
		/// Nullable so an unset value can be told apart from zero; the helper's Write throws when
		/// this is null.
		/// </summary>
		private int? batch_id_;
		private string app_key_;
		/// <summary>
		/// Held as a 32-bit int? like the other numeric fields; Write rejects it when null.
		/// </summary>
		private int? timestamp_;
		private string sign_;
		private string phone_;
		/// <summary>
		/// Also required by Write, though Read accepts a stream without it and leaves it null.
		/// </summary>
		private int? count_;
		private string source_;
		private string request_id_;
		private string code_;		
		public int? GetBatch_id()
		{
  			return this.batch_id_;
		}

		public void SetBatch_id(int? value)
		{
  			this.batch_id_ = value;

		}
		public string GetApp_key()
		{
  			return this.app_key_;
		}

		public void SetApp_key(string value)
		{
  			this.app_key_ = value;

		}
		public int? GetTimestamp()
		{
  			return this.timestamp_;
		}

		public void SetTimestamp(int? value)
		{
  			this.timestamp_ = value;

		}
		public string GetSign()
		{
  			return this.sign_;
		}

		public void SetSign(string value)
		{
  			this.sign_ = value;

		}
		public string GetPhone()
		{
  			return this.phone_;
		}

		public void SetPhone(string value)
		{
  			this.phone_ = value;

		}
		public int? GetCount()
		{
  			return this.count_;
		}

		public void SetCount(int? value)
		{
  			this.count_ = value;

		}
		public string GetSource()
		{
  			return this.source_;
		}

		public void SetSource(string value)
		{
  			this.source_ = value;

		}
		public string GetRequest_id()
		{
  			return this.request_id_;
		}

		public void SetRequest_id(string value)
		{
  			this.request_id_ = value;

		}
		public string GetCode()
		{
  			return this.code_;
		}

		public void SetCode(string value)
		{
  			this.code_ = value;

		}

	}
}
