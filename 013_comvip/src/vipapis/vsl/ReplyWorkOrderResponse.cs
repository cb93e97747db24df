/*
 * Plain data holder for the answer to a work-order reply: a result code, a message and an overtime
 * flag, each kept by a Get/Set pair with no checks. The numeric members are nullable, so null
 * means the value was not set or not received, distinct from 0.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace vipapis.vsl{
    /// <summary>
    /// 回复返回
    /// </summary>
    public class ReplyWorkOrderResponse
    {

        /// <summary>
        /// 回复结果 0:成功, 1:失败
        /// </summary>
        private int? result_;

        /// <summary>
        /// 回复内容 
        /// </summary>
        private string msg_;

        /// <summary>
        /// 0:正常回复，1:超时回复
        /// </summary>
        private int? is_overtime_;

        public int? GetResult()
        {
            return this.result_;
             
        }

        public void SetResult(int? value)
        {
            this.result_ = value;
        }

        public string GetMsg()
        {
            return this.msg_;
             
        }

        public void SetMsg(string value)
        {
            this.msg_ = value;
        }

        public int? GetIs_overtime()
        {
            return this.is_overtime_;
             
        }

        public void SetIs_overtime(int? value)
        {
            this.is_overtime_ = value;
        }

    }

}
