// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using com.vip.lbs.api.service.common;

namespace com.vip.lbs.api.service.printtemplate
{
    public interface LbsPrintLabelTmpService
    {
        LbsGetActiveStoreTemplateResponse getActiveStoreTemplate(LbsGetActiveStoreTemplateRequest request_);
        LbsGetPlatformTemplateDataResponse getPlatformTemplateData(LbsGetPlatformTemplateDataRequest request_);
        LbsGetPrintResponse getPrint(LbsGetPrintRequest request_);
        PrintComponentVersionInfoModel getPrintComponentVersionInfo();
        LbsGetPrintTemplateResponse getPrintTemplate(LbsGetPrintTemplateRequest request_);
        LbsGetPrintTemplateInfoResponse getPrintTemplateInfo(LbsGetPrintTemplateInfoRequest request_);
        LbsGetPrintTemplateInfoListResponse getPrintTemplateInfoList(LbsGetPrintTemplateInfoListRequest request_);
        LbsGetStoreSecretKeyResponse getStoreSecretKey(LbsGetStoreSecretKeyRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        LbsParseTemplateUrlResponse parseTemplateUrl(LbsParseTemplateUrlRequest request_);
        LbsPrintDataEncryptResponse printDataEncrypt(LbsPrintDataEncryptRequest request_);
        com.vip.lbs.api.service.common.LbsApiCommomResponse saveStorePrinterInfo(LbsSaveStorePrinterInfoRequest request_);
        com.vip.lbs.api.service.common.LbsApiCommomResponse saveStoreTemplateByIsv(LbsSaveStoreTemplateByIsvRequest request_);
    }
}
