using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Result of the free rights check. Write requires code, while msg may be null and is then left
/// out.
/// </summary>
public  class CheckFreeSvipRightsResult
{
    private int? code_;
    /**
	 * returns the value of the code
	*/
    public int? GetCode()
    {
        return this.code_;
    }

    /**
	 * Sets the value of the code
	*/
    public void SetCode(int? value)
    {
        this.code_ = value;
    }

    private string msg_;
    /**
	 * returns the value of the msg
	*/
    public string GetMsg()
    {
        return this.msg_;
    }

    /**
	 * Sets the value of the msg
	*/
    public void SetMsg(string value)
    {
        this.msg_ = value;
    }

}
}
