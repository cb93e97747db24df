/*
 * Holds five values (group code, purchase number, creation time, approval status and its
 * description) behind plain get/set pairs with no checks. CcPoBasicHelper fills them when reading
 * and writes out each one that is not null.
 */
namespace com.vip.xstore.cc.bulkbuying
{
    using System;
    using Osp.Sdk.Protocol;
    using Osp.Sdk.Util;
    using Osp.Sdk.Base;
    using Osp.Sdk.Exception;

    public class CcPoBasic
    {
        private String groupCode_;
        private String purchaseNo_;
        /// <summary>
        /// Nullable so that null can mean "not set". The helper leaves a null field out of its
        /// output rather than writing a default.
        /// </summary>
        private DateTime? createTime_;
        private String approvalStatusDesc_;
        /// <summary>
        /// A nullable byte: null means unset. Otherwise the setter stores any value from 0 to 255
        /// as given.
        /// </summary>
        private byte? approvalStatus_;

        public String GetGroupCode()
        {
            return this.groupCode_;
        }

        public void SetGroupCode(String value)
        {
            this.groupCode_ = value;
        }

        public String GetPurchaseNo()
        {
            return this.purchaseNo_;
        }

        public void SetPurchaseNo(String value)
        {
            this.purchaseNo_ = value;
        }

        public DateTime? GetCreateTime()
        {
            return this.createTime_;
        }

        public void SetCreateTime(DateTime? value)
        {
            this.createTime_ = value;
        }

        public String GetApprovalStatusDesc()
        {
            return this.approvalStatusDesc_;
        }

        public void SetApprovalStatusDesc(String value)
        {
            this.approvalStatusDesc_ = value;
        }

        public byte? GetApprovalStatus()
        {
            return this.approvalStatus_;
        }

        public void SetApprovalStatus(byte? value)
        {
            this.approvalStatus_ = value;
        }

    }
}
