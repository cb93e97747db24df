using System.Collections.Generic;
using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Coupon bundle spread over cycles. Every field is optional: null lists and a null cycles are left
/// out on write. An empty list is still written, as a list with no items.
/// </summary>
public  class ContinuousCouponModel
{
    private List<string> couponSnList_;
    /**
	 * returns the value of the couponSnList
	*/
    public List<string> GetCouponSnList()
    {
        return this.couponSnList_;
    }

    /**
	 * Sets the value of the couponSnList
	*/
    public void SetCouponSnList(List<string> value)
    {
        this.couponSnList_ = value;
    }

    private List<MonthCardCusCouponModel> unBindCouponList_;
    /**
	 * returns the value of the unBindCouponList
	*/
    public List<MonthCardCusCouponModel> GetUnBindCouponList()
    {
        return this.unBindCouponList_;
    }

    /**
	 * Sets the value of the unBindCouponList
	*/
    public void SetUnBindCouponList(List<MonthCardCusCouponModel> value)
    {
        this.unBindCouponList_ = value;
    }

    private int? cycles_;
    /**
	 * returns the value of the cycles
	*/
    public int? GetCycles()
    {
        return this.cycles_;
    }

    /**
	 * Sets the value of the cycles
	*/
    public void SetCycles(int? value)
    {
        this.cycles_ = value;
    }

}
}
