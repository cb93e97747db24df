/*
 * Holds one asynchronous command record as plain nullable fields with get/set pairs, which
 * AsynCmdVOHelper reads into and writes from over the Osp protocol. Every value-type field is
 * nullable, so null can mean the field was absent on the wire. The helper writes only non-null
 * fields and leaves fields it did not read untouched.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.common.pojo.vo
{
    /// <summary>
    /// There is no constructor and there are no checks, so a new instance has every field null. The
    /// setters accept any value, including null, and store it unchanged.
    /// </summary>
    public  class AsynCmdVO {
        /// <summary>
        /// id_ and userId_ are 64-bit and travel over the wire as I64. Every other numeric field is
        /// int? and travels as I32.
        /// </summary>
        private long? id_;
        private long? userId_;
        private string orderSn_;
        private string sourceTransId_;
        /// <summary>
        /// Times are stored as int?, not DateTime. The class applies no unit or range rule to them,
        /// so whatever integer the sender wrote is kept as is.
        /// </summary>
        private int? sourceTransTime_;
        private string sourceFunc_;
        private int? msgCategory_;
        private int? msgType_;
        private string msgContent_;
        private int? procIndex_;
        private int? isProc_;
        private int? procTime_;
        private int? procTimes_;
        /// <summary>
        /// errCode_ and errMessage_ are independent strings; nothing here ties one to the other, so
        /// either may be set alone.
        /// </summary>
        private string errCode_;
        private string errMessage_;
        /// <summary>
        /// isDeleted_ and isProc_ are int flags, not bool, so any integer round-trips unchanged
        /// through the helper.
        /// </summary>
        private int? isDeleted_;
        private int? createTime_;
        private int? updateTime_;

        public long? GetId() {
            return id_;
        }

        public void SetId(long? value) {
            id_ = value;
        }

        public long? GetUserId() {
            return userId_;
        }

        public void SetUserId(long? value) {
            userId_ = value;
        }

        public string GetOrderSn() {
            return orderSn_;
        }

        public void SetOrderSn(string value) {
            orderSn_ = value;
        }

        public string GetSourceTransId() {
            return sourceTransId_;
        }

        public void SetSourceTransId(string value) {
            sourceTransId_ = value;
        }

        public int? GetSourceTransTime() {
            return sourceTransTime_;
        }

        public void SetSourceTransTime(int? value) {
            sourceTransTime_ = value;
        }

        public string GetSourceFunc() {
            return sourceFunc_;
        }

        public void SetSourceFunc(string value) {
            sourceFunc_ = value;
        }

        public int? GetMsgCategory() {
            return msgCategory_;
        }

        public void SetMsgCategory(int? value) {
            msgCategory_ = value;
        }

        public int? GetMsgType() {
            return msgType_;
        }

        public void SetMsgType(int? value) {
            msgType_ = value;
        }

        public string GetMsgContent() {
            return msgContent_;
        }

        public void SetMsgContent(string value) {
            msgContent_ = value;
        }

        public int? GetProcIndex() {
            return procIndex_;
        }

        public void SetProcIndex(int? value) {
            procIndex_ = value;
        }

        public int? GetIsProc() {
            return isProc_;
        }

        public void SetIsProc(int? value) {
            isProc_ = value;
        }

        public int? GetProcTime() {
            return procTime_;
        }

        public void SetProcTime(int? value) {
            procTime_ = value;
        }

        public int? GetProcTimes() {
            return procTimes_;
        }

        public void SetProcTimes(int? value) {
            procTimes_ = value;
        }

        public string GetErrCode() {
            return errCode_;
        }

        public void SetErrCode(string value) {
            errCode_ = value;
        }

        public string GetErrMessage() {
            return errMessage_;
        }

        public void SetErrMessage(string value) {
            errMessage_ = value;
        }

        public int? GetIsDeleted() {
            return isDeleted_;
        }

        public void SetIsDeleted(int? value) {
            isDeleted_ = value;
        }

        public int? GetCreateTime() {
            return createTime_;
        }

        public void SetCreateTime(int? value) {
            createTime_ = value;
        }

        public int? GetUpdateTime() {
            return updateTime_;
        }

        public void SetUpdateTime(int? value) {
            updateTime_ = value;
        }
    }
}
