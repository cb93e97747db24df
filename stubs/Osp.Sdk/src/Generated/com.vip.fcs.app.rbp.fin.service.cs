// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.app.rbp.fin.service
{
    public class RbpFnSsSpecialItemRecordModel
    {
        private String seqNo_;
        public String GetSeqNo() { return seqNo_; }
        public void SetSeqNo(String value) { seqNo_ = value; }
        private String companyCode_;
        public String GetCompanyCode() { return companyCode_; }
        public void SetCompanyCode(String value) { companyCode_ = value; }
        private String glDate_;
        public String GetGlDate() { return glDate_; }
        public void SetGlDate(String value) { glDate_ = value; }
        private String orgSegCode_;
        public String GetOrgSegCode() { return orgSegCode_; }
        public void SetOrgSegCode(String value) { orgSegCode_ = value; }
        private long? orgId_;
        public long? GetOrgId() { return orgId_; }
        public void SetOrgId(long? value) { orgId_ = value; }
        private String itemCode_;
        public String GetItemCode() { return itemCode_; }
        public void SetItemCode(String value) { itemCode_ = value; }
        private String posOrderNo_;
        public String GetPosOrderNo() { return posOrderNo_; }
        public void SetPosOrderNo(String value) { posOrderNo_ = value; }
        private long? posOrderTime_;
        public long? GetPosOrderTime() { return posOrderTime_; }
        public void SetPosOrderTime(long? value) { posOrderTime_ = value; }
        private String counterpartyName_;
        public String GetCounterpartyName() { return counterpartyName_; }
        public void SetCounterpartyName(String value) { counterpartyName_ = value; }
        private String goodsDetail_;
        public String GetGoodsDetail() { return goodsDetail_; }
        public void SetGoodsDetail(String value) { goodsDetail_ = value; }
        private double? goodsQuantity_;
        public double? GetGoodsQuantity() { return goodsQuantity_; }
        public void SetGoodsQuantity(double? value) { goodsQuantity_ = value; }
        private double? amount_;
        public double? GetAmount() { return amount_; }
        public void SetAmount(double? value) { amount_ = value; }
        private String operatorName_;
        public String GetOperatorName() { return operatorName_; }
        public void SetOperatorName(String value) { operatorName_ = value; }
    }
}
