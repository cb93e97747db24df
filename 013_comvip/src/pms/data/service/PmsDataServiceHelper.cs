/*
 * Holds argument and result containers for the PmsDataService calls, plus binary serializers for
 * three of the argument containers. Each _args class keeps one call's parameters in private fields
 * behind Get/Set pairs. Each _result class keeps a single value in success_, and several classes
 * of both kinds have no fields at all. The _argsHelper classes are singleton TBeanSerializer
 * implementations. Write runs Validate, then emits a struct frame with named fields to a Protocol,
 * while Read pulls the values back from a Protocol in declaration order and runs Validate last.
 * Nested model fields are handed to that model's own helper for both directions.
 */
using System;
using System.Collections.Generic;
using com.vip.pms.data.model.sync;
using com.vip.pms.data.vo.response;
using com.vip.pms.data.coupon.model;
using com.vip.order.center.service.bean;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.pms.data.service
{
    public partial class PmsDataServiceHelper
    {

/// <summary>
/// Argument holder with one field. The getter hands back the stored field as it is, with no default
/// and no copy, so callers see exactly what was last passed to the setter.
/// </summary>
public class submitSMSendingRequest_args {
    private SMSRequestModel smsRequestModel_;
    public SMSRequestModel GetSmsRequestModel() {
        return smsRequestModel_;
    }
    public void SetSmsRequestModel(SMSRequestModel value) {
        this.smsRequestModel_ = value;
    }
}

/// <summary>
/// Wraps a single String argument that starts as null and stays null until SetIndexType is called.
/// </summary>
public class syncAllActivityIndex_args {
    private String indexType_;
    public String GetIndexType() {
        return indexType_;
    }
    public void SetIndexType(String value) {
        this.indexType_ = value;
    }
}

public class syncAllCacheByCacheType_args {
    /// <summary>
    /// Both values are nullable ints, so "not set" (null) can be told apart from an explicit 0, and
    /// both start as null.
    /// </summary>
    private int? cacheType_;
    private int? scope_;
    public int? GetCacheType() {
        return cacheType_;
    }
    public void SetCacheType(int? value) {
        this.cacheType_ = value;
    }
    public int? GetScope() {
        return scope_;
    }
    public void SetScope(int? value) {
        this.scope_ = value;
    }
}

/// <summary>
/// Carries no fields, so an instance of this class holds no data.
/// </summary>
public class syncAllGoodsOriginalPrice_args {
}

public class syncAllGoodsSurprisePrice_args {
}

public class syncBiPush_args {
    /// <summary>
    /// A nullable enum, so a freshly created holder reports null instead of the enum's first
    /// member.
    /// </summary>
    private BiPushTypeEnum? biPushType_;
    public BiPushTypeEnum? GetBiPushType() {
        return biPushType_;
    }
    public void SetBiPushType(BiPushTypeEnum? value) {
        this.biPushType_ = value;
    }
}

public class syncBlacklistNew_args {
    /// <summary>
    /// The getter returns the same List instance that was set, so adding to or removing from it
    /// changes what this holder contains.
    /// </summary>
    private List<BlacklistModel> blacklist_;
    public List<BlacklistModel> GetBlacklist() {
        return blacklist_;
    }
    public void SetBlacklist(List<BlacklistModel> value) {
        this.blacklist_ = value;
    }
}

/// <summary>
/// Holds a list of activity numbers, a single cache type and a list of scopes, whereas
/// syncAllCacheByCacheType_args holds only one cache type and one scope.
/// </summary>
public class syncCacheByActivityNosAndCacheType_args {
    private List<String> activityNos_;
    private int? cacheType_;
    /// <summary>
    /// The element type is int?, so the list itself may contain null entries next to real scope
    /// values.
    /// </summary>
    private List<int?> scopes_;
    public List<String> GetActivityNos() {
        return activityNos_;
    }
    public void SetActivityNos(List<String> value) {
        this.activityNos_ = value;
    }
    public int? GetCacheType() {
        return cacheType_;
    }
    public void SetCacheType(int? value) {
        this.cacheType_ = value;
    }
    public List<int?> GetScopes() {
        return scopes_;
    }
    public void SetScopes(List<int?> value) {
        this.scopes_ = value;
    }
}

/// <summary>
/// A list of String ids, held by reference exactly as set and null until SetBlackIds is called.
/// </summary>
public class syncPayBlackList_args {
    private List<String> blackIds_;
    public List<String> GetBlackIds() {
        return blackIds_;
    }
    public void SetBlackIds(List<String> value) {
        this.blackIds_ = value;
    }
}

public class updateActPromotionObject_args {
    /// <summary>
    /// The fully qualified name pins the request type to the model.sync namespace;
    /// updateSpecialPromotionObject_args below uses the same type.
    /// </summary>
    private com.vip.pms.data.model.sync.ActObjectUpdateRequest request_;
    public com.vip.pms.data.model.sync.ActObjectUpdateRequest GetRequest() {
        return request_;
    }
    public void SetRequest(com.vip.pms.data.model.sync.ActObjectUpdateRequest value) {
        this.request_ = value;
    }
}

public class updateActivityBaseInfo_args {
    /// <summary>
    /// Stores the activity request model as set; this class adds no checks of its own on the value.
    /// </summary>
    private ActivityRequestModel request_;
    public ActivityRequestModel GetRequest() {
        return request_;
    }
    public void SetRequest(ActivityRequestModel value) {
        this.request_ = value;
    }
}

public class updateSpecialBaseInfo_args {
    /// <summary>
    /// Same single-request shape as updateActivityBaseInfo_args, but typed to SpecialRequestModel.
    /// </summary>
    private SpecialRequestModel request_;
    public SpecialRequestModel GetRequest() {
        return request_;
    }
    public void SetRequest(SpecialRequestModel value) {
        this.request_ = value;
    }
}

public class updateSpecialPromotionObject_args {
    private com.vip.pms.data.model.sync.ActObjectUpdateRequest request_;
    public com.vip.pms.data.model.sync.ActObjectUpdateRequest GetRequest() {
        return request_;
    }
    public void SetRequest(com.vip.pms.data.model.sync.ActObjectUpdateRequest value) {
        this.request_ = value;
    }
}

/// <summary>
/// Result holders keep their payload in a field named success_. Here it is Boolean?, so an unset
/// result reads as null, not false.
/// </summary>
public class addActivityUserLog_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addCommandPersonalCode_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addCommandUserLog_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addCouponUserLog_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addOldPmsOrderInfo_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

/// <summary>
/// This result carries a SyncResult object rather than a flag; the same shape repeats for the other
/// sync, cancel and offline results below.
/// </summary>
public class addOrUpdateActivitySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdateCommandSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdateConfig_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addOrUpdateCouponGroupSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdateCouponRuleSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdateCouponSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdatePaySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdatePrepayInfoSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class addOrUpdateSpecialSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

/// <summary>
/// Has no success_ field, so an instance of it carries no returned value.
/// </summary>
public class addOrUpdateSurprisePriceActivitySync_result {
}

public class addPayUserLog_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class addSpecialUserLog_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class batchModifyCouponTime_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class buildAllActivityIndex_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class cancelActivitySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelCommandSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelOrOfflineCouponGroupSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelOrOfflineCouponRuleSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelOrOfflineCouponSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelOrder_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class cancelPaySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelSpecialSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class cancelSurprisePriceActivitySync_result {
}

/// <summary>
/// CheckResult here resolves through the imported namespaces, which is not the same type as the
/// fully qualified health-check CheckResult used by healthCheck_result.
/// </summary>
public class check_result {
    private CheckResult success_;
    public CheckResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(CheckResult value) {
        this.success_ = value;
    }
}

/// <summary>
/// Coupon activate and bind results in this group all share the CouponResResult payload type.
/// </summary>
public class couponActivate_result {
    private CouponResResult success_;
    public CouponResResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(CouponResResult value) {
        this.success_ = value;
    }
}

public class couponBind_result {
    private CouponResResult success_;
    public CouponResResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(CouponResResult value) {
        this.success_ = value;
    }
}

public class couponGroupActivate_result {
    private CouponResResult success_;
    public CouponResResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(CouponResResult value) {
        this.success_ = value;
    }
}

public class couponGroupBind_result {
    private CouponResResult success_;
    public CouponResResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(CouponResResult value) {
        this.success_ = value;
    }
}

public class delGoodsOriginalPrice_result {
}

public class delGoodsSurprisePrice_result {
}

public class deleteConfig_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class deletePrepayInfoByMidSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class deletePrepayInfoSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

/// <summary>
/// The payload is a list of ExportRespModel; exportCouponGroup_result has the same shape.
/// </summary>
public class exportCoupon_result {
    private List<ExportRespModel> success_;
    public List<ExportRespModel> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<ExportRespModel> value) {
        this.success_ = value;
    }
}

public class exportCouponGroup_result {
    private List<ExportRespModel> success_;
    public List<ExportRespModel> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<ExportRespModel> value) {
        this.success_ = value;
    }
}

