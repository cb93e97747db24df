// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.hcscm.cis.service
{
    public class CommonResp { }
    public class CommonRespHelper : ReflectiveSerializer<CommonResp> { public static CommonRespHelper OBJ = new CommonRespHelper(); public static CommonRespHelper getInstance() { return OBJ; } }

    public class GetAllocatedQtyReq { }
    public class GetAllocatedQtyReqHelper : ReflectiveSerializer<GetAllocatedQtyReq> { public static GetAllocatedQtyReqHelper OBJ = new GetAllocatedQtyReqHelper(); public static GetAllocatedQtyReqHelper getInstance() { return OBJ; } }

    public class GetAllocatedQtyResp { }
    public class GetAllocatedQtyRespHelper : ReflectiveSerializer<GetAllocatedQtyResp> { public static GetAllocatedQtyRespHelper OBJ = new GetAllocatedQtyRespHelper(); public static GetAllocatedQtyRespHelper getInstance() { return OBJ; } }

    public class GetSeekResultReq { }
    public class GetSeekResultReqHelper : ReflectiveSerializer<GetSeekResultReq> { public static GetSeekResultReqHelper OBJ = new GetSeekResultReqHelper(); public static GetSeekResultReqHelper getInstance() { return OBJ; } }

    public class GetSeekResultResp { }
    public class GetSeekResultRespHelper : ReflectiveSerializer<GetSeekResultResp> { public static GetSeekResultRespHelper OBJ = new GetSeekResultRespHelper(); public static GetSeekResultRespHelper getInstance() { return OBJ; } }

    public class SeekRdcReq { }
    public class SeekRdcReqHelper : ReflectiveSerializer<SeekRdcReq> { public static SeekRdcReqHelper OBJ = new SeekRdcReqHelper(); public static SeekRdcReqHelper getInstance() { return OBJ; } }

    public class SeekRdcResp { }
    public class SeekRdcRespHelper : ReflectiveSerializer<SeekRdcResp> { public static SeekRdcRespHelper OBJ = new SeekRdcRespHelper(); public static SeekRdcRespHelper getInstance() { return OBJ; } }

    public class SoAllocateReq { }
    public class SoAllocateReqHelper : ReflectiveSerializer<SoAllocateReq> { public static SoAllocateReqHelper OBJ = new SoAllocateReqHelper(); public static SoAllocateReqHelper getInstance() { return OBJ; } }

    public class SoAllocateResp { }
    public class SoAllocateRespHelper : ReflectiveSerializer<SoAllocateResp> { public static SoAllocateRespHelper OBJ = new SoAllocateRespHelper(); public static SoAllocateRespHelper getInstance() { return OBJ; } }

    public interface SoService
    {
        List<GetAllocatedQtyResp> getAllocatedQty(GetAllocatedQtyReq req_);
        Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> getSeekResult(GetSeekResultReq req_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        SeekRdcResp seekRdc(SeekRdcReq req_);
        SoAllocateResp soAllocate(SoAllocateReq req_);
        CommonResp submitSo(SubmitSoReq req_);
        CommonResp updateSoInfoDetailOutStockStatus(UpdateSoInfoDetailOutStockStatusReq req_);
    }

    public class StoreInfo { }
    public class StoreInfoHelper : ReflectiveSerializer<StoreInfo> { public static StoreInfoHelper OBJ = new StoreInfoHelper(); public static StoreInfoHelper getInstance() { return OBJ; } }

    public class SubmitSoReq { }
    public class SubmitSoReqHelper : ReflectiveSerializer<SubmitSoReq> { public static SubmitSoReqHelper OBJ = new SubmitSoReqHelper(); public static SubmitSoReqHelper getInstance() { return OBJ; } }

    public class UpdateSoInfoDetailOutStockStatusReq { }
    public class UpdateSoInfoDetailOutStockStatusReqHelper : ReflectiveSerializer<UpdateSoInfoDetailOutStockStatusReq> { public static UpdateSoInfoDetailOutStockStatusReqHelper OBJ = new UpdateSoInfoDetailOutStockStatusReqHelper(); public static UpdateSoInfoDetailOutStockStatusReqHelper getInstance() { return OBJ; } }

    public class WarehouseAddressRspInfo { }
    public class WarehouseAddressRspInfoHelper : ReflectiveSerializer<WarehouseAddressRspInfo> { public static WarehouseAddressRspInfoHelper OBJ = new WarehouseAddressRspInfoHelper(); public static WarehouseAddressRspInfoHelper getInstance() { return OBJ; } }

    public class WarehouseInfo { }
    public class WarehouseInfoHelper : ReflectiveSerializer<WarehouseInfo> { public static WarehouseInfoHelper OBJ = new WarehouseInfoHelper(); public static WarehouseInfoHelper getInstance() { return OBJ; } }

    public class WarehouseInfoResp
    {
        private int? code_;
        public int? GetCode() { return code_; }
        public void SetCode(int? value) { code_ = value; }
        private string msg_;
        public string GetMsg() { return msg_; }
        public void SetMsg(string value) { msg_ = value; }
        private long? id_;
        public long? GetId() { return id_; }
        public void SetId(long? value) { id_ = value; }
        private string cargoOwner_;
        public string GetCargoOwner() { return cargoOwner_; }
        public void SetCargoOwner(string value) { cargoOwner_ = value; }
        private string warehouseCode_;
        public string GetWarehouseCode() { return warehouseCode_; }
        public void SetWarehouseCode(string value) { warehouseCode_ = value; }
        private string warehouseName_;
        public string GetWarehouseName() { return warehouseName_; }
        public void SetWarehouseName(string value) { warehouseName_ = value; }
        private string rdcCode_;
        public string GetRdcCode() { return rdcCode_; }
        public void SetRdcCode(string value) { rdcCode_ = value; }
        private string rdcName_;
        public string GetRdcName() { return rdcName_; }
        public void SetRdcName(string value) { rdcName_ = value; }
        private string defectLevel_;
        public string GetDefectLevel() { return defectLevel_; }
        public void SetDefectLevel(string value) { defectLevel_ = value; }
        private int? isGift_;
        public int? GetIsGift() { return isGift_; }
        public void SetIsGift(int? value) { isGift_ = value; }
        private int? isOnlineSale_;
        public int? GetIsOnlineSale() { return isOnlineSale_; }
        public void SetIsOnlineSale(int? value) { isOnlineSale_ = value; }
        private int? status_;
        public int? GetStatus() { return status_; }
        public void SetStatus(int? value) { status_ = value; }
        private string remark_;
        public string GetRemark() { return remark_; }
        public void SetRemark(string value) { remark_ = value; }
        private string createdBy_;
        public string GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(string value) { createdBy_ = value; }
        private DateTime? createTime_;
        public DateTime? GetCreateTime() { return createTime_; }
        public void SetCreateTime(DateTime? value) { createTime_ = value; }
        private string updatedBy_;
        public string GetUpdatedBy() { return updatedBy_; }
        public void SetUpdatedBy(string value) { updatedBy_ = value; }
        private DateTime? updateTime_;
        public DateTime? GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(DateTime? value) { updateTime_ = value; }
        private List<StoreInfo> storeList_;
        public List<StoreInfo> GetStoreList() { return storeList_; }
        public void SetStoreList(List<StoreInfo> value) { storeList_ = value; }
        private string isGiftName_;
        public string GetIsGiftName() { return isGiftName_; }
        public void SetIsGiftName(string value) { isGiftName_ = value; }
        private string isOnlineSaleName_;
        public string GetIsOnlineSaleName() { return isOnlineSaleName_; }
        public void SetIsOnlineSaleName(string value) { isOnlineSaleName_ = value; }
        private string statusName_;
        public string GetStatusName() { return statusName_; }
        public void SetStatusName(string value) { statusName_ = value; }
        private string createTimeStr_;
        public string GetCreateTimeStr() { return createTimeStr_; }
        public void SetCreateTimeStr(string value) { createTimeStr_ = value; }
        private string updateTimeStr_;
        public string GetUpdateTimeStr() { return updateTimeStr_; }
        public void SetUpdateTimeStr(string value) { updateTimeStr_ = value; }
        private List<WarehouseAddressRspInfo> warehouseAddressRspInfos_;
        public List<WarehouseAddressRspInfo> GetWarehouseAddressRspInfos() { return warehouseAddressRspInfos_; }
        public void SetWarehouseAddressRspInfos(List<WarehouseAddressRspInfo> value) { warehouseAddressRspInfos_ = value; }
        private long? isWmsManage_;
        public long? GetIsWmsManage() { return isWmsManage_; }
        public void SetIsWmsManage(long? value) { isWmsManage_ = value; }
        private string wmsSystem_;
        public string GetWmsSystem() { return wmsSystem_; }
        public void SetWmsSystem(string value) { wmsSystem_ = value; }
    }
}
