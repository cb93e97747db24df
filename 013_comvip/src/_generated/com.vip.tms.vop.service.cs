// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.vop.service
{
    public class StoreSendInfoQueryResponse
    {
        private TmsResponseHeader tms_response_header_;
        public TmsResponseHeader GetTms_response_header() { return tms_response_header_; }
        public void SetTms_response_header(TmsResponseHeader value) { tms_response_header_ = value; }
        private List<StoreSendInfo> store_send_info_list_;
        public List<StoreSendInfo> GetStore_send_info_list() { return store_send_info_list_; }
        public void SetStore_send_info_list(List<StoreSendInfo> value) { store_send_info_list_ = value; }
    }

    public interface TmsWaybillContractVopService
    {
        com.vip.tms.vop.service.TmsResponseHeader apply_waybill_contract(com.vip.tms.vop.service.WaybillContractApplyRequest waybill_contract_apply_request_);
        com.vip.tms.vop.service.TmsResponseHeader cancel_waybill_contract(com.vip.tms.vop.service.WaybillContractCancelRequest waybill_contract_cancel_request_);
        com.vip.tms.vop.service.TmsResponseHeader complete_waybill_contract(com.vip.tms.vop.service.WaybillContractCompleteRequest waybill_contract_complete_request_);
        com.vip.tms.vop.service.TmsResponseHeader feedback_waybill_contract(com.vip.tms.vop.service.WaybillContractFeedbackRequest waybill_contract_feedback_request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        com.vip.tms.vop.service.WaybillBalanceQueryResponse query_waybill_balance(com.vip.tms.vop.service.WaybillBalanceQueryRequest waybill_balance_query_request_);
        com.vip.tms.vop.service.WaybillContractQueryResponse query_waybill_contract_list(com.vip.tms.vop.service.WaybillContractQueryRequest waybill_contract_query_request_);
    }

    public class WaybillProductInfoQueryResponse
    {
        private TmsResponseHeader tms_response_header_;
        public TmsResponseHeader GetTms_response_header() { return tms_response_header_; }
        public void SetTms_response_header(TmsResponseHeader value) { tms_response_header_ = value; }
        private List<WaybillProductInfo> waybill_product_info_list_;
        public List<WaybillProductInfo> GetWaybill_product_info_list() { return waybill_product_info_list_; }
        public void SetWaybill_product_info_list(List<WaybillProductInfo> value) { waybill_product_info_list_ = value; }
    }
}
