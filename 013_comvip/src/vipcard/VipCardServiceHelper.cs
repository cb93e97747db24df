/*
 * Defines the call and reply containers for a vipcard remote service, the serializers that put
 * them on a Protocol, and the client that sends them. Each operation has an _args class holding
 * its parameters and a _result class holding its reply in a success field. A matching _argsHelper
 * or _resultHelper, reached through a static singleton, writes and reads that container by nesting
 * the request or response model's own helper. VipCardServiceClient runs every call in the same
 * order: InitInvocation with the operation name, fill an _args object, SendBase it with the args
 * helper, then ReceiveBase into a fresh _result with the result helper and return its success
 * value. Each Read consumes values in the same order its Write emits them and never checks field
 * names, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using CheckResult = com.vip.hermes.core.health.CheckResult;

namespace com.vip.vipcard
{
    /// <summary>
    /// The outer class serves as a scope for the nested container, serializer and client types and
    /// declares no fields of its own, so nothing here holds state between calls.
    /// </summary>
    public class VipCardServiceHelper
    {
        /// <summary>
        /// The constructor does nothing; the nested types are reached through the type name and
        /// never need an instance of this outer class.
        /// </summary>
        public VipCardServiceHelper()
        {
        }        public class activateVipcard_args {
            /// <summary>
            /// activateVipcard_args carries the single parameter of activateVipcard. The field
            /// starts null and has to be set before the args helper writes it, because that
            /// helper's Write throws ArgumentException on a null request.
            /// </summary>
            private ActivateVipcardReqModel request_;
            public ActivateVipcardReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(ActivateVipcardReqModel value) {
                this.request_ = value;
            }
        }

        public class batchActivateVipcard_args {
            /// <summary>
            /// Same shape as activateVipcard_args, for batchActivateVipcard. The client stores its
            /// caller's BatchActivateVipcardReqModel here through SetRequest, and since the model
            /// is a reference type the holder points at the caller's own object rather than a copy.
            /// </summary>
            private BatchActivateVipcardReqModel request_;
            public BatchActivateVipcardReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(BatchActivateVipcardReqModel value) {
                this.request_ = value;
            }
        }

        public class bindCardForPhoneNo_args {
            /// <summary>
            /// Parameter holder for bindCardForPhoneNo; its helper writes the value under the field
            /// name "request" and rejects a null value.
            /// </summary>
            private BindCardForPhoneNoReqModel request_;
            public BindCardForPhoneNoReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(BindCardForPhoneNoReqModel value) {
                this.request_ = value;
            }
        }

        public class bindCardForUserId_args {
            /// <summary>
            /// Parameter holder for bindCardForUserId. Like the other single-request holders it
            /// performs no checks of its own; the only rule, non-null, is enforced in the helper's
            /// Write.
            /// </summary>
            private BindCardForUserIdReqModel request_;
            public BindCardForUserIdReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(BindCardForUserIdReqModel value) {
                this.request_ = value;
            }
        }

        public class consume_args {
            /// <summary>
            /// consume_args names its field reqModel rather than request, and its helper writes it
            /// under "reqModel", so the wire field name follows each holder's own member name and
            /// is not shared across operations.
            /// </summary>
            private ConsumeReqModel reqModel_;
            public ConsumeReqModel GetReqModel() {
                return this.reqModel_;
            }
            public void SetReqModel(ConsumeReqModel value) {
                this.reqModel_ = value;
            }
        }

        public class createVipcard_args {
            /// <summary>
            /// Request holder for createVipcard; the client always fills it from the createVipcard
            /// argument before sending.
            /// </summary>
            private CreateVipcardReqModel request_;
            public CreateVipcardReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(CreateVipcardReqModel value) {
                this.request_ = value;
            }
        }

        public class createVipcardQuery_args {
            /// <summary>
            /// Request holder for createVipcardQuery, written on the wire under "request".
            /// </summary>
            private CreateVipcardQueryReqModel request_;
            public CreateVipcardQueryReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(CreateVipcardQueryReqModel value) {
                this.request_ = value;
            }
        }

        public class createVirtualSubAccount_args {
            /// <summary>
            /// createVirtualSubAccount_args carries a plain string instead of a model, so its
            /// helper uses WriteString and ReadString directly rather than a nested helper. An
            /// empty string passes the helper's check; only null is rejected.
            /// </summary>
            private string merchantCode_;
            public string GetMerchantCode() {
                return this.merchantCode_;
            }
            public void SetMerchantCode(string value) {
                this.merchantCode_ = value;
            }
        }

        public class getActivateCode_args {
            /// <summary>
            /// getActivateCode_args uses the reqModel field name, like consume_args and
            /// refund_args, and its helper writes it under "reqModel".
            /// </summary>
            private GetActivateCodeReqModel reqModel_;
            public GetActivateCodeReqModel GetReqModel() {
                return this.reqModel_;
            }
            public void SetReqModel(GetActivateCodeReqModel value) {
                this.reqModel_ = value;
            }
        }

        public class getAllUserVipCardList_args {
            /// <summary>
            /// getAllUserVipCardList_args stores its three values as nullable types so the helper
            /// can tell an unset value from a set one. The client passes non-nullable long and int
            /// values, which convert implicitly, so on that path all three are always present when
            /// Write runs.
            /// </summary>
            private long? userId_;
            private int? page_;
            private int? pageSize_;
            public long? GetUserId() {
                return this.userId_;
            }
            public void SetUserId(long? value) {
                this.userId_ = value;
            }
            public int? GetPage() {
                return this.page_;
            }
            public void SetPage(int? value) {
                this.page_ = value;
            }
            public int? GetPageSize() {
                return this.pageSize_;
            }
            public void SetPageSize(int? value) {
                this.pageSize_ = value;
            }
        }

        /// <summary>
        /// getGlobalConfigInfo_args has no fields because the call takes no parameters; its helper
        /// still writes a struct holding only a stop marker.
        /// </summary>
        public class getGlobalConfigInfo_args {
        }

        public class getGroupInfo_args {
            /// <summary>
            /// Request holder for getGroupInfo, written under "request".
            /// </summary>
            private GetGroupInfoReqModel request_;
            public GetGroupInfoReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(GetGroupInfoReqModel value) {
                this.request_ = value;
            }
        }

        public class getUserAccountLogList_args {
            /// <summary>
            /// getUserAccountLogList_args keeps its model under the long name
            /// userAccountLogListReqModel, which is also the exact field name its helper writes on
            /// the wire.
            /// </summary>
            private UserAccountLogListReqModel userAccountLogListReqModel_;
            public UserAccountLogListReqModel GetUserAccountLogListReqModel() {
                return this.userAccountLogListReqModel_;
            }
            public void SetUserAccountLogListReqModel(UserAccountLogListReqModel value) {
                this.userAccountLogListReqModel_ = value;
            }
        }

        public class getUserVipCardChangeLogList_args {
            /// <summary>
            /// getUserVipCardChangeLogList_args holds five nullable values. Its helper writes them
            /// as userId, userVipcardId, page, pageSize, version and its Read consumes them back in
            /// that same sequence, so changing the order in one helper method without the other
            /// mis-decodes every value after the change.
            /// </summary>
            private long? userId_;
            private long? userVipcardId_;
            private int? page_;
            private int? pageSize_;
            private int? version_;
            public long? GetUserId() {
                return this.userId_;
            }
            public void SetUserId(long? value) {
                this.userId_ = value;
            }
            public long? GetUserVipcardId() {
                return this.userVipcardId_;
            }
            public void SetUserVipcardId(long? value) {
                this.userVipcardId_ = value;
            }
            public int? GetPage() {
                return this.page_;
            }
            public void SetPage(int? value) {
                this.page_ = value;
            }
            public int? GetPageSize() {
                return this.pageSize_;
            }
            public void SetPageSize(int? value) {
                this.pageSize_ = value;
            }
            public int? GetVersion() {
                return this.version_;
            }
            public void SetVersion(int? value) {
                this.version_ = value;
            }
        }

        public class getVipCardUserAccountSituation_args {
            /// <summary>
            /// getVipCardUserAccountSituation_args pairs a user id with a flag. Both are nullable
            /// so Write can reject an unset value, though the client always supplies both from
            /// non-nullable parameters.
            /// </summary>
            private long? userId_;
            private bool? isLimitCardNumber_;
            public long? GetUserId() {
                return this.userId_;
            }
            public void SetUserId(long? value) {
                this.userId_ = value;
            }
            public bool? GetIsLimitCardNumber() {
                return this.isLimitCardNumber_;
            }
            public void SetIsLimitCardNumber(bool? value) {
                this.isLimitCardNumber_ = value;
            }
        }

        /// <summary>
        /// healthCheck_args is empty; the health check takes no parameters, and its helper writes
        /// only an empty struct.
        /// </summary>
        public class healthCheck_args {
        }

        public class queryActivateStatus_args {
            /// <summary>
            /// queryActivateStatus_args wraps a QueryBatchActivateStatusReqModel; the model type
            /// name differs from the operation name, and the client uses the operation name
            /// queryActivateStatus when it starts the invocation.
            /// </summary>
            private QueryBatchActivateStatusReqModel request_;
            public QueryBatchActivateStatusReqModel GetRequest() {
                return this.request_;
            }
            public void SetRequest(QueryBatchActivateStatusReqModel value) {
                this.request_ = value;
            }
        }

        public class queryIsShowBatchActivate_args {
            /// <summary>
            /// queryIsShowBatchActivate_args takes its user id as a string, unlike the long user
            /// ids of getAllUserVipCardList and the other list calls, so the helper writes it with
            /// WriteString and a null string is what it rejects.
            /// </summary>
            private string userId_;
            private string orderSn_;
            public string GetUserId() {
                return this.userId_;
            }
            public void SetUserId(string value) {
                this.userId_ = value;
            }
            public string GetOrderSn() {
                return this.orderSn_;
            }
            public void SetOrderSn(string value) {
                this.orderSn_ = value;
            }
        }

        public class queryUserAccountInfo_args {
            /// <summary>
            /// Request holder for queryUserAccountInfo; its model type is QueryUserAccountInfoReq,
            /// written under "request".
            /// </summary>
            private QueryUserAccountInfoReq request_;
            public QueryUserAccountInfoReq GetRequest() {
                return this.request_;
            }
            public void SetRequest(QueryUserAccountInfoReq value) {
                this.request_ = value;
            }
        }

        public class queryUserCardList_args {
            /// <summary>
            /// Request holder for queryUserCardList, with the same single-field shape and null rule
            /// as the other request holders.
            /// </summary>
            private QueryUserCardListReq request_;
            public QueryUserCardListReq GetRequest() {
                return this.request_;
            }
            public void SetRequest(QueryUserCardListReq value) {
                this.request_ = value;
            }
        }

        public class queryUserExpireMoneyTip_args {
            /// <summary>
            /// Request holder for queryUserExpireMoneyTip, written under "request".
            /// </summary>
            private QueryUserExpireMoneyTipReq request_;
            public QueryUserExpireMoneyTipReq GetRequest() {
                return this.request_;
            }
            public void SetRequest(QueryUserExpireMoneyTipReq value) {
                this.request_ = value;
            }
        }

        public class refund_args {
            /// <summary>
            /// refund_args uses the reqModel field name, and its helper writes it under "reqModel".
            /// </summary>
            private RefundReqModel reqModel_;
            public RefundReqModel GetReqModel() {
                return this.reqModel_;
            }
            public void SetReqModel(RefundReqModel value) {
                this.reqModel_ = value;
            }
        }

        public class salesCard_args {
            /// <summary>
            /// salesCard_args carries only an order number string; the matching call returns
            /// nothing to the caller.
            /// </summary>
            private string orderSn_;
            public string GetOrderSn() {
                return this.orderSn_;
            }
            public void SetOrderSn(string value) {
                this.orderSn_ = value;
            }
        }

        public class sellDigitalCard_args {
            /// <summary>
            /// Request holder for sellDigitalCard, written under "request".
            /// </summary>
            private SellDigitalCardReq request_;
            public SellDigitalCardReq GetRequest() {
                return this.request_;
            }
            public void SetRequest(SellDigitalCardReq value) {
                this.request_ = value;
            }
        }

        public class updateOrderAndCouponMapping_args {
            /// <summary>
            /// updateOrderAndCouponMapping_args pairs an order number with a list of coupon
            /// numbers. The list is kept as given and Write walks it with foreach, so order and
            /// duplicates reach the wire unchanged; an empty list is allowed and writes a list with
            /// no items.
            /// </summary>
            private string orderSn_;
            private List<string> couponSns_;
            public string GetOrderSn() {
                return this.orderSn_;
            }
            public void SetOrderSn(string value) {
                this.orderSn_ = value;
            }
            public List<string> GetCouponSns() {
                return this.couponSns_;
            }
            public void SetCouponSns(List<string> value) {
                this.couponSns_ = value;
            }
        }

        public class updateOrderAndCouponMappingV2_args {
            /// <summary>
            /// updateOrderAndCouponMappingV2_args replaces the list with a string-to-string map.
            /// The field name starts with a capital letter and is written on the wire as
            /// "CouponSnBarcodeMap" with that casing; the order in which Dictionary enumerates
            /// entries is not defined by .NET, so entries may be written in any order.
            /// </summary>
            private string orderSn_;
            private Dictionary<string, string> CouponSnBarcodeMap_;
            public string GetOrderSn() {
                return this.orderSn_;
            }
            public void SetOrderSn(string value) {
                this.orderSn_ = value;
            }
            public Dictionary<string, string> GetCouponSnBarcodeMap() {
                return this.CouponSnBarcodeMap_;
            }
            public void SetCouponSnBarcodeMap(Dictionary<string, string> value) {
                this.CouponSnBarcodeMap_ = value;
            }
        }

        /// <summary>
        /// activateVipcard_result keeps the reply under success; recv_activateVipcard returns
        /// exactly this value to the caller.
        /// </summary>
        public class activateVipcard_result {
            private ActivateVipcardRespModel success_;
            public ActivateVipcardRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(ActivateVipcardRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for batchActivateVipcard; its helper's Write skips the success field when
        /// it is null instead of throwing.
        /// </summary>
        public class batchActivateVipcard_result {
            private BatchActivateVipcardRespModel success_;
            public BatchActivateVipcardRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(BatchActivateVipcardRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for bindCardForPhoneNo; unlike the args helpers, the result helper treats a
        /// null success as nothing to write.
        /// </summary>
        public class bindCardForPhoneNo_result {
            private BindCardForPhoneNoRespModel success_;
            public BindCardForPhoneNoRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(BindCardForPhoneNoRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for bindCardForUserId, filled by ReceiveBase through the result helper and
        /// read back with GetSuccess.
        /// </summary>
        public class bindCardForUserId_result {
            private BindCardForUserIdRespModel success_;
            public BindCardForUserIdRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(BindCardForUserIdRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for consume, holding a ConsumeRespModel.
        /// </summary>
        public class consume_result {
            private ConsumeRespModel success_;
            public ConsumeRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(ConsumeRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for createVipcard, holding a CreateVipcardRespModel.
        /// </summary>
        public class createVipcard_result {
            private CreateVipcardRespModel success_;
            public CreateVipcardRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(CreateVipcardRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for createVipcardQuery, holding a CreateVipcardQueryRespModel.
        /// </summary>
        public class createVipcardQuery_result {
            private CreateVipcardQueryRespModel success_;
            public CreateVipcardQueryRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(CreateVipcardQueryRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// createVirtualSubAccount_result holds a string reply, read with ReadString rather than
        /// through a nested helper.
        /// </summary>
        public class createVirtualSubAccount_result {
            private string success_;
            public string GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(string value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getActivateCode, holding a GetActivateCodeRespModel.
        /// </summary>
        public class getActivateCode_result {
            private GetActivateCodeRespModel success_;
            public GetActivateCodeRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(GetActivateCodeRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getAllUserVipCardList; the response model type name does not follow the
        /// operation name, so look here to find which model a call returns.
        /// </summary>
        public class getAllUserVipCardList_result {
            private VipCardGetAllListResponseModel success_;
            public VipCardGetAllListResponseModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(VipCardGetAllListResponseModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getGlobalConfigInfo, holding a VipCardGlobalConfigModel.
        /// </summary>
        public class getGlobalConfigInfo_result {
            private VipCardGlobalConfigModel success_;
            public VipCardGlobalConfigModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(VipCardGlobalConfigModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getGroupInfo, holding a GetGroupInfoRespModel.
        /// </summary>
        public class getGroupInfo_result {
            private GetGroupInfoRespModel success_;
            public GetGroupInfoRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(GetGroupInfoRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getUserAccountLogList, holding a UserAccountLogResponseModel.
        /// </summary>
        public class getUserAccountLogList_result {
            private UserAccountLogResponseModel success_;
            public UserAccountLogResponseModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(UserAccountLogResponseModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getUserVipCardChangeLogList, holding a VipCardChangeLogResponseModel.
        /// </summary>
        public class getUserVipCardChangeLogList_result {
            private VipCardChangeLogResponseModel success_;
            public VipCardChangeLogResponseModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(VipCardChangeLogResponseModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for getVipCardUserAccountSituation, holding a
        /// VipCardGetUserAccountSituationResModel.
        /// </summary>
        public class getVipCardUserAccountSituation_result {
            private VipCardGetUserAccountSituationResModel success_;
            public VipCardGetUserAccountSituationResModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(VipCardGetUserAccountSituationResModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// healthCheck_result holds a CheckResult, which resolves through the alias at the top of
        /// the file to the type in the hermes health namespace.
        /// </summary>
        public class healthCheck_result {
            private CheckResult success_;
            public CheckResult GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(CheckResult value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for queryActivateStatus, holding a QueryBatchActivateStatusRespModel.
        /// </summary>
        public class queryActivateStatus_result {
            private QueryBatchActivateStatusRespModel success_;
            public QueryBatchActivateStatusRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(QueryBatchActivateStatusRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// queryIsShowBatchActivate_result holds a nullable bool. Its helper throws on a null
        /// success during Write, unlike the other result helpers, which skip the field.
        /// </summary>
        public class queryIsShowBatchActivate_result {
            private bool? success_;
            public bool? GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(bool? value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for queryUserAccountInfo, holding a QueryUserAccountInfoResp.
        /// </summary>
        public class queryUserAccountInfo_result {
            private QueryUserAccountInfoResp success_;
            public QueryUserAccountInfoResp GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(QueryUserAccountInfoResp value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for queryUserCardList, holding a QueryUserCardListResp.
        /// </summary>
        public class queryUserCardList_result {
            private QueryUserCardListResp success_;
            public QueryUserCardListResp GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(QueryUserCardListResp value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for queryUserExpireMoneyTip, holding a QueryUserExpireMoneyTipResp.
        /// </summary>
        public class queryUserExpireMoneyTip_result {
            private QueryUserExpireMoneyTipResp success_;
            public QueryUserExpireMoneyTipResp GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(QueryUserExpireMoneyTipResp value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// Reply holder for refund, holding a RefundRespModel.
        /// </summary>
        public class refund_result {
            private RefundRespModel success_;
            public RefundRespModel GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(RefundRespModel value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// salesCard_result has no fields because salesCard returns nothing; it still gives
        /// ReceiveBase an object to read the reply into.
        /// </summary>
        public class salesCard_result {
        }

        /// <summary>
        /// Reply holder for sellDigitalCard, holding a SellDigitalCardResp.
        /// </summary>
        public class sellDigitalCard_result {
            private SellDigitalCardResp success_;
            public SellDigitalCardResp GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(SellDigitalCardResp value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// updateOrderAndCouponMapping_result maps strings to nullable ints. Its helper's Write
        /// calls Value on every entry, so a null value in the map throws InvalidOperationException
        /// partway through writing.
        /// </summary>
        public class updateOrderAndCouponMapping_result {
            private Dictionary<string, int?> success_;
            public Dictionary<string, int?> GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(Dictionary<string, int?> value) {
                this.success_ = value;
            }
        }

        /// <summary>
        /// The V2 reply has the same string-to-int map shape as the first version even though its
        /// argument changed from a list to a map.
        /// </summary>
        public class updateOrderAndCouponMappingV2_result {
            private Dictionary<string, int?> success_;
            public Dictionary<string, int?> GetSuccess() {
                return this.success_;
            }
            public void SetSuccess(Dictionary<string, int?> value) {
                this.success_ = value;
            }
        }


        /// <summary>
        /// activateVipcard_argsHelper serializes activateVipcard_args through the TBeanSerializer
        /// interface; one shared instance in OBJ serves every caller, and the helper keeps no
        /// per-call data, so Read and Write work only on the objects passed in.
        /// </summary>
        public class activateVipcard_argsHelper : TBeanSerializer<activateVipcard_args>
        {
            /// <summary>
            /// getInstance hands back the static OBJ created when the class is first used; it never
            /// allocates a new helper.
            /// </summary>
            public static activateVipcard_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read fills structs from iprot without reading a struct header, a field header or a
            /// field name: it builds a fresh ActivateVipcardReqModel, lets that model's helper
            /// consume its bytes, and stores it, so after Read returns normally the request is
            /// never null.
            /// </summary>
            public void Read(activateVipcard_args structs, Protocol iprot)
            {bool isset_request = false;
                    ActivateVipcardReqModel _rsp;
                    _rsp = new ActivateVipcardReqModel();
                    ActivateVipcardReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                // Validate runs only after the field is set, so any check placed in it sees the
                // fully read bean.
                Validate(structs);
            }

            /// <summary>
            /// Write calls Validate first, then emits a struct holding one field named "request", a
            /// stop marker and the struct end, in that order.
            /// </summary>
            public void Write(activateVipcard_args structs, Protocol oprot)
            {
                Validate(structs);
                // The null check comes after WriteStructBegin, so a null request throws
                // ArgumentException after the struct has already been opened on oprot, and nothing
                // further is written.
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                ActivateVipcardReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    // A null request is the only input Write rejects; since Validate checks
                    // nothing, an empty but non-null model is accepted and written.
                    throw new ArgumentException("request can not be null!");
                }
                // WriteFieldStop closes the field list before the struct ends; Read uses no
                // matching field-stop or struct-end call and relies on the nested helper alone.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Validate has no checks; both Read and Write call it, so a check added here applies
            /// to incoming and outgoing beans alike.
            /// </summary>
            public void Validate(activateVipcard_args bean)
            {
            }
            /// <summary>
            /// OBJ is public, static and not readonly, so assigning it changes what getInstance
            /// returns for every later caller in the process.
            /// </summary>
            public static activateVipcard_argsHelper OBJ = new activateVipcard_argsHelper();
        }
        /// <summary>
        /// Serializer for batchActivateVipcard_args with the same single-field flow as
        /// activateVipcard_argsHelper, delegating to BatchActivateVipcardReqModelHelper.
        /// </summary>
        public class batchActivateVipcard_argsHelper : TBeanSerializer<batchActivateVipcard_args>
        {
            public static batchActivateVipcard_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read always creates a new BatchActivateVipcardReqModel and hands iprot to its
            /// helper, so the request is set even if the model's own fields stay empty.
            /// </summary>
            public void Read(batchActivateVipcard_args structs, Protocol iprot)
            {bool isset_request = false;
                    BatchActivateVipcardReqModel _rsp;
                    _rsp = new BatchActivateVipcardReqModel();
                    BatchActivateVipcardReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(batchActivateVipcard_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException here, after the struct begin has been
                // written; a non-null one is written under "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                BatchActivateVipcardReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchActivateVipcard_args bean)
            {
            }
            public static batchActivateVipcard_argsHelper OBJ = new batchActivateVipcard_argsHelper();
        }
        /// <summary>
        /// Serializer for bindCardForPhoneNo_args; reading and writing go through
        /// BindCardForPhoneNoReqModelHelper's singleton.
        /// </summary>
        public class bindCardForPhoneNo_argsHelper : TBeanSerializer<bindCardForPhoneNo_args>
        {
            public static bindCardForPhoneNo_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read builds the model, delegates decoding to the nested helper and stores it, then
            /// runs the empty Validate.
            /// </summary>
            public void Read(bindCardForPhoneNo_args structs, Protocol iprot)
            {bool isset_request = false;
                    BindCardForPhoneNoReqModel _rsp;
                    _rsp = new BindCardForPhoneNoReqModel();
                    BindCardForPhoneNoReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(bindCardForPhoneNo_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write rejects a null request with ArgumentException; otherwise it wraps the
                // nested helper's output in a field named "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                BindCardForPhoneNoReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindCardForPhoneNo_args bean)
            {
            }
            public static bindCardForPhoneNo_argsHelper OBJ = new bindCardForPhoneNo_argsHelper();
        }
        /// <summary>
        /// Serializer for bindCardForUserId_args, delegating to BindCardForUserIdReqModelHelper in
        /// both directions.
        /// </summary>
        public class bindCardForUserId_argsHelper : TBeanSerializer<bindCardForUserId_args>
        {
            public static bindCardForUserId_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes no field header from iprot; the nested helper starts consuming
            /// immediately, so the stream has to be positioned at the model's data.
            /// </summary>
            public void Read(bindCardForUserId_args structs, Protocol iprot)
            {bool isset_request = false;
                    BindCardForUserIdReqModel _rsp;
                    _rsp = new BindCardForUserIdReqModel();
                    BindCardForUserIdReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(bindCardForUserId_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws before any field header is written, leaving only the
                // struct begin on oprot.
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                BindCardForUserIdReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindCardForUserId_args bean)
            {
            }
            public static bindCardForUserId_argsHelper OBJ = new bindCardForUserId_argsHelper();
        }
        /// <summary>
        /// Serializer for consume_args; it reads and writes through ConsumeReqModelHelper and uses
        /// the field name "reqModel".
        /// </summary>
        public class consume_argsHelper : TBeanSerializer<consume_args>
        {
            public static consume_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read creates a new ConsumeReqModel, fills it from iprot and stores it with
            /// SetReqModel.
            /// </summary>
            public void Read(consume_args structs, Protocol iprot)
            {bool isset_reqModel = false;
                    ConsumeReqModel _rsp;
                    _rsp = new ConsumeReqModel();
                    ConsumeReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetReqModel(_rsp);
                Validate(structs);
            }

            public void Write(consume_args structs, Protocol oprot)
            {
                Validate(structs);
                // The null check is on GetReqModel; a null model throws ArgumentException naming
                // reqModel.
                oprot.WriteStructBegin();if (structs.GetReqModel() != null) {
                oprot.WriteFieldBegin("reqModel");
                ConsumeReqModelHelper.getInstance().Write(structs.GetReqModel(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("reqModel can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(consume_args bean)
            {
            }
            public static consume_argsHelper OBJ = new consume_argsHelper();
        }
        /// <summary>
        /// Serializer for createVipcard_args, delegating to CreateVipcardReqModelHelper.
        /// </summary>
        public class createVipcard_argsHelper : TBeanSerializer<createVipcard_args>
        {
            public static createVipcard_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one CreateVipcardReqModel and stores it as the request.
            /// </summary>
            public void Read(createVipcard_args structs, Protocol iprot)
            {bool isset_request = false;
                    CreateVipcardReqModel _rsp;
                    _rsp = new CreateVipcardReqModel();
                    CreateVipcardReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(createVipcard_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write emits the request under "request" or throws ArgumentException when it is
                // null.
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                CreateVipcardReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVipcard_args bean)
            {
            }
            public static createVipcard_argsHelper OBJ = new createVipcard_argsHelper();
        }
        /// <summary>
        /// Serializer for createVipcardQuery_args, delegating to CreateVipcardQueryReqModelHelper.
        /// </summary>
        public class createVipcardQuery_argsHelper : TBeanSerializer<createVipcardQuery_args>
        {
            public static createVipcardQuery_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one CreateVipcardQueryReqModel into the request field.
            /// </summary>
            public void Read(createVipcardQuery_args structs, Protocol iprot)
            {bool isset_request = false;
                    CreateVipcardQueryReqModel _rsp;
                    _rsp = new CreateVipcardQueryReqModel();
                    CreateVipcardQueryReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(createVipcardQuery_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request is rejected with ArgumentException; otherwise one "request" field
                // is written.
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                CreateVipcardQueryReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVipcardQuery_args bean)
            {
            }
            public static createVipcardQuery_argsHelper OBJ = new createVipcardQuery_argsHelper();
        }
        /// <summary>
        /// Serializer for createVirtualSubAccount_args; because the value is a string it reads and
        /// writes it with the protocol's string methods instead of a nested helper.
        /// </summary>
        public class createVirtualSubAccount_argsHelper : TBeanSerializer<createVirtualSubAccount_args>
        {
            public static createVirtualSubAccount_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes one string with ReadString and stores it as the merchant code; whatever
            /// ReadString returns, including an empty string, is kept as is.
            /// </summary>
            public void Read(createVirtualSubAccount_args structs, Protocol iprot)
            {bool isset_merchantCode = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetMerchantCode(_rsp);
                Validate(structs);
            }

            public void Write(createVirtualSubAccount_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write rejects only a null merchant code; an empty string is written as an
                // ordinary value under "merchantCode".
                oprot.WriteStructBegin();if (structs.GetMerchantCode() != null) {
                oprot.WriteFieldBegin("merchantCode");
                oprot.WriteString(structs.GetMerchantCode());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("merchantCode can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVirtualSubAccount_args bean)
            {
            }
            public static createVirtualSubAccount_argsHelper OBJ = new createVirtualSubAccount_argsHelper();
        }
        /// <summary>
        /// Serializer for getActivateCode_args, delegating to GetActivateCodeReqModelHelper under
        /// the field name "reqModel".
        /// </summary>
        public class getActivateCode_argsHelper : TBeanSerializer<getActivateCode_args>
        {
            public static getActivateCode_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one GetActivateCodeReqModel and stores it with SetReqModel.
            /// </summary>
            public void Read(getActivateCode_args structs, Protocol iprot)
            {bool isset_reqModel = false;
                    GetActivateCodeReqModel _rsp;
                    _rsp = new GetActivateCodeReqModel();
                    GetActivateCodeReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetReqModel(_rsp);
                Validate(structs);
            }

            public void Write(getActivateCode_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null reqModel throws ArgumentException; otherwise the nested helper writes it
                // inside a "reqModel" field.
                oprot.WriteStructBegin();if (structs.GetReqModel() != null) {
                oprot.WriteFieldBegin("reqModel");
                GetActivateCodeReqModelHelper.getInstance().Write(structs.GetReqModel(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("reqModel can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getActivateCode_args bean)
            {
            }
            public static getActivateCode_argsHelper OBJ = new getActivateCode_argsHelper();
        }
        /// <summary>
        /// Serializer for getAllUserVipCardList_args, the first of the multi-value helpers: it
        /// writes three scalar fields and reads them back positionally.
        /// </summary>
        public class getAllUserVipCardList_argsHelper : TBeanSerializer<getAllUserVipCardList_args>
        {
            public static getAllUserVipCardList_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes an I64 then two I32 values, storing them as userId, page and pageSize
            /// in that order; for the bytes of userId 42, page 1, pageSize 20 it sets exactly those
            /// three values, and swapping any two reads would mis-assign them.
            /// </summary>
            public void Read(getAllUserVipCardList_args structs, Protocol iprot)
            {bool isset_userId = false;
                    long? _rsp;
                    _rsp = iprot.ReadI64();
                    structs.SetUserId(_rsp);
                bool isset_page = false;
                    int? _rsp2;
                    _rsp2 = iprot.ReadI32();
                    structs.SetPage(_rsp2);
                bool isset_pageSize = false;
                    int? _rsp3;
                    _rsp3 = iprot.ReadI32();
                    structs.SetPageSize(_rsp3);
                Validate(structs);
            }

            public void Write(getAllUserVipCardList_args structs, Protocol oprot)
            {
                Validate(structs);
                // Each value is checked in turn and written under its own field name; a null
                // userId throws before anything but the struct begin is written.
                oprot.WriteStructBegin();if (structs.GetUserId() != null) {
                oprot.WriteFieldBegin("userId");
                oprot.WriteI64(structs.GetUserId().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userId can not be null!");
                }if (structs.GetPage() != null) {
                oprot.WriteFieldBegin("page");
                oprot.WriteI32(structs.GetPage().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("page can not be null!");
                }if (structs.GetPageSize() != null) {
                oprot.WriteFieldBegin("pageSize");
                oprot.WriteI32(structs.GetPageSize().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("pageSize can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getAllUserVipCardList_args bean)
            {
            }
            public static getAllUserVipCardList_argsHelper OBJ = new getAllUserVipCardList_argsHelper();
        }
        /// <summary>
        /// Serializer for getGlobalConfigInfo_args, which has no fields.
        /// </summary>
        public class getGlobalConfigInfo_argsHelper : TBeanSerializer<getGlobalConfigInfo_args>
        {
            public static getGlobalConfigInfo_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes nothing from iprot and only calls Validate, so the stream position is
            /// unchanged.
            /// </summary>
            public void Read(getGlobalConfigInfo_args structs, Protocol iprot)
            {
                Validate(structs);
            }

            public void Write(getGlobalConfigInfo_args structs, Protocol oprot)
            {
                // Write emits an empty struct: begin, stop marker, end.
                Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getGlobalConfigInfo_args bean)
            {
            }
            public static getGlobalConfigInfo_argsHelper OBJ = new getGlobalConfigInfo_argsHelper();
        }
        /// <summary>
        /// Serializer for getGroupInfo_args, delegating to GetGroupInfoReqModelHelper.
        /// </summary>
        public class getGroupInfo_argsHelper : TBeanSerializer<getGroupInfo_args>
        {
            public static getGroupInfo_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one GetGroupInfoReqModel into the request field.
            /// </summary>
            public void Read(getGroupInfo_args structs, Protocol iprot)
            {bool isset_request = false;
                    GetGroupInfoReqModel _rsp;
                    _rsp = new GetGroupInfoReqModel();
                    GetGroupInfoReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(getGroupInfo_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write rejects a null request with ArgumentException, otherwise writes it under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                GetGroupInfoReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getGroupInfo_args bean)
            {
            }
            public static getGroupInfo_argsHelper OBJ = new getGroupInfo_argsHelper();
        }
        /// <summary>
        /// Serializer for getUserAccountLogList_args, delegating to
        /// UserAccountLogListReqModelHelper.
        /// </summary>
        public class getUserAccountLogList_argsHelper : TBeanSerializer<getUserAccountLogList_args>
        {
            public static getUserAccountLogList_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one UserAccountLogListReqModel and stores it with the matching setter.
            /// </summary>
            public void Read(getUserAccountLogList_args structs, Protocol iprot)
            {bool isset_userAccountLogListReqModel = false;
                    UserAccountLogListReqModel _rsp;
                    _rsp = new UserAccountLogListReqModel();
                    UserAccountLogListReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetUserAccountLogListReqModel(_rsp);
                Validate(structs);
            }

            public void Write(getUserAccountLogList_args structs, Protocol oprot)
            {
                Validate(structs);
                // The field name written is the full member name userAccountLogListReqModel; a
                // null model throws ArgumentException.
                oprot.WriteStructBegin();if (structs.GetUserAccountLogListReqModel() != null) {
                oprot.WriteFieldBegin("userAccountLogListReqModel");
                UserAccountLogListReqModelHelper.getInstance().Write(structs.GetUserAccountLogListReqModel(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userAccountLogListReqModel can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getUserAccountLogList_args bean)
            {
            }
            public static getUserAccountLogList_argsHelper OBJ = new getUserAccountLogList_argsHelper();
        }
        /// <summary>
        /// Serializer for getUserVipCardChangeLogList_args, writing five scalar fields and reading
        /// them back in the same fixed order.
        /// </summary>
        public class getUserVipCardChangeLogList_argsHelper : TBeanSerializer<getUserVipCardChangeLogList_args>
        {
            public static getUserVipCardChangeLogList_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes two I64 values then three I32 values: userId, userVipcardId, page,
            /// pageSize, version; for userId 5, card 9, page 1, pageSize 10, version 2 the five
            /// reads return those values in that order.
            /// </summary>
            public void Read(getUserVipCardChangeLogList_args structs, Protocol iprot)
            {bool isset_userId = false;
                    long? _rsp;
                    _rsp = iprot.ReadI64();
                    structs.SetUserId(_rsp);
                bool isset_userVipcardId = false;
                    long? _rsp2;
                    _rsp2 = iprot.ReadI64();
                    structs.SetUserVipcardId(_rsp2);
                bool isset_page = false;
                    int? _rsp3;
                    _rsp3 = iprot.ReadI32();
                    structs.SetPage(_rsp3);
                bool isset_pageSize = false;
                    int? _rsp4;
                    _rsp4 = iprot.ReadI32();
                    structs.SetPageSize(_rsp4);
                bool isset_version = false;
                    int? _rsp5;
                    _rsp5 = iprot.ReadI32();
                    structs.SetVersion(_rsp5);
                Validate(structs);
            }

            public void Write(getUserVipCardChangeLogList_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write checks and emits each value in the same order Read uses; the first null
                // value found throws ArgumentException and leaves the earlier fields already
                // written.
                oprot.WriteStructBegin();if (structs.GetUserId() != null) {
                oprot.WriteFieldBegin("userId");
                oprot.WriteI64(structs.GetUserId().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userId can not be null!");
                }if (structs.GetUserVipcardId() != null) {
                oprot.WriteFieldBegin("userVipcardId");
                oprot.WriteI64(structs.GetUserVipcardId().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userVipcardId can not be null!");
                }if (structs.GetPage() != null) {
                oprot.WriteFieldBegin("page");
                oprot.WriteI32(structs.GetPage().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("page can not be null!");
                }if (structs.GetPageSize() != null) {
                oprot.WriteFieldBegin("pageSize");
                oprot.WriteI32(structs.GetPageSize().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("pageSize can not be null!");
                }if (structs.GetVersion() != null) {
                oprot.WriteFieldBegin("version");
                oprot.WriteI32(structs.GetVersion().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("version can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getUserVipCardChangeLogList_args bean)
            {
            }
            public static getUserVipCardChangeLogList_argsHelper OBJ = new getUserVipCardChangeLogList_argsHelper();
        }
        /// <summary>
        /// Serializer for getVipCardUserAccountSituation_args, with an I64 user id followed by a
        /// bool flag.
        /// </summary>
        public class getVipCardUserAccountSituation_argsHelper : TBeanSerializer<getVipCardUserAccountSituation_args>
        {
            public static getVipCardUserAccountSituation_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes an I64 then a bool; the bool from ReadBool converts implicitly to
            /// bool? before it is stored.
            /// </summary>
            public void Read(getVipCardUserAccountSituation_args structs, Protocol iprot)
            {bool isset_userId = false;
                    long? _rsp;
                    _rsp = iprot.ReadI64();
                    structs.SetUserId(_rsp);
                bool isset_isLimitCardNumber = false;
                    bool? _rsp2;
                    _rsp2 = iprot.ReadBool();
                    structs.SetIsLimitCardNumber(_rsp2);
                Validate(structs);
            }

            public void Write(getVipCardUserAccountSituation_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write rejects a null userId first and a null flag second, each with its own
                // ArgumentException message.
                oprot.WriteStructBegin();if (structs.GetUserId() != null) {
                oprot.WriteFieldBegin("userId");
                oprot.WriteI64(structs.GetUserId().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userId can not be null!");
                }if (structs.GetIsLimitCardNumber() != null) {
                oprot.WriteFieldBegin("isLimitCardNumber");
                oprot.WriteBool(structs.GetIsLimitCardNumber().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("isLimitCardNumber can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getVipCardUserAccountSituation_args bean)
            {
            }
            public static getVipCardUserAccountSituation_argsHelper OBJ = new getVipCardUserAccountSituation_argsHelper();
        }
        /// <summary>
        /// Serializer for healthCheck_args, which has no fields.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
        {
            public static healthCheck_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes nothing and only calls Validate.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot)
            {
                Validate(structs);
            }

            public void Write(healthCheck_args structs, Protocol oprot)
            {
                // Write emits an empty struct with just a stop marker.
                Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_args bean)
            {
            }
            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();
        }
        /// <summary>
        /// Serializer for queryActivateStatus_args, delegating to
        /// QueryBatchActivateStatusReqModelHelper.
        /// </summary>
        public class queryActivateStatus_argsHelper : TBeanSerializer<queryActivateStatus_args>
        {
            public static queryActivateStatus_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryBatchActivateStatusReqModel into the request field.
            /// </summary>
            public void Read(queryActivateStatus_args structs, Protocol iprot)
            {bool isset_request = false;
                    QueryBatchActivateStatusReqModel _rsp;
                    _rsp = new QueryBatchActivateStatusReqModel();
                    QueryBatchActivateStatusReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(queryActivateStatus_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException; otherwise it is written under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                QueryBatchActivateStatusReqModelHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryActivateStatus_args bean)
            {
            }
            public static queryActivateStatus_argsHelper OBJ = new queryActivateStatus_argsHelper();
        }
        /// <summary>
        /// Serializer for queryIsShowBatchActivate_args, which writes two strings, userId then
        /// orderSn.
        /// </summary>
        public class queryIsShowBatchActivate_argsHelper : TBeanSerializer<queryIsShowBatchActivate_args>
        {
            public static queryIsShowBatchActivate_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes two strings in order and stores the first as userId and the second as
            /// orderSn.
            /// </summary>
            public void Read(queryIsShowBatchActivate_args structs, Protocol iprot)
            {bool isset_userId = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetUserId(_rsp);
                bool isset_orderSn = false;
                    string _rsp2;
                    _rsp2 = iprot.ReadString();
                    structs.SetOrderSn(_rsp2);
                Validate(structs);
            }

            public void Write(queryIsShowBatchActivate_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write checks userId before orderSn; a null orderSn throws only after the userId
                // field has been written.
                oprot.WriteStructBegin();if (structs.GetUserId() != null) {
                oprot.WriteFieldBegin("userId");
                oprot.WriteString(structs.GetUserId());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("userId can not be null!");
                }if (structs.GetOrderSn() != null) {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("orderSn can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryIsShowBatchActivate_args bean)
            {
            }
            public static queryIsShowBatchActivate_argsHelper OBJ = new queryIsShowBatchActivate_argsHelper();
        }
        /// <summary>
        /// Serializer for queryUserAccountInfo_args, delegating to QueryUserAccountInfoReqHelper.
        /// </summary>
        public class queryUserAccountInfo_argsHelper : TBeanSerializer<queryUserAccountInfo_args>
        {
            public static queryUserAccountInfo_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserAccountInfoReq into the request field.
            /// </summary>
            public void Read(queryUserAccountInfo_args structs, Protocol iprot)
            {bool isset_request = false;
                    QueryUserAccountInfoReq _rsp;
                    _rsp = new QueryUserAccountInfoReq();
                    QueryUserAccountInfoReqHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(queryUserAccountInfo_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException; otherwise it is written under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                QueryUserAccountInfoReqHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserAccountInfo_args bean)
            {
            }
            public static queryUserAccountInfo_argsHelper OBJ = new queryUserAccountInfo_argsHelper();
        }
        /// <summary>
        /// Serializer for queryUserCardList_args, delegating to QueryUserCardListReqHelper.
        /// </summary>
        public class queryUserCardList_argsHelper : TBeanSerializer<queryUserCardList_args>
        {
            public static queryUserCardList_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserCardListReq into the request field.
            /// </summary>
            public void Read(queryUserCardList_args structs, Protocol iprot)
            {bool isset_request = false;
                    QueryUserCardListReq _rsp;
                    _rsp = new QueryUserCardListReq();
                    QueryUserCardListReqHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(queryUserCardList_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException; otherwise it is written under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                QueryUserCardListReqHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserCardList_args bean)
            {
            }
            public static queryUserCardList_argsHelper OBJ = new queryUserCardList_argsHelper();
        }
        /// <summary>
        /// Serializer for queryUserExpireMoneyTip_args, delegating to
        /// QueryUserExpireMoneyTipReqHelper.
        /// </summary>
        public class queryUserExpireMoneyTip_argsHelper : TBeanSerializer<queryUserExpireMoneyTip_args>
        {
            public static queryUserExpireMoneyTip_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserExpireMoneyTipReq into the request field.
            /// </summary>
            public void Read(queryUserExpireMoneyTip_args structs, Protocol iprot)
            {bool isset_request = false;
                    QueryUserExpireMoneyTipReq _rsp;
                    _rsp = new QueryUserExpireMoneyTipReq();
                    QueryUserExpireMoneyTipReqHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(queryUserExpireMoneyTip_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException; otherwise it is written under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                QueryUserExpireMoneyTipReqHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserExpireMoneyTip_args bean)
            {
            }
            public static queryUserExpireMoneyTip_argsHelper OBJ = new queryUserExpireMoneyTip_argsHelper();
        }
        /// <summary>
        /// Serializer for refund_args, delegating to RefundReqModelHelper under the field name
        /// "reqModel".
        /// </summary>
        public class refund_argsHelper : TBeanSerializer<refund_args>
        {
            public static refund_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one RefundReqModel and stores it with SetReqModel.
            /// </summary>
            public void Read(refund_args structs, Protocol iprot)
            {bool isset_reqModel = false;
                    RefundReqModel _rsp;
                    _rsp = new RefundReqModel();
                    RefundReqModelHelper.getInstance().Read(_rsp, iprot);structs.SetReqModel(_rsp);
                Validate(structs);
            }

            public void Write(refund_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null reqModel throws ArgumentException; otherwise it is written under
                // "reqModel".
                oprot.WriteStructBegin();if (structs.GetReqModel() != null) {
                oprot.WriteFieldBegin("reqModel");
                RefundReqModelHelper.getInstance().Write(structs.GetReqModel(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("reqModel can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(refund_args bean)
            {
            }
            public static refund_argsHelper OBJ = new refund_argsHelper();
        }
        /// <summary>
        /// Serializer for salesCard_args, which carries a single order number string.
        /// </summary>
        public class salesCard_argsHelper : TBeanSerializer<salesCard_args>
        {
            public static salesCard_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes one string and stores it as the order number.
            /// </summary>
            public void Read(salesCard_args structs, Protocol iprot)
            {bool isset_orderSn = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetOrderSn(_rsp);
                Validate(structs);
            }

            public void Write(salesCard_args structs, Protocol oprot)
            {
                Validate(structs);
                // Write rejects a null order number; an empty string is written normally.
                oprot.WriteStructBegin();if (structs.GetOrderSn() != null) {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("orderSn can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(salesCard_args bean)
            {
            }
            public static salesCard_argsHelper OBJ = new salesCard_argsHelper();
        }
        /// <summary>
        /// Serializer for sellDigitalCard_args, delegating to SellDigitalCardReqHelper.
        /// </summary>
        public class sellDigitalCard_argsHelper : TBeanSerializer<sellDigitalCard_args>
        {
            public static sellDigitalCard_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one SellDigitalCardReq into the request field.
            /// </summary>
            public void Read(sellDigitalCard_args structs, Protocol iprot)
            {bool isset_request = false;
                    SellDigitalCardReq _rsp;
                    _rsp = new SellDigitalCardReq();
                    SellDigitalCardReqHelper.getInstance().Read(_rsp, iprot);structs.SetRequest(_rsp);
                Validate(structs);
            }

            public void Write(sellDigitalCard_args structs, Protocol oprot)
            {
                Validate(structs);
                // A null request throws ArgumentException; otherwise it is written under
                // "request".
                oprot.WriteStructBegin();if (structs.GetRequest() != null) {
                oprot.WriteFieldBegin("request");
                SellDigitalCardReqHelper.getInstance().Write(structs.GetRequest(), oprot);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("request can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(sellDigitalCard_args bean)
            {
            }
            public static sellDigitalCard_argsHelper OBJ = new sellDigitalCard_argsHelper();
        }
        /// <summary>
        /// Serializer for updateOrderAndCouponMapping_args, the one args helper that handles a
        /// list: an order number string followed by a list of strings.
        /// </summary>
        public class updateOrderAndCouponMapping_argsHelper : TBeanSerializer<updateOrderAndCouponMapping_args>
        {
            public static updateOrderAndCouponMapping_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read stores the order number first, then builds a fresh list so the result is never
            /// null even when no items are read.
            /// </summary>
            public void Read(updateOrderAndCouponMapping_args structs, Protocol iprot)
            {bool isset_orderSn = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetOrderSn(_rsp);
                bool isset_couponSns = false;
                    List<string> _rsp2;
                    _rsp2 = new List<string>();
                    // ReadListBegin is called, but no item count is taken from it; the loop below
                    // decides how many items to read.
                    iprot.ReadListBegin();
                        // The loop has no count bound: it keeps reading strings until a read
                        // throws, so the list ends at the first exception of any kind.
                        while(true)
                        {
                            try
                            {
                                // Each item is read with ReadString and added in arrival order;
                                // for items "A", "B" then a failed read, the list holds A and B.
                                string _item = (string)(iprot.ReadString());
                                _rsp2.Add(_item);
                            }
                            catch (Exception)
                            {
                            // Any exception ends the loop without being rethrown, so a failure
                            // while reading is treated the same as the end of the list.
                            break;
                            }
                            
                        }
                        // ReadListEnd runs after the loop whichever way it ended, then the list is
                        // stored on the bean.
                        iprot.ReadListEnd();
                    structs.SetCouponSns(_rsp2);
                Validate(structs);
            }

            public void Write(updateOrderAndCouponMapping_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();if (structs.GetOrderSn() != null) {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("orderSn can not be null!");
                }if (structs.GetCouponSns() != null) {
                oprot.WriteFieldBegin("couponSns");
                // WriteListBegin takes no count here; the items follow directly and WriteListEnd
                // closes them.
                oprot.WriteListBegin();
                    // Items are written in list order with WriteString, one call per entry,
                    // duplicates included.
                    foreach (string _iter16 in structs.GetCouponSns())
                    {
                        oprot.WriteString(_iter16);
                    }
                    oprot.WriteListEnd();
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("couponSns can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateOrderAndCouponMapping_args bean)
            {
            }
            public static updateOrderAndCouponMapping_argsHelper OBJ = new updateOrderAndCouponMapping_argsHelper();
        }
        /// <summary>
        /// Serializer for updateOrderAndCouponMappingV2_args: an order number followed by a
        /// string-to-string map.
        /// </summary>
        public class updateOrderAndCouponMappingV2_argsHelper : TBeanSerializer<updateOrderAndCouponMappingV2_args>
        {
            public static updateOrderAndCouponMappingV2_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read stores the order number first, then decodes the map into a freshly created
            /// Dictionary.
            /// </summary>
            public void Read(updateOrderAndCouponMappingV2_args structs, Protocol iprot)
            {bool isset_orderSn = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetOrderSn(_rsp);
                bool isset_CouponSnBarcodeMap = false;
                    Dictionary<string, string> _rsp2;
                    _rsp2 = new Dictionary<string, string>();
                    // ReadMapBegin supplies no entry count to this code; the loop below reads
                    // pairs until something throws.
                    iprot.ReadMapBegin();
                        while(true)
                        {
                            try
                            {
                                // Each entry is read as key then value; both must be present for
                                // the pair to be added.
                                string _key = (string)iprot.ReadString();
                                string _val = (string)iprot.ReadString();
                                // Dictionary.Add throws ArgumentException on a key already
                                // present, and the catch treats that like the end of the map, so a
                                // repeated key stops reading at that point and later entries are
                                // not added.
                                _rsp2.Add(_key, _val);
                            }
                            catch (Exception)
                            {
                            // The catch swallows every exception type, so a read failure inside
                            // the map also just ends it.
                            break;
                            }
                            
                        }
                        // ReadMapEnd is called after the loop in every case, then the map is
                        // stored on the bean.
                        iprot.ReadMapEnd();
                    structs.SetCouponSnBarcodeMap(_rsp2);
                Validate(structs);
            }

            public void Write(updateOrderAndCouponMappingV2_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();if (structs.GetOrderSn() != null) {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("orderSn can not be null!");
                }if (structs.GetCouponSnBarcodeMap() != null) {
                oprot.WriteFieldBegin("CouponSnBarcodeMap");
                oprot.WriteMapBegin();
                        // Each entry is written key first, then value; a null key cannot occur in
                        // a Dictionary, and a null value is passed to WriteString as is.
                        foreach (KeyValuePair<string, string> _iter21 in structs.GetCouponSnBarcodeMap())
                        {
                            string _key22 = (string)_iter21.Key;
                            string _val23 = (string)_iter21.Value;
                            oprot.WriteString(_key22);
                            oprot.WriteString(_val23);
                        }
                        oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("CouponSnBarcodeMap can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateOrderAndCouponMappingV2_args bean)
            {
            }
            public static updateOrderAndCouponMappingV2_argsHelper OBJ = new updateOrderAndCouponMappingV2_argsHelper();
        }
        /// <summary>
        /// activateVipcard_resultHelper serializes activateVipcard_result; like the args helpers it
        /// is a stateless singleton, but it treats a null reply differently.
        /// </summary>
        public class activateVipcard_resultHelper : TBeanSerializer<activateVipcard_result>
        {
            public static activateVipcard_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read always constructs a new ActivateVipcardRespModel and decodes into it, so after
            /// a normal return GetSuccess is never null on the client side.
            /// </summary>
            public void Read(activateVipcard_result structs, Protocol iprot)
            {bool isset_success = false;
                    ActivateVipcardRespModel _rsp;
                    _rsp = new ActivateVipcardRespModel();
                    ActivateVipcardRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(activateVipcard_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success is not an error here: the field is skipped and only the stop
                // marker and struct end are written, producing an empty struct.
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                ActivateVipcardRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Validate is empty for results too, so any reply object is accepted in both
            /// directions.
            /// </summary>
            public void Validate(activateVipcard_result bean)
            {
            }
            public static activateVipcard_resultHelper OBJ = new activateVipcard_resultHelper();
        }
        /// <summary>
        /// Result serializer for batchActivateVipcard, delegating to
        /// BatchActivateVipcardRespModelHelper.
        /// </summary>
        public class batchActivateVipcard_resultHelper : TBeanSerializer<batchActivateVipcard_result>
        {
            public static batchActivateVipcard_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one BatchActivateVipcardRespModel into success.
            /// </summary>
            public void Read(batchActivateVipcard_result structs, Protocol iprot)
            {bool isset_success = false;
                    BatchActivateVipcardRespModel _rsp;
                    _rsp = new BatchActivateVipcardRespModel();
                    BatchActivateVipcardRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(batchActivateVipcard_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success is skipped rather than rejected, leaving an empty struct.
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                BatchActivateVipcardRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchActivateVipcard_result bean)
            {
            }
            public static batchActivateVipcard_resultHelper OBJ = new batchActivateVipcard_resultHelper();
        }
        /// <summary>
        /// Result serializer for bindCardForPhoneNo, delegating to
        /// BindCardForPhoneNoRespModelHelper.
        /// </summary>
        public class bindCardForPhoneNo_resultHelper : TBeanSerializer<bindCardForPhoneNo_result>
        {
            public static bindCardForPhoneNo_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one BindCardForPhoneNoRespModel into success.
            /// </summary>
            public void Read(bindCardForPhoneNo_result structs, Protocol iprot)
            {bool isset_success = false;
                    BindCardForPhoneNoRespModel _rsp;
                    _rsp = new BindCardForPhoneNoRespModel();
                    BindCardForPhoneNoRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(bindCardForPhoneNo_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                BindCardForPhoneNoRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindCardForPhoneNo_result bean)
            {
            }
            public static bindCardForPhoneNo_resultHelper OBJ = new bindCardForPhoneNo_resultHelper();
        }
        /// <summary>
        /// Result serializer for bindCardForUserId, delegating to BindCardForUserIdRespModelHelper.
        /// </summary>
        public class bindCardForUserId_resultHelper : TBeanSerializer<bindCardForUserId_result>
        {
            public static bindCardForUserId_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one BindCardForUserIdRespModel into success.
            /// </summary>
            public void Read(bindCardForUserId_result structs, Protocol iprot)
            {bool isset_success = false;
                    BindCardForUserIdRespModel _rsp;
                    _rsp = new BindCardForUserIdRespModel();
                    BindCardForUserIdRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(bindCardForUserId_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                BindCardForUserIdRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindCardForUserId_result bean)
            {
            }
            public static bindCardForUserId_resultHelper OBJ = new bindCardForUserId_resultHelper();
        }
        /// <summary>
        /// Result serializer for consume, delegating to ConsumeRespModelHelper.
        /// </summary>
        public class consume_resultHelper : TBeanSerializer<consume_result>
        {
            public static consume_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one ConsumeRespModel into success.
            /// </summary>
            public void Read(consume_result structs, Protocol iprot)
            {bool isset_success = false;
                    ConsumeRespModel _rsp;
                    _rsp = new ConsumeRespModel();
                    ConsumeRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(consume_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                ConsumeRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(consume_result bean)
            {
            }
            public static consume_resultHelper OBJ = new consume_resultHelper();
        }
        /// <summary>
        /// Result serializer for createVipcard, delegating to CreateVipcardRespModelHelper.
        /// </summary>
        public class createVipcard_resultHelper : TBeanSerializer<createVipcard_result>
        {
            public static createVipcard_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one CreateVipcardRespModel into success.
            /// </summary>
            public void Read(createVipcard_result structs, Protocol iprot)
            {bool isset_success = false;
                    CreateVipcardRespModel _rsp;
                    _rsp = new CreateVipcardRespModel();
                    CreateVipcardRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(createVipcard_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                CreateVipcardRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVipcard_result bean)
            {
            }
            public static createVipcard_resultHelper OBJ = new createVipcard_resultHelper();
        }
        /// <summary>
        /// Result serializer for createVipcardQuery, delegating to
        /// CreateVipcardQueryRespModelHelper.
        /// </summary>
        public class createVipcardQuery_resultHelper : TBeanSerializer<createVipcardQuery_result>
        {
            public static createVipcardQuery_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one CreateVipcardQueryRespModel into success.
            /// </summary>
            public void Read(createVipcardQuery_result structs, Protocol iprot)
            {bool isset_success = false;
                    CreateVipcardQueryRespModel _rsp;
                    _rsp = new CreateVipcardQueryRespModel();
                    CreateVipcardQueryRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(createVipcardQuery_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                CreateVipcardQueryRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVipcardQuery_result bean)
            {
            }
            public static createVipcardQuery_resultHelper OBJ = new createVipcardQuery_resultHelper();
        }
        /// <summary>
        /// Result serializer for createVirtualSubAccount, whose reply is a plain string.
        /// </summary>
        public class createVirtualSubAccount_resultHelper : TBeanSerializer<createVirtualSubAccount_result>
        {
            public static createVirtualSubAccount_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes one string with ReadString and stores whatever it returns as success.
            /// </summary>
            public void Read(createVirtualSubAccount_result structs, Protocol iprot)
            {bool isset_success = false;
                    string _rsp;
                    _rsp = iprot.ReadString();
                    structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(createVirtualSubAccount_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null string is skipped rather than rejected; an empty string is written as a
                // value.
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteString(structs.GetSuccess());
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createVirtualSubAccount_result bean)
            {
            }
            public static createVirtualSubAccount_resultHelper OBJ = new createVirtualSubAccount_resultHelper();
        }
        /// <summary>
        /// Result serializer for getActivateCode, delegating to GetActivateCodeRespModelHelper.
        /// </summary>
        public class getActivateCode_resultHelper : TBeanSerializer<getActivateCode_result>
        {
            public static getActivateCode_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one GetActivateCodeRespModel into success.
            /// </summary>
            public void Read(getActivateCode_result structs, Protocol iprot)
            {bool isset_success = false;
                    GetActivateCodeRespModel _rsp;
                    _rsp = new GetActivateCodeRespModel();
                    GetActivateCodeRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getActivateCode_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                GetActivateCodeRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getActivateCode_result bean)
            {
            }
            public static getActivateCode_resultHelper OBJ = new getActivateCode_resultHelper();
        }
        /// <summary>
        /// Result serializer for getAllUserVipCardList, delegating to
        /// VipCardGetAllListResponseModelHelper.
        /// </summary>
        public class getAllUserVipCardList_resultHelper : TBeanSerializer<getAllUserVipCardList_result>
        {
            public static getAllUserVipCardList_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one VipCardGetAllListResponseModel into success.
            /// </summary>
            public void Read(getAllUserVipCardList_result structs, Protocol iprot)
            {bool isset_success = false;
                    VipCardGetAllListResponseModel _rsp;
                    _rsp = new VipCardGetAllListResponseModel();
                    VipCardGetAllListResponseModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getAllUserVipCardList_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                VipCardGetAllListResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getAllUserVipCardList_result bean)
            {
            }
            public static getAllUserVipCardList_resultHelper OBJ = new getAllUserVipCardList_resultHelper();
        }
        /// <summary>
        /// Result serializer for getGlobalConfigInfo, delegating to VipCardGlobalConfigModelHelper.
        /// </summary>
        public class getGlobalConfigInfo_resultHelper : TBeanSerializer<getGlobalConfigInfo_result>
        {
            public static getGlobalConfigInfo_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one VipCardGlobalConfigModel into success.
            /// </summary>
            public void Read(getGlobalConfigInfo_result structs, Protocol iprot)
            {bool isset_success = false;
                    VipCardGlobalConfigModel _rsp;
                    _rsp = new VipCardGlobalConfigModel();
                    VipCardGlobalConfigModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getGlobalConfigInfo_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                VipCardGlobalConfigModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getGlobalConfigInfo_result bean)
            {
            }
            public static getGlobalConfigInfo_resultHelper OBJ = new getGlobalConfigInfo_resultHelper();
        }
        /// <summary>
        /// Result serializer for getGroupInfo, delegating to GetGroupInfoRespModelHelper.
        /// </summary>
        public class getGroupInfo_resultHelper : TBeanSerializer<getGroupInfo_result>
        {
            public static getGroupInfo_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one GetGroupInfoRespModel into success.
            /// </summary>
            public void Read(getGroupInfo_result structs, Protocol iprot)
            {bool isset_success = false;
                    GetGroupInfoRespModel _rsp;
                    _rsp = new GetGroupInfoRespModel();
                    GetGroupInfoRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getGroupInfo_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                GetGroupInfoRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getGroupInfo_result bean)
            {
            }
            public static getGroupInfo_resultHelper OBJ = new getGroupInfo_resultHelper();
        }
        /// <summary>
        /// Result serializer for getUserAccountLogList, delegating to
        /// UserAccountLogResponseModelHelper.
        /// </summary>
        public class getUserAccountLogList_resultHelper : TBeanSerializer<getUserAccountLogList_result>
        {
            public static getUserAccountLogList_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one UserAccountLogResponseModel into success.
            /// </summary>
            public void Read(getUserAccountLogList_result structs, Protocol iprot)
            {bool isset_success = false;
                    UserAccountLogResponseModel _rsp;
                    _rsp = new UserAccountLogResponseModel();
                    UserAccountLogResponseModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getUserAccountLogList_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                UserAccountLogResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getUserAccountLogList_result bean)
            {
            }
            public static getUserAccountLogList_resultHelper OBJ = new getUserAccountLogList_resultHelper();
        }
        /// <summary>
        /// Result serializer for getUserVipCardChangeLogList, delegating to
        /// VipCardChangeLogResponseModelHelper.
        /// </summary>
        public class getUserVipCardChangeLogList_resultHelper : TBeanSerializer<getUserVipCardChangeLogList_result>
        {
            public static getUserVipCardChangeLogList_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one VipCardChangeLogResponseModel into success.
            /// </summary>
            public void Read(getUserVipCardChangeLogList_result structs, Protocol iprot)
            {bool isset_success = false;
                    VipCardChangeLogResponseModel _rsp;
                    _rsp = new VipCardChangeLogResponseModel();
                    VipCardChangeLogResponseModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getUserVipCardChangeLogList_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                VipCardChangeLogResponseModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getUserVipCardChangeLogList_result bean)
            {
            }
            public static getUserVipCardChangeLogList_resultHelper OBJ = new getUserVipCardChangeLogList_resultHelper();
        }
        /// <summary>
        /// Result serializer for getVipCardUserAccountSituation, delegating to
        /// VipCardGetUserAccountSituationResModelHelper.
        /// </summary>
        public class getVipCardUserAccountSituation_resultHelper : TBeanSerializer<getVipCardUserAccountSituation_result>
        {
            public static getVipCardUserAccountSituation_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one VipCardGetUserAccountSituationResModel into success.
            /// </summary>
            public void Read(getVipCardUserAccountSituation_result structs, Protocol iprot)
            {bool isset_success = false;
                    VipCardGetUserAccountSituationResModel _rsp;
                    _rsp = new VipCardGetUserAccountSituationResModel();
                    VipCardGetUserAccountSituationResModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(getVipCardUserAccountSituation_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                VipCardGetUserAccountSituationResModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getVipCardUserAccountSituation_result bean)
            {
            }
            public static getVipCardUserAccountSituation_resultHelper OBJ = new getVipCardUserAccountSituation_resultHelper();
        }
        /// <summary>
        /// Result serializer for healthCheck; it names CheckResultHelper by its full namespace
        /// because only the CheckResult type, not its helper, is aliased at the top of the file.
        /// </summary>
        public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
        {
            public static healthCheck_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read creates a CheckResult and lets the hermes health helper decode it into success.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot)
            {bool isset_success = false;
                    CheckResult _rsp;
                    _rsp = new CheckResult();
                    com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(healthCheck_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written through the hermes health
                // helper under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_result bean)
            {
            }
            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();
        }
        /// <summary>
        /// Result serializer for queryActivateStatus, delegating to
        /// QueryBatchActivateStatusRespModelHelper.
        /// </summary>
        public class queryActivateStatus_resultHelper : TBeanSerializer<queryActivateStatus_result>
        {
            public static queryActivateStatus_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryBatchActivateStatusRespModel into success.
            /// </summary>
            public void Read(queryActivateStatus_result structs, Protocol iprot)
            {bool isset_success = false;
                    QueryBatchActivateStatusRespModel _rsp;
                    _rsp = new QueryBatchActivateStatusRespModel();
                    QueryBatchActivateStatusRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(queryActivateStatus_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                QueryBatchActivateStatusRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryActivateStatus_result bean)
            {
            }
            public static queryActivateStatus_resultHelper OBJ = new queryActivateStatus_resultHelper();
        }
        /// <summary>
        /// Result serializer for queryIsShowBatchActivate, whose reply is a bool rather than a
        /// model.
        /// </summary>
        public class queryIsShowBatchActivate_resultHelper : TBeanSerializer<queryIsShowBatchActivate_result>
        {
            public static queryIsShowBatchActivate_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read takes one value with ReadBool and stores it, converted to bool?, as success, so
            /// after a normal read the client gets true or false, never null.
            /// </summary>
            public void Read(queryIsShowBatchActivate_result structs, Protocol iprot)
            {bool isset_success = false;
                    bool? _rsp;
                    _rsp = iprot.ReadBool();
                    structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(queryIsShowBatchActivate_result structs, Protocol oprot)
            {
                Validate(structs);
                // Unlike the other result helpers, this Write throws ArgumentException on a null
                // success instead of skipping the field.
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteBool(structs.GetSuccess().Value);
                oprot.WriteFieldEnd();
                } else {
                    throw new ArgumentException("success can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryIsShowBatchActivate_result bean)
            {
            }
            public static queryIsShowBatchActivate_resultHelper OBJ = new queryIsShowBatchActivate_resultHelper();
        }
        /// <summary>
        /// Result serializer for queryUserAccountInfo, delegating to
        /// QueryUserAccountInfoRespHelper.
        /// </summary>
        public class queryUserAccountInfo_resultHelper : TBeanSerializer<queryUserAccountInfo_result>
        {
            public static queryUserAccountInfo_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserAccountInfoResp into success.
            /// </summary>
            public void Read(queryUserAccountInfo_result structs, Protocol iprot)
            {bool isset_success = false;
                    QueryUserAccountInfoResp _rsp;
                    _rsp = new QueryUserAccountInfoResp();
                    QueryUserAccountInfoRespHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(queryUserAccountInfo_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                QueryUserAccountInfoRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserAccountInfo_result bean)
            {
            }
            public static queryUserAccountInfo_resultHelper OBJ = new queryUserAccountInfo_resultHelper();
        }
        /// <summary>
        /// Result serializer for queryUserCardList, delegating to QueryUserCardListRespHelper.
        /// </summary>
        public class queryUserCardList_resultHelper : TBeanSerializer<queryUserCardList_result>
        {
            public static queryUserCardList_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserCardListResp into success.
            /// </summary>
            public void Read(queryUserCardList_result structs, Protocol iprot)
            {bool isset_success = false;
                    QueryUserCardListResp _rsp;
                    _rsp = new QueryUserCardListResp();
                    QueryUserCardListRespHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(queryUserCardList_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                QueryUserCardListRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserCardList_result bean)
            {
            }
            public static queryUserCardList_resultHelper OBJ = new queryUserCardList_resultHelper();
        }
        /// <summary>
        /// Result serializer for queryUserExpireMoneyTip, delegating to
        /// QueryUserExpireMoneyTipRespHelper.
        /// </summary>
        public class queryUserExpireMoneyTip_resultHelper : TBeanSerializer<queryUserExpireMoneyTip_result>
        {
            public static queryUserExpireMoneyTip_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one QueryUserExpireMoneyTipResp into success.
            /// </summary>
            public void Read(queryUserExpireMoneyTip_result structs, Protocol iprot)
            {bool isset_success = false;
                    QueryUserExpireMoneyTipResp _rsp;
                    _rsp = new QueryUserExpireMoneyTipResp();
                    QueryUserExpireMoneyTipRespHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(queryUserExpireMoneyTip_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                QueryUserExpireMoneyTipRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(queryUserExpireMoneyTip_result bean)
            {
            }
            public static queryUserExpireMoneyTip_resultHelper OBJ = new queryUserExpireMoneyTip_resultHelper();
        }
        /// <summary>
        /// Result serializer for refund, delegating to RefundRespModelHelper.
        /// </summary>
        public class refund_resultHelper : TBeanSerializer<refund_result>
        {
            public static refund_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one RefundRespModel into success.
            /// </summary>
            public void Read(refund_result structs, Protocol iprot)
            {bool isset_success = false;
                    RefundRespModel _rsp;
                    _rsp = new RefundRespModel();
                    RefundRespModelHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(refund_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                RefundRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(refund_result bean)
            {
            }
            public static refund_resultHelper OBJ = new refund_resultHelper();
        }
        /// <summary>
        /// Result serializer for salesCard, whose reply carries no fields.
        /// </summary>
        public class salesCard_resultHelper : TBeanSerializer<salesCard_result>
        {
            public static salesCard_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read consumes nothing from iprot and only calls Validate, so the recv side for
            /// salesCard decodes no data.
            /// </summary>
            public void Read(salesCard_result structs, Protocol iprot)
            {
                Validate(structs);
            }

            public void Write(salesCard_result structs, Protocol oprot)
            {
                // Write emits an empty struct with just a stop marker.
                Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(salesCard_result bean)
            {
            }
            public static salesCard_resultHelper OBJ = new salesCard_resultHelper();
        }
        /// <summary>
        /// Result serializer for sellDigitalCard, delegating to SellDigitalCardRespHelper.
        /// </summary>
        public class sellDigitalCard_resultHelper : TBeanSerializer<sellDigitalCard_result>
        {
            public static sellDigitalCard_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read decodes one SellDigitalCardResp into success.
            /// </summary>
            public void Read(sellDigitalCard_result structs, Protocol iprot)
            {bool isset_success = false;
                    SellDigitalCardResp _rsp;
                    _rsp = new SellDigitalCardResp();
                    SellDigitalCardRespHelper.getInstance().Read(_rsp, iprot);structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(sellDigitalCard_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null success writes no field; a set one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                SellDigitalCardRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(sellDigitalCard_result bean)
            {
            }
            public static sellDigitalCard_resultHelper OBJ = new sellDigitalCard_resultHelper();
        }
        /// <summary>
        /// Result serializer for updateOrderAndCouponMapping, whose reply is a map from string to
        /// int.
        /// </summary>
        public class updateOrderAndCouponMapping_resultHelper : TBeanSerializer<updateOrderAndCouponMapping_result>
        {
            public static updateOrderAndCouponMapping_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read builds a fresh Dictionary so success is never null after a normal return, even
            /// when the map is empty.
            /// </summary>
            public void Read(updateOrderAndCouponMapping_result structs, Protocol iprot)
            {bool isset_success = false;
                    Dictionary<string, int?> _rsp;
                    _rsp = new Dictionary<string, int?>();
                    iprot.ReadMapBegin();
                        // As in the args map reader, there is no entry count: pairs are read until
                        // a read or an Add throws.
                        while(true)
                        {
                            try
                            {
                                string _key10 = (string)iprot.ReadString();
                                // ReadI32 returns a plain int that the cast wraps as int?, so
                                // values read here are never null.
                                int? _val11 = (int?)iprot.ReadI32();
                                // A repeated key makes Add throw ArgumentException, which the
                                // catch below turns into the end of the map, dropping that pair
                                // and any after it.
                                _rsp.Add(_key10, _val11);
                            }
                            catch (Exception)
                            {
                            // Every exception type ends the loop silently; the exception is not
                            // passed to the caller.
                            break;
                            }
                            
                        }
                        iprot.ReadMapEnd();
                    structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(updateOrderAndCouponMapping_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null map is skipped, not rejected, so the reply is written as an empty struct.
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteMapBegin();
                        // Entries are written key then value in Dictionary enumeration order,
                        // which .NET does not define.
                        foreach (KeyValuePair<string, int?> _iter17 in structs.GetSuccess())
                        {
                            string _key18 = (string)_iter17.Key;
                            int? _val19 = (int?)_iter17.Value;
                            oprot.WriteString(_key18);
                            // Value is taken without a null check, so an entry holding a null int?
                            // throws InvalidOperationException after the earlier entries have been
                            // written.
                            oprot.WriteI32(_val19.Value);
                        }
                        oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateOrderAndCouponMapping_result bean)
            {
            }
            public static updateOrderAndCouponMapping_resultHelper OBJ = new updateOrderAndCouponMapping_resultHelper();
        }
        /// <summary>
        /// Result serializer for updateOrderAndCouponMappingV2, identical in shape to the first
        /// version's result helper.
        /// </summary>
        public class updateOrderAndCouponMappingV2_resultHelper : TBeanSerializer<updateOrderAndCouponMappingV2_result>
        {
            public static updateOrderAndCouponMappingV2_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Read builds a fresh Dictionary and decodes string keys with I32 values into it until
            /// a read or Add throws.
            /// </summary>
            public void Read(updateOrderAndCouponMappingV2_result structs, Protocol iprot)
            {bool isset_success = false;
                    Dictionary<string, int?> _rsp;
                    _rsp = new Dictionary<string, int?>();
                    iprot.ReadMapBegin();
                        while(true)
                        {
                            try
                            {
                                string _key12 = (string)iprot.ReadString();
                                // The int from ReadI32 is wrapped as int?, so decoded values are
                                // never null.
                                int? _val13 = (int?)iprot.ReadI32();
                                // A repeated key throws in Add and, through the catch, ends the
                                // map at that pair.
                                _rsp.Add(_key12, _val13);
                            }
                            catch (Exception)
                            {
                            break;
                            }
                            
                        }
                        // ReadMapEnd runs after the loop however it ended, then the map becomes
                        // success.
                        iprot.ReadMapEnd();
                    structs.SetSuccess(_rsp);
                Validate(structs);
            }

            public void Write(updateOrderAndCouponMappingV2_result structs, Protocol oprot)
            {
                Validate(structs);
                // A null map is skipped; a non-null one is written under "success".
                oprot.WriteStructBegin();if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteMapBegin();
                        foreach (KeyValuePair<string, int?> _iter24 in structs.GetSuccess())
                        {
                            string _key25 = (string)_iter24.Key;
                            int? _val26 = (int?)_iter24.Value;
                            oprot.WriteString(_key25);
                            // Value is taken without a null check, so a null entry throws
                            // InvalidOperationException during the write.
                            oprot.WriteI32(_val26.Value);
                        }
                        oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateOrderAndCouponMappingV2_result bean)
            {
            }
            public static updateOrderAndCouponMappingV2_resultHelper OBJ = new updateOrderAndCouponMappingV2_resultHelper();
        }

        /// <summary>
        /// VipCardServiceClient implements VipCardService on top of OspRestStub. Each public method
        /// calls its send_ method and then its recv_ method on this instance, so one call is one
        /// request followed by reading one reply through the base class's SendBase and ReceiveBase.
        /// </summary>
        public class VipCardServiceClient : OspRestStub, VipCardService
        {
            /// <summary>
            /// The constructor hands the fully qualified service name and a version string to
            /// OspRestStub; both are fixed for every instance.
            /// </summary>
            public VipCardServiceClient():base("com.vip.vipcard.VipCardService", "1.0.0")
            {
            }

            /// <summary>
            /// activateVipcard sends the request and returns the decoded reply; send_ has to
            /// complete before recv_ is called, since recv_ reads the reply to the invocation send_
            /// started.
            /// </summary>
            public ActivateVipcardRespModel activateVipcard(ActivateVipcardReqModel request_)
            {
              send_activateVipcard(request_);
              return recv_activateVipcard();
            }

            /// <summary>
            /// Each send_ method follows the same three steps: name the operation with
            /// InitInvocation, wrap the parameters in a new _args object, and pass that object with
            /// its args helper to SendBase.
            /// </summary>
            private void send_activateVipcard(ActivateVipcardReqModel request_)
            {
                // The string given to InitInvocation is the operation name, which has to match the
                // service's method name exactly, including case.
                this.InitInvocation("activateVipcard");
                activateVipcard_args arg_ = new activateVipcard_args();
                arg_.SetRequest(request_);
                // SendBase receives the args helper singleton, so the null rules in that helper's
                // Write apply to what the caller passed in; a null request leads to
                // ArgumentException if that Write runs.
                SendBase(arg_, activateVipcard_argsHelper.getInstance());
            }

            /// <summary>
            /// Each recv_ method creates an empty _result, lets ReceiveBase fill it through the
            /// result helper, and returns its success value.
            /// </summary>
            private ActivateVipcardRespModel recv_activateVipcard()
            {
                activateVipcard_result result_ = new activateVipcard_result();
                // The result helper's Read always sets success with a newly built model, so a
                // normal return here gives a non-null value.
                ReceiveBase(result_, activateVipcard_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// batchActivateVipcard follows the same send-then-receive pair as activateVipcard with
            /// batch model types.
            /// </summary>
            public BatchActivateVipcardRespModel batchActivateVipcard(BatchActivateVipcardReqModel request_)
            {
              send_batchActivateVipcard(request_);
              return recv_batchActivateVipcard();
            }

            private void send_batchActivateVipcard(BatchActivateVipcardReqModel request_)
            {
                // The invocation is named batchActivateVipcard before the args are built.
                this.InitInvocation("batchActivateVipcard");
                batchActivateVipcard_args arg_ = new batchActivateVipcard_args();
                arg_.SetRequest(request_);
                SendBase(arg_, batchActivateVipcard_argsHelper.getInstance());
            }

            private BatchActivateVipcardRespModel recv_batchActivateVipcard()
            {
                batchActivateVipcard_result result_ = new batchActivateVipcard_result();
                ReceiveBase(result_, batchActivateVipcard_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// bindCardForPhoneNo sends one BindCardForPhoneNoReqModel and returns the decoded
            /// BindCardForPhoneNoRespModel.
            /// </summary>
            public BindCardForPhoneNoRespModel bindCardForPhoneNo(BindCardForPhoneNoReqModel request_)
            {
              send_bindCardForPhoneNo(request_);
              return recv_bindCardForPhoneNo();
            }

            private void send_bindCardForPhoneNo(BindCardForPhoneNoReqModel request_)
            {
                // The invocation is named bindCardForPhoneNo before the args are built.
                this.InitInvocation("bindCardForPhoneNo");
                bindCardForPhoneNo_args arg_ = new bindCardForPhoneNo_args();
                arg_.SetRequest(request_);
                SendBase(arg_, bindCardForPhoneNo_argsHelper.getInstance());
            }

            private BindCardForPhoneNoRespModel recv_bindCardForPhoneNo()
            {
                bindCardForPhoneNo_result result_ = new bindCardForPhoneNo_result();
                ReceiveBase(result_, bindCardForPhoneNo_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// bindCardForUserId sends one BindCardForUserIdReqModel and returns the decoded
            /// BindCardForUserIdRespModel.
            /// </summary>
            public BindCardForUserIdRespModel bindCardForUserId(BindCardForUserIdReqModel request_)
            {
              send_bindCardForUserId(request_);
              return recv_bindCardForUserId();
            }

            private void send_bindCardForUserId(BindCardForUserIdReqModel request_)
            {
                // The invocation is named bindCardForUserId before the args are built.
                this.InitInvocation("bindCardForUserId");
                bindCardForUserId_args arg_ = new bindCardForUserId_args();
                arg_.SetRequest(request_);
                SendBase(arg_, bindCardForUserId_argsHelper.getInstance());
            }

            private BindCardForUserIdRespModel recv_bindCardForUserId()
            {
                bindCardForUserId_result result_ = new bindCardForUserId_result();
                ReceiveBase(result_, bindCardForUserId_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// consume takes its model under the parameter name reqModel_, matching the field name
            /// its helper writes.
            /// </summary>
            public ConsumeRespModel consume(ConsumeReqModel reqModel_)
            {
              send_consume(reqModel_);
              return recv_consume();
            }

            private void send_consume(ConsumeReqModel reqModel_)
            {
                this.InitInvocation("consume");
                consume_args arg_ = new consume_args();
                // SetReqModel, not SetRequest, is the setter here because consume_args names its
                // field reqModel.
                arg_.SetReqModel(reqModel_);
                SendBase(arg_, consume_argsHelper.getInstance());
            }

            private ConsumeRespModel recv_consume()
            {
                consume_result result_ = new consume_result();
                ReceiveBase(result_, consume_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// createVipcard sends one CreateVipcardReqModel and returns the decoded
            /// CreateVipcardRespModel.
            /// </summary>
            public CreateVipcardRespModel createVipcard(CreateVipcardReqModel request_)
            {
              send_createVipcard(request_);
              return recv_createVipcard();
            }

            private void send_createVipcard(CreateVipcardReqModel request_)
            {
                // The invocation is named createVipcard before the args are built.
                this.InitInvocation("createVipcard");
                createVipcard_args arg_ = new createVipcard_args();
                arg_.SetRequest(request_);
                SendBase(arg_, createVipcard_argsHelper.getInstance());
            }

            private CreateVipcardRespModel recv_createVipcard()
            {
                createVipcard_result result_ = new createVipcard_result();
                ReceiveBase(result_, createVipcard_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// createVipcardQuery sends one CreateVipcardQueryReqModel and returns the decoded
            /// CreateVipcardQueryRespModel.
            /// </summary>
            public CreateVipcardQueryRespModel createVipcardQuery(CreateVipcardQueryReqModel request_)
            {
              send_createVipcardQuery(request_);
              return recv_createVipcardQuery();
            }

            private void send_createVipcardQuery(CreateVipcardQueryReqModel request_)
            {
                // The invocation is named createVipcardQuery before the args are built.
                this.InitInvocation("createVipcardQuery");
                createVipcardQuery_args arg_ = new createVipcardQuery_args();
                arg_.SetRequest(request_);
                SendBase(arg_, createVipcardQuery_argsHelper.getInstance());
            }

            private CreateVipcardQueryRespModel recv_createVipcardQuery()
            {
                createVipcardQuery_result result_ = new createVipcardQuery_result();
                ReceiveBase(result_, createVipcardQuery_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// createVirtualSubAccount sends a merchant code string and returns the string reply as
            /// ReadString produced it.
            /// </summary>
            public string createVirtualSubAccount(string merchantCode_)
            {
              send_createVirtualSubAccount(merchantCode_);
              return recv_createVirtualSubAccount();
            }

            private void send_createVirtualSubAccount(string merchantCode_)
            {
                this.InitInvocation("createVirtualSubAccount");
                createVirtualSubAccount_args arg_ = new createVirtualSubAccount_args();
                // A null merchant code is stored as given; the args helper's Write is where it
                // would be rejected.
                arg_.SetMerchantCode(merchantCode_);
                SendBase(arg_, createVirtualSubAccount_argsHelper.getInstance());
            }

            private string recv_createVirtualSubAccount()
            {
                createVirtualSubAccount_result result_ = new createVirtualSubAccount_result();
                ReceiveBase(result_, createVirtualSubAccount_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getActivateCode sends one GetActivateCodeReqModel and returns the decoded
            /// GetActivateCodeRespModel.
            /// </summary>
            public GetActivateCodeRespModel getActivateCode(GetActivateCodeReqModel reqModel_)
            {
              send_getActivateCode(reqModel_);
              return recv_getActivateCode();
            }

            private void send_getActivateCode(GetActivateCodeReqModel reqModel_)
            {
                this.InitInvocation("getActivateCode");
                getActivateCode_args arg_ = new getActivateCode_args();
                // SetReqModel is used because getActivateCode_args names its field reqModel.
                arg_.SetReqModel(reqModel_);
                SendBase(arg_, getActivateCode_argsHelper.getInstance());
            }

            private GetActivateCodeRespModel recv_getActivateCode()
            {
                getActivateCode_result result_ = new getActivateCode_result();
                ReceiveBase(result_, getActivateCode_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getAllUserVipCardList takes non-nullable values, so all three args fields are always
            /// set; for example, userId 7, page 2, pageSize 50 are written as an I64 then two I32
            /// values in that order.
            /// </summary>
            public VipCardGetAllListResponseModel getAllUserVipCardList(long userId_, int page_, int pageSize_)
            {
              send_getAllUserVipCardList(userId_, page_, pageSize_);
              return recv_getAllUserVipCardList();
            }

            private void send_getAllUserVipCardList(long userId_, int page_, int pageSize_)
            {
                this.InitInvocation("getAllUserVipCardList");
                getAllUserVipCardList_args arg_ = new getAllUserVipCardList_args();
                // The long and int parameters convert implicitly to the nullable setter types, so
                // the helper's null checks never fire on this path.
                arg_.SetUserId(userId_);
                arg_.SetPage(page_);
                arg_.SetPageSize(pageSize_);
                SendBase(arg_, getAllUserVipCardList_argsHelper.getInstance());
            }

            private VipCardGetAllListResponseModel recv_getAllUserVipCardList()
            {
                getAllUserVipCardList_result result_ = new getAllUserVipCardList_result();
                ReceiveBase(result_, getAllUserVipCardList_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getGlobalConfigInfo takes no parameters and returns the decoded
            /// VipCardGlobalConfigModel.
            /// </summary>
            public VipCardGlobalConfigModel getGlobalConfigInfo()
            {
              send_getGlobalConfigInfo();
              return recv_getGlobalConfigInfo();
            }

            private void send_getGlobalConfigInfo()
            {
                this.InitInvocation("getGlobalConfigInfo");
                // The args object has no fields to set; it is created only to be written as an
                // empty struct.
                getGlobalConfigInfo_args arg_ = new getGlobalConfigInfo_args();
                SendBase(arg_, getGlobalConfigInfo_argsHelper.getInstance());
            }

            private VipCardGlobalConfigModel recv_getGlobalConfigInfo()
            {
                getGlobalConfigInfo_result result_ = new getGlobalConfigInfo_result();
                ReceiveBase(result_, getGlobalConfigInfo_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getGroupInfo sends one GetGroupInfoReqModel and returns the decoded
            /// GetGroupInfoRespModel.
            /// </summary>
            public GetGroupInfoRespModel getGroupInfo(GetGroupInfoReqModel request_)
            {
              send_getGroupInfo(request_);
              return recv_getGroupInfo();
            }

            private void send_getGroupInfo(GetGroupInfoReqModel request_)
            {
                // The invocation is named getGroupInfo before the args are built.
                this.InitInvocation("getGroupInfo");
                getGroupInfo_args arg_ = new getGroupInfo_args();
                arg_.SetRequest(request_);
                SendBase(arg_, getGroupInfo_argsHelper.getInstance());
            }

            private GetGroupInfoRespModel recv_getGroupInfo()
            {
                getGroupInfo_result result_ = new getGroupInfo_result();
                ReceiveBase(result_, getGroupInfo_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getUserAccountLogList sends one UserAccountLogListReqModel and returns the decoded
            /// UserAccountLogResponseModel.
            /// </summary>
            public UserAccountLogResponseModel getUserAccountLogList(UserAccountLogListReqModel userAccountLogListReqModel_)
            {
              send_getUserAccountLogList(userAccountLogListReqModel_);
              return recv_getUserAccountLogList();
            }

            private void send_getUserAccountLogList(UserAccountLogListReqModel userAccountLogListReqModel_)
            {
                this.InitInvocation("getUserAccountLogList");
                getUserAccountLogList_args arg_ = new getUserAccountLogList_args();
                // The setter name matches the long field name that the helper also uses as the
                // wire field name.
                arg_.SetUserAccountLogListReqModel(userAccountLogListReqModel_);
                SendBase(arg_, getUserAccountLogList_argsHelper.getInstance());
            }

            private UserAccountLogResponseModel recv_getUserAccountLogList()
            {
                getUserAccountLogList_result result_ = new getUserAccountLogList_result();
                ReceiveBase(result_, getUserAccountLogList_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getUserVipCardChangeLogList takes five non-nullable values, all set on the args
            /// before sending, so none of the helper's five null checks can fire on this path.
            /// </summary>
            public VipCardChangeLogResponseModel getUserVipCardChangeLogList(long userId_, long userVipcardId_, int page_, int pageSize_, int version_)
            {
              send_getUserVipCardChangeLogList(userId_, userVipcardId_, page_, pageSize_, version_);
              return recv_getUserVipCardChangeLogList();
            }

            private void send_getUserVipCardChangeLogList(long userId_, long userVipcardId_, int page_, int pageSize_, int version_)
            {
                this.InitInvocation("getUserVipCardChangeLogList");
                getUserVipCardChangeLogList_args arg_ = new getUserVipCardChangeLogList_args();
                // The setters are called in the same order the helper writes the values, which
                // makes the order on the wire easy to check against this method.
                arg_.SetUserId(userId_);
                arg_.SetUserVipcardId(userVipcardId_);
                arg_.SetPage(page_);
                arg_.SetPageSize(pageSize_);
                arg_.SetVersion(version_);
                SendBase(arg_, getUserVipCardChangeLogList_argsHelper.getInstance());
            }

            private VipCardChangeLogResponseModel recv_getUserVipCardChangeLogList()
            {
                getUserVipCardChangeLogList_result result_ = new getUserVipCardChangeLogList_result();
                ReceiveBase(result_, getUserVipCardChangeLogList_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// getVipCardUserAccountSituation sends a user id and a flag and returns the decoded
            /// VipCardGetUserAccountSituationResModel.
            /// </summary>
            public VipCardGetUserAccountSituationResModel getVipCardUserAccountSituation(long userId_, bool isLimitCardNumber_)
            {
              send_getVipCardUserAccountSituation(userId_, isLimitCardNumber_);
              return recv_getVipCardUserAccountSituation();
            }

            private void send_getVipCardUserAccountSituation(long userId_, bool isLimitCardNumber_)
            {
                this.InitInvocation("getVipCardUserAccountSituation");
                getVipCardUserAccountSituation_args arg_ = new getVipCardUserAccountSituation_args();
                arg_.SetUserId(userId_);
                // The bool parameter converts implicitly to bool?, so the flag is always set when
                // the helper writes it.
                arg_.SetIsLimitCardNumber(isLimitCardNumber_);
                SendBase(arg_, getVipCardUserAccountSituation_argsHelper.getInstance());
            }

            private VipCardGetUserAccountSituationResModel recv_getVipCardUserAccountSituation()
            {
                getVipCardUserAccountSituation_result result_ = new getVipCardUserAccountSituation_result();
                ReceiveBase(result_, getVipCardUserAccountSituation_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// healthCheck takes no parameters and returns the CheckResult decoded by the hermes
            /// health helper.
            /// </summary>
            public CheckResult healthCheck()
            {
              send_healthCheck();
              return recv_healthCheck();
            }

            private void send_healthCheck()
            {
                this.InitInvocation("healthCheck");
                // The args object is empty and is written as a struct with only a stop marker.
                healthCheck_args arg_ = new healthCheck_args();
                SendBase(arg_, healthCheck_argsHelper.getInstance());
            }

            private CheckResult recv_healthCheck()
            {
                healthCheck_result result_ = new healthCheck_result();
                ReceiveBase(result_, healthCheck_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// queryActivateStatus sends a QueryBatchActivateStatusReqModel and returns the decoded
            /// QueryBatchActivateStatusRespModel.
            /// </summary>
            public QueryBatchActivateStatusRespModel queryActivateStatus(QueryBatchActivateStatusReqModel request_)
            {
              send_queryActivateStatus(request_);
              return recv_queryActivateStatus();
            }

            private void send_queryActivateStatus(QueryBatchActivateStatusReqModel request_)
            {
                // The invocation uses the operation name queryActivateStatus, not the model's
                // batch-activate name.
                this.InitInvocation("queryActivateStatus");
                queryActivateStatus_args arg_ = new queryActivateStatus_args();
                arg_.SetRequest(request_);
                SendBase(arg_, queryActivateStatus_argsHelper.getInstance());
            }

            private QueryBatchActivateStatusRespModel recv_queryActivateStatus()
            {
                queryActivateStatus_result result_ = new queryActivateStatus_result();
                ReceiveBase(result_, queryActivateStatus_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// queryIsShowBatchActivate returns bool?, but its result helper's Read always stores
            /// the value from ReadBool, so a normal return gives true or false.
            /// </summary>
            public bool? queryIsShowBatchActivate(string userId_, string orderSn_)
            {
              send_queryIsShowBatchActivate(userId_, orderSn_);
              return recv_queryIsShowBatchActivate();
            }

            private void send_queryIsShowBatchActivate(string userId_, string orderSn_)
            {
                this.InitInvocation("queryIsShowBatchActivate");
                queryIsShowBatchActivate_args arg_ = new queryIsShowBatchActivate_args();
                // Both string parameters are stored as given; a null userId or orderSn would be
                // rejected in the args helper's Write.
                arg_.SetUserId(userId_);
                arg_.SetOrderSn(orderSn_);
                SendBase(arg_, queryIsShowBatchActivate_argsHelper.getInstance());
            }

            private bool? recv_queryIsShowBatchActivate()
            {
                queryIsShowBatchActivate_result result_ = new queryIsShowBatchActivate_result();
                ReceiveBase(result_, queryIsShowBatchActivate_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// queryUserAccountInfo sends one QueryUserAccountInfoReq and returns the decoded
            /// QueryUserAccountInfoResp.
            /// </summary>
            public QueryUserAccountInfoResp queryUserAccountInfo(QueryUserAccountInfoReq request_)
            {
              send_queryUserAccountInfo(request_);
              return recv_queryUserAccountInfo();
            }

            private void send_queryUserAccountInfo(QueryUserAccountInfoReq request_)
            {
                // The invocation is named queryUserAccountInfo before the args are built.
                this.InitInvocation("queryUserAccountInfo");
                queryUserAccountInfo_args arg_ = new queryUserAccountInfo_args();
                arg_.SetRequest(request_);
                SendBase(arg_, queryUserAccountInfo_argsHelper.getInstance());
            }

            private QueryUserAccountInfoResp recv_queryUserAccountInfo()
            {
                queryUserAccountInfo_result result_ = new queryUserAccountInfo_result();
                ReceiveBase(result_, queryUserAccountInfo_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// queryUserCardList sends one QueryUserCardListReq and returns the decoded
            /// QueryUserCardListResp.
            /// </summary>
            public QueryUserCardListResp queryUserCardList(QueryUserCardListReq request_)
            {
              send_queryUserCardList(request_);
              return recv_queryUserCardList();
            }

            private void send_queryUserCardList(QueryUserCardListReq request_)
            {
                // The invocation is named queryUserCardList before the args are built.
                this.InitInvocation("queryUserCardList");
                queryUserCardList_args arg_ = new queryUserCardList_args();
                arg_.SetRequest(request_);
                SendBase(arg_, queryUserCardList_argsHelper.getInstance());
            }

            private QueryUserCardListResp recv_queryUserCardList()
            {
                queryUserCardList_result result_ = new queryUserCardList_result();
                ReceiveBase(result_, queryUserCardList_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// queryUserExpireMoneyTip sends one QueryUserExpireMoneyTipReq and returns the decoded
            /// QueryUserExpireMoneyTipResp.
            /// </summary>
            public QueryUserExpireMoneyTipResp queryUserExpireMoneyTip(QueryUserExpireMoneyTipReq request_)
            {
              send_queryUserExpireMoneyTip(request_);
              return recv_queryUserExpireMoneyTip();
            }

            private void send_queryUserExpireMoneyTip(QueryUserExpireMoneyTipReq request_)
            {
                // The invocation is named queryUserExpireMoneyTip before the args are built.
                this.InitInvocation("queryUserExpireMoneyTip");
                queryUserExpireMoneyTip_args arg_ = new queryUserExpireMoneyTip_args();
                arg_.SetRequest(request_);
                SendBase(arg_, queryUserExpireMoneyTip_argsHelper.getInstance());
            }

            private QueryUserExpireMoneyTipResp recv_queryUserExpireMoneyTip()
            {
                queryUserExpireMoneyTip_result result_ = new queryUserExpireMoneyTip_result();
                ReceiveBase(result_, queryUserExpireMoneyTip_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// refund sends one RefundReqModel and returns the decoded RefundRespModel.
            /// </summary>
            public RefundRespModel refund(RefundReqModel reqModel_)
            {
              send_refund(reqModel_);
              return recv_refund();
            }

            private void send_refund(RefundReqModel reqModel_)
            {
                this.InitInvocation("refund");
                refund_args arg_ = new refund_args();
                // SetReqModel is used because refund_args names its field reqModel.
                arg_.SetReqModel(reqModel_);
                SendBase(arg_, refund_argsHelper.getInstance());
            }

            private RefundRespModel recv_refund()
            {
                refund_result result_ = new refund_result();
                ReceiveBase(result_, refund_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// salesCard returns nothing, but it still calls recv_salesCard, so the call does not
            /// return until ReceiveBase has handled the reply.
            /// </summary>
            public void salesCard(string orderSn_)
            {
              send_salesCard(orderSn_);
              recv_salesCard();
            }

            private void send_salesCard(string orderSn_)
            {
                this.InitInvocation("salesCard");
                salesCard_args arg_ = new salesCard_args();
                arg_.SetOrderSn(orderSn_);
                SendBase(arg_, salesCard_argsHelper.getInstance());
            }

            /// <summary>
            /// recv_salesCard reads into an empty result whose helper decodes no fields, then
            /// returns without a value.
            /// </summary>
            private void recv_salesCard()
            {
                salesCard_result result_ = new salesCard_result();
                ReceiveBase(result_, salesCard_resultHelper.getInstance());
                return;
            }

            /// <summary>
            /// sellDigitalCard sends one SellDigitalCardReq and returns the decoded
            /// SellDigitalCardResp.
            /// </summary>
            public SellDigitalCardResp sellDigitalCard(SellDigitalCardReq request_)
            {
              send_sellDigitalCard(request_);
              return recv_sellDigitalCard();
            }

            private void send_sellDigitalCard(SellDigitalCardReq request_)
            {
                // The invocation is named sellDigitalCard before the args are built.
                this.InitInvocation("sellDigitalCard");
                sellDigitalCard_args arg_ = new sellDigitalCard_args();
                arg_.SetRequest(request_);
                SendBase(arg_, sellDigitalCard_argsHelper.getInstance());
            }

            private SellDigitalCardResp recv_sellDigitalCard()
            {
                sellDigitalCard_result result_ = new sellDigitalCard_result();
                ReceiveBase(result_, sellDigitalCard_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// updateOrderAndCouponMapping sends an order number and a coupon list and returns the
            /// decoded string-to-int map; a null list leads to ArgumentException if the args
            /// helper's Write runs.
            /// </summary>
            public Dictionary<string, int?> updateOrderAndCouponMapping(string orderSn_, List<string> couponSns_)
            {
              send_updateOrderAndCouponMapping(orderSn_, couponSns_);
              return recv_updateOrderAndCouponMapping();
            }

            private void send_updateOrderAndCouponMapping(string orderSn_, List<string> couponSns_)
            {
                this.InitInvocation("updateOrderAndCouponMapping");
                updateOrderAndCouponMapping_args arg_ = new updateOrderAndCouponMapping_args();
                arg_.SetOrderSn(orderSn_);
                // The caller's list is stored by reference, not copied, so changing it before
                // SendBase writes it changes what is sent.
                arg_.SetCouponSns(couponSns_);
                SendBase(arg_, updateOrderAndCouponMapping_argsHelper.getInstance());
            }

            /// <summary>
            /// The returned map is the one built by the result helper's Read, which stops at the
            /// first read error or repeated key.
            /// </summary>
            private Dictionary<string, int?> recv_updateOrderAndCouponMapping()
            {
                updateOrderAndCouponMapping_result result_ = new updateOrderAndCouponMapping_result();
                ReceiveBase(result_, updateOrderAndCouponMapping_resultHelper.getInstance());
                return result_.GetSuccess();
            }

            /// <summary>
            /// updateOrderAndCouponMappingV2 sends an order number with a string-to-string map and
            /// returns the same string-to-int map shape as the first version.
            /// </summary>
            public Dictionary<string, int?> updateOrderAndCouponMappingV2(string orderSn_, Dictionary<string, string> CouponSnBarcodeMap_)
            {
              send_updateOrderAndCouponMappingV2(orderSn_, CouponSnBarcodeMap_);
              return recv_updateOrderAndCouponMappingV2();
            }

            private void send_updateOrderAndCouponMappingV2(string orderSn_, Dictionary<string, string> CouponSnBarcodeMap_)
            {
                this.InitInvocation("updateOrderAndCouponMappingV2");
                updateOrderAndCouponMappingV2_args arg_ = new updateOrderAndCouponMappingV2_args();
                arg_.SetOrderSn(orderSn_);
                // The caller's map is stored by reference; its entries are written in Dictionary
                // enumeration order.
                arg_.SetCouponSnBarcodeMap(CouponSnBarcodeMap_);
                SendBase(arg_, updateOrderAndCouponMappingV2_argsHelper.getInstance());
            }

            /// <summary>
            /// The reply map comes from the V2 result helper, whose Read builds a new Dictionary
            /// and ends at the first exception.
            /// </summary>
            private Dictionary<string, int?> recv_updateOrderAndCouponMappingV2()
            {
                updateOrderAndCouponMappingV2_result result_ = new updateOrderAndCouponMappingV2_result();
                ReceiveBase(result_, updateOrderAndCouponMappingV2_resultHelper.getInstance());
                return result_.GetSuccess();
            }

        }

    }
}