public class fetchCommandOrderNos_result {
    private OrderNosResult success_;
    public OrderNosResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(OrderNosResult value) {
        this.success_ = value;
    }
}

/// <summary>
/// Holds an OrderResult, whose type comes from the imported order-center bean namespace.
/// </summary>
public class fetchOrder_result {
    private OrderResult success_;
    public OrderResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(OrderResult value) {
        this.success_ = value;
    }
}

public class flushCouponRuleIndexSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class flushGoodsOriginalPrice_result {
}

public class flushGoodsSurprisePrice_result {
}

/// <summary>
/// Returns configuration entries as a list, and getTypeConfig_result uses the same element type.
/// </summary>
public class getConfig_result {
    private List<AdminConfigModel> success_;
    public List<AdminConfigModel> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<AdminConfigModel> value) {
        this.success_ = value;
    }
}

public class getTypeConfig_result {
    private List<AdminConfigModel> success_;
    public List<AdminConfigModel> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<AdminConfigModel> value) {
        this.success_ = value;
    }
}

/// <summary>
/// Uses the fully qualified com.vip.hermes.core.health.CheckResult, kept separate from the
/// CheckResult held by check_result.
/// </summary>
public class healthCheck_result {
    private com.vip.hermes.core.health.CheckResult success_;
    public com.vip.hermes.core.health.CheckResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
        this.success_ = value;
    }
}

