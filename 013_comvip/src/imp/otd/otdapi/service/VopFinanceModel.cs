/*
 * Holds one finance transaction record that VopFinanceModelHelper fills from a protocol stream and
 * writes back out. Every field can be null, and null means the field was absent: Read leaves it
 * unset and Write omits it.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.imp.otd.otdapi.service
{
    public class VopFinanceModel
    {
        /**
         * 广告主ID 
         */
        private string advertiserId_;

        /**
         * 账户类型 
         */
        private VopAccountType? accountType_;

        /**
         * 资金类型 
         */
        private VopFundType? fundType_;

        /**
         * 交易类型 
         */
        private VopTradeType? tradeType_;

        /**
         * 交易金额 
         */
        private long? amount_;

        /**
         * 交易日期 
         */
        private string date_;

        /**
         * 交易描述 
         */
        private string description_;

public string GetAdvertiserId()
{
	return advertiserId_;
}
public void SetAdvertiserId(string value)
{
	this.advertiserId_ = value;
}

public VopAccountType? GetAccountType()
{
	return accountType_;
}
public void SetAccountType(VopAccountType? value)
{
	this.accountType_ = value;
}

public VopFundType? GetFundType()
{
	return fundType_;
}
public void SetFundType(VopFundType? value)
{
	this.fundType_ = value;
}

public VopTradeType? GetTradeType()
{
	return tradeType_;
}
public void SetTradeType(VopTradeType? value)
{
	this.tradeType_ = value;
}

public long? GetAmount()
{
	return amount_;
}
/// <summary>
/// The amount is kept as a raw 64-bit integer. No range or sign check is made here or in the
/// helper.
/// </summary>
public void SetAmount(long? value)
{
	this.amount_ = value;
}

public string GetDate()
{
	return date_;
}
/// <summary>
/// The date stays a string and is never parsed, so any text passes through Read and Write
/// unchanged.
/// </summary>
public void SetDate(string value)
{
	this.date_ = value;
}

public string GetDescription()
{
	return description_;
}
public void SetDescription(string value)
{
	this.description_ = value;
}

    }
}
