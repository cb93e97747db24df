using System.Collections.Generic;
using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Contract query result: code, msg and a list of SvipStartBeforePayModel. All are optional. Read
/// leaves absent ones null, and a list present on the wire is never null after Read.
/// </summary>
public  class ContractQueryResult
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

    private List<SvipStartBeforePayModel> svipStartBeforePayModelList_;
    /**
	 * returns the value of the svipStartBeforePayModelList
	*/
    public List<SvipStartBeforePayModel> GetSvipStartBeforePayModelList()
    {
        return this.svipStartBeforePayModelList_;
    }

    /**
	 * Sets the value of the svipStartBeforePayModelList
	*/
    public void SetSvipStartBeforePayModelList(List<SvipStartBeforePayModel> value)
    {
        this.svipStartBeforePayModelList_ = value;
    }

}
}