public class modifyCacheSwitchStatus_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class modifyCouponTime_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class modifyCouponTimeByUserIds_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class multiBind_result {
    /// <summary>
    /// The element type is fully qualified to the coupon model namespace; multiBindSyncMode_result
    /// holds the same list type.
    /// </summary>
    private List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> success_;
    public List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> value) {
        this.success_ = value;
    }
}

public class multiBindSyncMode_result {
    private List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> success_;
    public List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<com.vip.pms.data.coupon.model.CouponMultiBindResponse> value) {
        this.success_ = value;
    }
}

public class offlineActivityCallback_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class offlineActivitySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class offlineCommandSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class offlinePaySync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class offlinePrepayInfoSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class offlineSpecialSync_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

public class offlineSurprisePriceActivitySync_result {
}

public class prepareActivity_result {
    /// <summary>
    /// prepareActivity_result and prepareSpecial_result share this fully qualified
    /// PrepareActivityResult payload.
    /// </summary>
    private com.vip.pms.data.model.sync.PrepareActivityResult success_;
    public com.vip.pms.data.model.sync.PrepareActivityResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(com.vip.pms.data.model.sync.PrepareActivityResult value) {
        this.success_ = value;
    }
}

public class prepareSpecial_result {
    private com.vip.pms.data.model.sync.PrepareActivityResult success_;
    public com.vip.pms.data.model.sync.PrepareActivityResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(com.vip.pms.data.model.sync.PrepareActivityResult value) {
        this.success_ = value;
    }
}

public class publishResumeUserCouponMsg_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class publishReturnPromotionMsg_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class publishRollbackUseCouponMsg_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class pushOfflineActivities_result {
    private SyncResult success_;
    public SyncResult GetSuccess() {
        return success_;
    }
    public void SetSuccess(SyncResult value) {
        this.success_ = value;
    }
}

/// <summary>
/// Holds a list of ConfirmationResult, returned by reference just like the other list payloads.
/// </summary>
public class queryConfirmationNo_result {
    private List<ConfirmationResult> success_;
    public List<ConfirmationResult> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<ConfirmationResult> value) {
        this.success_ = value;
    }
}

