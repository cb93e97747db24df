/*
 * Holds one CouponRuleCoreModel as a request payload through a plain getter and setter, with no
 * checks.
 */
namespace com.vip.pms.data.service
{
		public class CouponRuleRequestModel
		{
				public CouponRuleCoreModel GetCouponRuleCoreModel()
				{
						return couponRuleCoreModel_;
				}

				public void SetCouponRuleCoreModel(CouponRuleCoreModel value)
				{
						this.couponRuleCoreModel_ = value;
				}


				private CouponRuleCoreModel couponRuleCoreModel_;

		}
}
