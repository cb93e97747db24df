using Osp.Sdk.Utils;

namespace com.vip.svip.osp.service{ 
/// <summary>
/// Request to compensate a video membership. On write, txMemberType and txAccountType are required
/// and throw ArgumentException when null. userId, txAccount and operator are optional and omitted
/// when null. Read enforces none of these.
/// </summary>
public  class CompensateTxVideoRequest
{
    private long? userId_;
    /**
	 * returns the value of the userId
	*/
    public long? GetUserId()
    {
        return this.userId_;
    }

    /**
	 * Sets the value of the userId
	*/
    public void SetUserId(long? value)
    {
        this.userId_ = value;
    }

    private int? txMemberType_;
    /**
	 * returns the value of the txMemberType
	*/
    public int? GetTxMemberType()
    {
        return this.txMemberType_;
    }

    /**
	 * Sets the value of the txMemberType
	*/
    public void SetTxMemberType(int? value)
    {
        this.txMemberType_ = value;
    }

    private int? txAccountType_;
    /**
	 * returns the value of the txAccountType
	*/
    public int? GetTxAccountType()
    {
        return this.txAccountType_;
    }

    /**
	 * Sets the value of the txAccountType
	*/
    public void SetTxAccountType(int? value)
    {
        this.txAccountType_ = value;
    }

    private string txAccount_;
    /**
	 * returns the value of the txAccount
	*/
    public string GetTxAccount()
    {
        return this.txAccount_;
    }

    /**
	 * Sets the value of the txAccount
	*/
    public void SetTxAccount(string value)
    {
        this.txAccount_ = value;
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