public class queryCouponInstanceStat_result {
    private List<CouponInstanceStatResponse> success_;
    public List<CouponInstanceStatResponse> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<CouponInstanceStatResponse> value) {
        this.success_ = value;
    }
}

public class queryGoodsFavAmount_result {
    private List<OrderFavDetailResult> success_;
    public List<OrderFavDetailResult> GetSuccess() {
        return success_;
    }
    public void SetSuccess(List<OrderFavDetailResult> value) {
        this.success_ = value;
    }
}

public class queryGoodsInfoByActivityNo_result {
    private ActivityGoodsInfoResponse success_;
    public ActivityGoodsInfoResponse GetSuccess() {
        return success_;
    }
    public void SetSuccess(ActivityGoodsInfoResponse value) {
        this.success_ = value;
    }
}

public class refreshOrder_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class returnCoupon_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

/// <summary>
/// This class and the next several result classes declare no members, so an instance of any of them
/// carries no value.
/// </summary>
public class saveActPromotionObject_result {
}

public class saveActivity_result {
}

public class saveSpecial_result {
}

public class saveSpecialPromotionObject_result {
}

public class submitSMSendingRequest_result {
}

/// <summary>
/// Boolean? flag results for the bulk sync calls follow, and each of them starts as null until it
/// is set.
/// </summary>
public class syncAllActivityIndex_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class syncAllCacheByCacheType_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class syncAllGoodsOriginalPrice_result {
}

public class syncAllGoodsSurprisePrice_result {
}

public class syncBiPush_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class syncBlacklistNew_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class syncCacheByActivityNosAndCacheType_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

public class syncPayBlackList_result {
    private Boolean? success_;
    public Boolean? GetSuccess() {
        return success_;
    }
    public void SetSuccess(Boolean? value) {
        this.success_ = value;
    }
}

/// <summary>
/// The four update results at the end are empty, just like their matching save results above.
/// </summary>
public class updateActPromotionObject_result {
}

public class updateActivityBaseInfo_result {
}

public class updateSpecialBaseInfo_result {
}

