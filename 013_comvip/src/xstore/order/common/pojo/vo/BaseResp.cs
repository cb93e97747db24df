/*
 * A response wrapper holding a single Result, read and written through BaseRespHelper; the field
 * stays null until it is set.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.common.pojo.vo
{
    public  class BaseResp {
        private Result result_;

        public Result GetResult() {
            return result_;
        }

        public void SetResult(Result value) {
            result_ = value;
        }
    }
}
