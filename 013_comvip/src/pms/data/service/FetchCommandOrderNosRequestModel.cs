/*
 * Request model holding an orderSn string and a nullable 64-bit userId, stored and returned as
 * given with no checks.
 */
namespace com.vip.pms.data.service
{
		public class FetchCommandOrderNosRequestModel
		{
				public string GetOrderSn()
				{
						return orderSn_;
				}

				public void SetOrderSn(string value)
				{
						this.orderSn_ = value;
				}

				public long? GetUserId()
				{
						return userId_;
				}

				public void SetUserId(long? value)
				{
						this.userId_ = value;
				}

				private string orderSn_;

				private long? userId_;

		}
}