public class updateSpecialPromotionObject_result {
}
        /// <summary>
        /// Serializer for addActivityUserLog_args; a single shared instance is used through
        /// getInstance.
        /// </summary>
        public class addActivityUserLog_argsHelper : TBeanSerializer<addActivityUserLog_args> {
            /// <summary>
            /// OBJ is a public static field that is not readonly, and getInstance returns whatever
            /// it currently references.
            /// </summary>
            public static addActivityUserLog_argsHelper OBJ = new addActivityUserLog_argsHelper();

            public static addActivityUserLog_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the one nested request by delegating to the model's helper. No struct or field
            /// header is read here; values are consumed straight from iprot in order.
            /// </summary>
            public void Read(addActivityUserLog_args structs, Protocol iprot)
            {
                // A fresh model is built and filled before SetRequest is called. After a
                // successful Read the request is therefore a new non-null object, even though
                // Write leaves the field out when the request is null.
                com.vip.pms.data.model.ActivityUserLogRequestModel var_addActivityUserLog_args_request  = new com.vip.pms.data.model.ActivityUserLogRequestModel();com.vip.pms.data.model.ActivityUserLogRequestModelHelper.getInstance().Read(var_addActivityUserLog_args_request, iprot);structs.SetRequest(var_addActivityUserLog_args_request);
                
                // Validate runs only after every field is set, so it would see the complete bean;
                // its body is currently empty.
                Validate(structs);
            }

            public void Write(addActivityUserLog_args structs, Protocol oprot)
            {
                // Validation comes before any bytes are written, so a check added to Validate
                // could reject a bean without leaving a partial struct in oprot.
                Validate(structs);
                
                // The frame is WriteStructBegin, then each named field wrapped in WriteFieldBegin
                // and WriteFieldEnd, then WriteFieldStop, then WriteStructEnd; this order must be
                // kept.
                oprot.WriteStructBegin();

// A null request is skipped without error, so the written struct then holds no fields at all, only
// the stop marker.
if(structs.GetRequest() != null){
oprot.WriteFieldBegin("request");
com.vip.pms.data.model.ActivityUserLogRequestModelHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}


                // WriteFieldStop marks the end of the field list before the struct is closed.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            /// <summary>
            /// Empty body: any bean passes, including one whose request is null.
            /// </summary>
            public void Validate(addActivityUserLog_args bean)
            {
            }
        }public class addCommandPersonalCode_argsHelper : TBeanSerializer<addCommandPersonalCode_args> {
            /// <summary>
            /// Same singleton pattern as the other helpers, here for the two-string
            /// addCommandPersonalCode_args.
            /// </summary>
            public static addCommandPersonalCode_argsHelper OBJ = new addCommandPersonalCode_argsHelper();

            public static addCommandPersonalCode_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads two strings in a fixed order, commandId first and then personalCode; this must
            /// match the order used in Write.
            /// </summary>
            public void Read(addCommandPersonalCode_args structs, Protocol iprot)
            {
                String var_addCommandPersonalCode_args_commandId  = iprot.ReadString();structs.SetCommandId(var_addCommandPersonalCode_args_commandId);
                
                String var_addCommandPersonalCode_args_personalCode  = iprot.ReadString();structs.SetPersonalCode(var_addCommandPersonalCode_args_personalCode);
                
                // Neither string is checked for null on the read side; only Write enforces that
                // rule.
                Validate(structs);
            }

            public void Write(addCommandPersonalCode_args structs, Protocol oprot)
            {
                // Validate is empty, so the only null checks for this bean are the throws inside
                // the field blocks below.
                Validate(structs);
                
                oprot.WriteStructBegin();

// A null commandId throws ArgumentException after WriteStructBegin has already gone to oprot, so
// the protocol is left holding an unclosed struct.
if(structs.GetCommandId() != null){
oprot.WriteFieldBegin("commandId");
oprot.WriteString(structs.GetCommandId());
oprot.WriteFieldEnd();
}else{
throw new ArgumentException("commandId can not be null!");
}

// Example: with commandId "c1" and a null personalCode, the struct begin and the whole commandId
// field are written before this branch throws.
if(structs.GetPersonalCode() != null){
oprot.WriteFieldBegin("personalCode");
oprot.WriteString(structs.GetPersonalCode());
oprot.WriteFieldEnd();
}else{
throw new ArgumentException("personalCode can not be null!");
}


                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            /// <summary>
            /// Has no checks, so the required-field rule for this bean lives only in the branches
            /// inside Write.
            /// </summary>
            public void Validate(addCommandPersonalCode_args bean)
            {
            }
        }public class addCommandUserLog_argsHelper : TBeanSerializer<addCommandUserLog_args> {
            /// <summary>
            /// Serializer for addCommandUserLog_args, with the same singleton and delegation
            /// pattern as addActivityUserLog_argsHelper.
            /// </summary>
            public static addCommandUserLog_argsHelper OBJ = new addCommandUserLog_argsHelper();

            public static addCommandUserLog_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Like the activity log helper, Read reads the request body directly without a struct
            /// or field header.
            /// </summary>
            public void Read(addCommandUserLog_args structs, Protocol iprot)
            {
                // Builds a new CommandUserLogRequestModel and lets its own helper fill it from
                // iprot before storing it.
                com.vip.pms.data.model.CommandUserLogRequestModel var_addCommandUserLog_args_request  = new com.vip.pms.data.model.CommandUserLogRequestModel();com.vip.pms.data.model.CommandUserLogRequestModelHelper.getInstance().Read(var_addCommandUserLog_args_request, iprot);structs.SetRequest(var_addCommandUserLog_args_request);
                
                Validate(structs);
            }

            public void Write(addCommandUserLog_args structs, Protocol oprot)
            {
                Validate(structs);
                
                oprot.WriteStructBegin();

// Unlike addCommandPersonalCode_argsHelper, a null request here is left out silently instead of
// causing an exception.
if(structs.GetRequest() != null){
oprot.WriteFieldBegin("request");
com.vip.pms.data.model.CommandUserLogRequestModelHelper.getInstance().Write(structs.GetRequest(), oprot);
oprot.WriteFieldEnd();
}


                // Closes the struct the same way as the other helpers, with the stop marker first
                // and then the struct end.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();

            }

            /// <summary>
            /// Empty validation, matching the other two helpers in this group.
            /// </summary>
            public void Validate(addCommandUserLog_args bean)
            {
            }
        }    }
}
