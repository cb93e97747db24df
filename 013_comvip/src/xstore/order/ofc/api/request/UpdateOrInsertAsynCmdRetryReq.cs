/*
 * A request holding one AsynCmdVO, serialized by UpdateOrInsertAsynCmdRetryReqHelper; the command
 * stays null until SetAsynCmdVO is called.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.xstore.order.common.pojo.vo;

namespace com.vip.xstore.order.ofc.api.request
{
    public  class UpdateOrInsertAsynCmdRetryReq {
        private AsynCmdVO asynCmdVO_;

        public AsynCmdVO GetAsynCmdVO() {
            return asynCmdVO_;
        }

        public void SetAsynCmdVO(AsynCmdVO value) {
            asynCmdVO_ = value;
        }
    }
}
