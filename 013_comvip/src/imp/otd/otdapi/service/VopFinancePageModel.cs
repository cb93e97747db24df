/*
 * Holds paging figures for a finance query as nullable 64-bit values. VopFinancePageModelHelper
 * reads them and requires all three to be set before it will write the object.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.imp.otd.otdapi.service
{
    public class VopFinancePageModel
    {
        /**
         * 当前页 
         */
        private long? pageIndex_;

        /**
         * 每页数量 
         */
        private long? pageSize_;

        /**
         * 总个数 
         */
        private long? totalCount_;

public long? GetPageIndex()
{
	return pageIndex_;
}
public void SetPageIndex(long? value)
{
	this.pageIndex_ = value;
}

public long? GetPageSize()
{
	return pageSize_;
}
public void SetPageSize(long? value)
{
	this.pageSize_ = value;
}

public long? GetTotalCount()
{
	return totalCount_;
}
public void SetTotalCount(long? value)
{
	this.totalCount_ = value;
}

    }
}
