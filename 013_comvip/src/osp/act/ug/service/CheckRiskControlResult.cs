/*
 * Carries a nullable integer code and a message string; CheckRiskControlResultHelper leaves out
 * either one when it is null.
 */
namespace com.vip.osp.act.ug.service {
	public class CheckRiskControlResult {

		private int? code_;
		private string msg_;		
		public int? GetCode()
		{
  			return this.code_;
		}

		public void SetCode(int? value)
		{
  			this.code_ = value;

		}
		public string GetMsg()
		{
  			return this.msg_;
		}

		public void SetMsg(string value)
		{
  			this.msg_ = value;

		}

	}
}
