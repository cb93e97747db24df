using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Plain code and message result. Both fields are optional and are omitted on write when null.
/// </summary>
public  class ContractBaseResult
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
