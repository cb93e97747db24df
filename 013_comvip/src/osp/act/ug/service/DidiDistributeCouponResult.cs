/*
 * Holds the integer error code and error message returned for a coupon distribution; both start
 * null and are written only when set.
 */
namespace com.vip.osp.act.ug.service {
	public class DidiDistributeCouponResult {

		private int? err_code_;
		private string err_msg_;		
		public int? GetErr_code()
		{
  			return this.err_code_;
		}

		public void SetErr_code(int? value)
		{
  			this.err_code_ = value;

		}
		public string GetErr_msg()
		{
  			return this.err_msg_;
		}

		public void SetErr_msg(string value)
		{
  			this.err_msg_ = value;

		}

	}
}
