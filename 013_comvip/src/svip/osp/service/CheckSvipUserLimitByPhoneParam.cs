using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Parameters for the per-phone limit check. phone, userIp and operator are optional on the wire. A
/// null one is not written and stays null after Read.
/// </summary>
public  class CheckSvipUserLimitByPhoneParam
{
    private string phone_;
    /**
	 * returns the value of the phone
	*/
    public string GetPhone()
    {
        return this.phone_;
    }

    /**
	 * Sets the value of the phone
	*/
    public void SetPhone(string value)
    {
        this.phone_ = value;
    }

    private string userIp_;
    /**
	 * returns the value of the userIp
	*/
    public string GetUserIp()
    {
        return this.userIp_;
    }

    /**
	 * Sets the value of the userIp
	*/
    public void SetUserIp(string value)
    {
        this.userIp_ = value;
    }

    private string operator_;
    /**
	 * returns the value of the operator
	*/
    public string GetOperator()
    {
        return this.operator_;
    }

    /**
	 * Sets the value of the operator
	*/
    public void SetOperator(string value)
    {
        this.operator_ = value;
    }

}
}
