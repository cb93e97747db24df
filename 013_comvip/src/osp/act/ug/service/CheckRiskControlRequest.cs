/*
 * Holds the two string inputs of a risk-control check, each null until set;
 * CheckRiskControlRequestHelper reads and writes it by field name.
 */
namespace com.vip.osp.act.ug.service {
	public class CheckRiskControlRequest {

		private string act_id_;
		private string mobile_;		
		public string GetAct_id()
		{
  			return this.act_id_;
		}

		public void SetAct_id(string value)
		{
  			this.act_id_ = value;

		}
		public string GetMobile()
		{
  			return this.mobile_;
		}

		public void SetMobile(string value)
		{
  			this.mobile_ = value;

		}

	}
}
