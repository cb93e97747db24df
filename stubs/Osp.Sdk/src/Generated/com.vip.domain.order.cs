// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.domain.order
{
    public class CancelOrderResult
    {
        private String transaction_id_;
        public String GetTransaction_id() { return transaction_id_; }
        public void SetTransaction_id(String value) { transaction_id_ = value; }
        private String erp_order_sn_;
        public String GetErp_order_sn() { return erp_order_sn_; }
        public void SetErp_order_sn(String value) { erp_order_sn_ = value; }
        private String status_;
        public String GetStatus() { return status_; }
        public void SetStatus(String value) { status_ = value; }
        private String remark_;
        public String GetRemark() { return remark_; }
        public void SetRemark(String value) { remark_ = value; }
        private long? max_id_;
        public long? GetMax_id() { return max_id_; }
        public void SetMax_id(long? value) { max_id_ = value; }
    }
}
