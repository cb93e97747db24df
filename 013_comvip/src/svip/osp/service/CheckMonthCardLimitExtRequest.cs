using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Request for the month card limit check. All three fields are optional: Write omits any that are
/// null, and Read leaves missing ones null.
/// </summary>
public  class CheckMonthCardLimitExtRequest
{
    private string mid_;
    /**
	 * returns the value of the mid
	*/
    public string GetMid()
    {
        return this.mid_;
    }

    /**
	 * Sets the value of the mid
	*/
    public void SetMid(string value)
    {
        this.mid_ = value;
    }

    private string openId_;
    /**
	 * returns the value of the openId
	*/
    public string GetOpenId()
    {
        return this.openId_;
    }

    /**
	 * Sets the value of the openId
	*/
    public void SetOpenId(string value)
    {
        this.openId_ = value;
    }

    private string ip_;
    /**
	 * returns the value of the ip
	*/
    public string GetIp()
    {
        return this.ip_;
    }

    /**
	 * Sets the value of the ip
	*/
    public void SetIp(string value)
    {
        this.ip_ = value;
    }

}
}
