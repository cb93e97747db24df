// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.lbs.api.service.printtemplate
{
    public class LbsGetActiveStoreTemplateRequest { }
    public class LbsGetActiveStoreTemplateRequestHelper : ReflectiveSerializer<LbsGetActiveStoreTemplateRequest> { public static LbsGetActiveStoreTemplateRequestHelper OBJ = new LbsGetActiveStoreTemplateRequestHelper(); public static LbsGetActiveStoreTemplateRequestHelper getInstance() { return OBJ; } }

    public class LbsGetActiveStoreTemplateResponse { }
    public class LbsGetActiveStoreTemplateResponseHelper : ReflectiveSerializer<LbsGetActiveStoreTemplateResponse> { public static LbsGetActiveStoreTemplateResponseHelper OBJ = new LbsGetActiveStoreTemplateResponseHelper(); public static LbsGetActiveStoreTemplateResponseHelper getInstance() { return OBJ; } }

    public class LbsGetPlatformTemplateDataRequest { }
    public class LbsGetPlatformTemplateDataRequestHelper : ReflectiveSerializer<LbsGetPlatformTemplateDataRequest> { public static LbsGetPlatformTemplateDataRequestHelper OBJ = new LbsGetPlatformTemplateDataRequestHelper(); public static LbsGetPlatformTemplateDataRequestHelper getInstance() { return OBJ; } }

    public class LbsGetPlatformTemplateDataResponse { }
    public class LbsGetPlatformTemplateDataResponseHelper : ReflectiveSerializer<LbsGetPlatformTemplateDataResponse> { public static LbsGetPlatformTemplateDataResponseHelper OBJ = new LbsGetPlatformTemplateDataResponseHelper(); public static LbsGetPlatformTemplateDataResponseHelper getInstance() { return OBJ; } }

    public class LbsGetPrintRequest { }
    public class LbsGetPrintRequestHelper : ReflectiveSerializer<LbsGetPrintRequest> { public static LbsGetPrintRequestHelper OBJ = new LbsGetPrintRequestHelper(); public static LbsGetPrintRequestHelper getInstance() { return OBJ; } }

    public class LbsGetPrintResponse { }
    public class LbsGetPrintResponseHelper : ReflectiveSerializer<LbsGetPrintResponse> { public static LbsGetPrintResponseHelper OBJ = new LbsGetPrintResponseHelper(); public static LbsGetPrintResponseHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateInfoListRequest { }
    public class LbsGetPrintTemplateInfoListRequestHelper : ReflectiveSerializer<LbsGetPrintTemplateInfoListRequest> { public static LbsGetPrintTemplateInfoListRequestHelper OBJ = new LbsGetPrintTemplateInfoListRequestHelper(); public static LbsGetPrintTemplateInfoListRequestHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateInfoListResponse { }
    public class LbsGetPrintTemplateInfoListResponseHelper : ReflectiveSerializer<LbsGetPrintTemplateInfoListResponse> { public static LbsGetPrintTemplateInfoListResponseHelper OBJ = new LbsGetPrintTemplateInfoListResponseHelper(); public static LbsGetPrintTemplateInfoListResponseHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateInfoRequest { }
    public class LbsGetPrintTemplateInfoRequestHelper : ReflectiveSerializer<LbsGetPrintTemplateInfoRequest> { public static LbsGetPrintTemplateInfoRequestHelper OBJ = new LbsGetPrintTemplateInfoRequestHelper(); public static LbsGetPrintTemplateInfoRequestHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateInfoResponse { }
    public class LbsGetPrintTemplateInfoResponseHelper : ReflectiveSerializer<LbsGetPrintTemplateInfoResponse> { public static LbsGetPrintTemplateInfoResponseHelper OBJ = new LbsGetPrintTemplateInfoResponseHelper(); public static LbsGetPrintTemplateInfoResponseHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateRequest { }
    public class LbsGetPrintTemplateRequestHelper : ReflectiveSerializer<LbsGetPrintTemplateRequest> { public static LbsGetPrintTemplateRequestHelper OBJ = new LbsGetPrintTemplateRequestHelper(); public static LbsGetPrintTemplateRequestHelper getInstance() { return OBJ; } }

    public class LbsGetPrintTemplateResponse { }
    public class LbsGetPrintTemplateResponseHelper : ReflectiveSerializer<LbsGetPrintTemplateResponse> { public static LbsGetPrintTemplateResponseHelper OBJ = new LbsGetPrintTemplateResponseHelper(); public static LbsGetPrintTemplateResponseHelper getInstance() { return OBJ; } }

    public class LbsGetStoreSecretKeyRequest { }
    public class LbsGetStoreSecretKeyRequestHelper : ReflectiveSerializer<LbsGetStoreSecretKeyRequest> { public static LbsGetStoreSecretKeyRequestHelper OBJ = new LbsGetStoreSecretKeyRequestHelper(); public static LbsGetStoreSecretKeyRequestHelper getInstance() { return OBJ; } }

    public class LbsGetStoreSecretKeyResponse { }
    public class LbsGetStoreSecretKeyResponseHelper : ReflectiveSerializer<LbsGetStoreSecretKeyResponse> { public static LbsGetStoreSecretKeyResponseHelper OBJ = new LbsGetStoreSecretKeyResponseHelper(); public static LbsGetStoreSecretKeyResponseHelper getInstance() { return OBJ; } }

    public class LbsParseTemplateUrlRequest
    {
        private com.vip.lbs.api.service.common.LbsApiRequestHeader header_;
        public com.vip.lbs.api.service.common.LbsApiRequestHeader GetHeader() { return header_; }
        public void SetHeader(com.vip.lbs.api.service.common.LbsApiRequestHeader value) { header_ = value; }
        private string storeId_;
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { storeId_ = value; }
        private string templateUrl_;
        public string GetTemplateUrl() { return templateUrl_; }
        public void SetTemplateUrl(string value) { templateUrl_ = value; }
    }

    public class LbsSaveStorePrinterInfoRequest { }
    public class LbsSaveStorePrinterInfoRequestHelper : ReflectiveSerializer<LbsSaveStorePrinterInfoRequest> { public static LbsSaveStorePrinterInfoRequestHelper OBJ = new LbsSaveStorePrinterInfoRequestHelper(); public static LbsSaveStorePrinterInfoRequestHelper getInstance() { return OBJ; } }

    public class LbsSaveStoreTemplateByIsvRequest { }
    public class LbsSaveStoreTemplateByIsvRequestHelper : ReflectiveSerializer<LbsSaveStoreTemplateByIsvRequest> { public static LbsSaveStoreTemplateByIsvRequestHelper OBJ = new LbsSaveStoreTemplateByIsvRequestHelper(); public static LbsSaveStoreTemplateByIsvRequestHelper getInstance() { return OBJ; } }

    public class PrintComponentVersionInfoModel { }
    public class PrintComponentVersionInfoModelHelper : ReflectiveSerializer<PrintComponentVersionInfoModel> { public static PrintComponentVersionInfoModelHelper OBJ = new PrintComponentVersionInfoModelHelper(); public static PrintComponentVersionInfoModelHelper getInstance() { return OBJ; } }
}
