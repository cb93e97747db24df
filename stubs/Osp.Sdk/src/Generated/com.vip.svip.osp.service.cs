// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service
{
    public class BindCouponRespModel { }
    public class BindCouponRespModelHelper : ReflectiveSerializer<BindCouponRespModel> { public static BindCouponRespModelHelper OBJ = new BindCouponRespModelHelper(); public static BindCouponRespModelHelper getInstance() { return OBJ; } }

    public class CheckFreeSvipRightsRequest
    {
        private string ip_;
        public string GetIp() { return ip_; }
        public void SetIp(string value) { ip_ = value; }
        private long? userId_;
        public long? GetUserId() { return userId_; }
        public void SetUserId(long? value) { userId_ = value; }
    }

    public enum CloseType
    {
        CONTRACT_EXPIRED = 1,
        CONTRACT_TERMINATE = 2,
        CONTRACT_TERMINATE_FDS = 3,
    }

    public class DoubleSvipToken { }
    public class DoubleSvipTokenHelper : ReflectiveSerializer<DoubleSvipToken> { public static DoubleSvipTokenHelper OBJ = new DoubleSvipTokenHelper(); public static DoubleSvipTokenHelper getInstance() { return OBJ; } }

    public class GetSvipGoodsDetailReq
    {
        private string warehouse_;
        public string GetWarehouse() { return warehouse_; }
        public void SetWarehouse(string value) { warehouse_ = value; }
        private string goodsIds_;
        public string GetGoodsIds() { return goodsIds_; }
        public void SetGoodsIds(string value) { goodsIds_ = value; }
    }

    public class GetSvipGoodsRequest
    {
        private long? userId_;
        public long? GetUserId() { return userId_; }
        public void SetUserId(long? value) { userId_ = value; }
        private string userIp_;
        public string GetUserIp() { return userIp_; }
        public void SetUserIp(string value) { userIp_ = value; }
        private string tokenId_;
        public string GetTokenId() { return tokenId_; }
        public void SetTokenId(string value) { tokenId_ = value; }
        private string tokenSecret_;
        public string GetTokenSecret() { return tokenSecret_; }
        public void SetTokenSecret(string value) { tokenSecret_ = value; }
        private string mid_;
        public string GetMid() { return mid_; }
        public void SetMid(string value) { mid_ = value; }
        private string warehouse_;
        public string GetWarehouse() { return warehouse_; }
        public void SetWarehouse(string value) { warehouse_ = value; }
    }

    public class MonthCardCusCouponModel { }
    public class MonthCardCusCouponModelHelper : ReflectiveSerializer<MonthCardCusCouponModel> { public static MonthCardCusCouponModelHelper OBJ = new MonthCardCusCouponModelHelper(); public static MonthCardCusCouponModelHelper getInstance() { return OBJ; } }

    public class MonthCardUserCoupon { }
    public class MonthCardUserCouponHelper : ReflectiveSerializer<MonthCardUserCoupon> { public static MonthCardUserCouponHelper OBJ = new MonthCardUserCouponHelper(); public static MonthCardUserCouponHelper getInstance() { return OBJ; } }

    public class OpenCallBackFuncReq { }
    public class OpenCallBackFuncReqHelper : ReflectiveSerializer<OpenCallBackFuncReq> { public static OpenCallBackFuncReqHelper OBJ = new OpenCallBackFuncReqHelper(); public static OpenCallBackFuncReqHelper getInstance() { return OBJ; } }

    public class OpenCallBackFuncResp { }
    public class OpenCallBackFuncRespHelper : ReflectiveSerializer<OpenCallBackFuncResp> { public static OpenCallBackFuncRespHelper OBJ = new OpenCallBackFuncRespHelper(); public static OpenCallBackFuncRespHelper getInstance() { return OBJ; } }

    public class ReceiveSvipThirdRightsLogRequest { }
    public class ReceiveSvipThirdRightsLogRequestHelper : ReflectiveSerializer<ReceiveSvipThirdRightsLogRequest> { public static ReceiveSvipThirdRightsLogRequestHelper OBJ = new ReceiveSvipThirdRightsLogRequestHelper(); public static ReceiveSvipThirdRightsLogRequestHelper getInstance() { return OBJ; } }

    public class RuleMaterial { }
    public class RuleMaterialHelper : ReflectiveSerializer<RuleMaterial> { public static RuleMaterialHelper OBJ = new RuleMaterialHelper(); public static RuleMaterialHelper getInstance() { return OBJ; } }

    public class SearchSvipHistoryResult { }
    public class SearchSvipHistoryResultHelper : ReflectiveSerializer<SearchSvipHistoryResult> { public static SearchSvipHistoryResultHelper OBJ = new SearchSvipHistoryResultHelper(); public static SearchSvipHistoryResultHelper getInstance() { return OBJ; } }

    public class SvipAutoPayContractVo
    {
        private long? user_id_;
        public long? GetUser_id() { return user_id_; }
        public void SetUser_id(long? value) { user_id_ = value; }
        private String contract_sn_;
        public String GetContract_sn() { return contract_sn_; }
        public void SetContract_sn(String value) { contract_sn_ = value; }
        private String wx_order_sn_;
        public String GetWx_order_sn() { return wx_order_sn_; }
        public void SetWx_order_sn(String value) { wx_order_sn_ = value; }
        private int? status_;
        public int? GetStatus() { return status_; }
        public void SetStatus(int? value) { status_ = value; }
        private String open_goods_id_;
        public String GetOpen_goods_id() { return open_goods_id_; }
        public void SetOpen_goods_id(String value) { open_goods_id_ = value; }
        private String open_goods_price_;
        public String GetOpen_goods_price() { return open_goods_price_; }
        public void SetOpen_goods_price(String value) { open_goods_price_ = value; }
        private String auto_goods_id_;
        public String GetAuto_goods_id() { return auto_goods_id_; }
        public void SetAuto_goods_id(String value) { auto_goods_id_ = value; }
        private String auto_goods_price_;
        public String GetAuto_goods_price() { return auto_goods_price_; }
        public void SetAuto_goods_price(String value) { auto_goods_price_ = value; }
        private String default_price_;
        public String GetDefault_price() { return default_price_; }
        public void SetDefault_price(String value) { default_price_ = value; }
    }

    public class SvipGoodsBPInfo { }
    public class SvipGoodsBPInfoHelper : ReflectiveSerializer<SvipGoodsBPInfo> { public static SvipGoodsBPInfoHelper OBJ = new SvipGoodsBPInfoHelper(); public static SvipGoodsBPInfoHelper getInstance() { return OBJ; } }

    public class SvipGoodsDetailItem { }
    public class SvipGoodsDetailItemHelper : ReflectiveSerializer<SvipGoodsDetailItem> { public static SvipGoodsDetailItemHelper OBJ = new SvipGoodsDetailItemHelper(); public static SvipGoodsDetailItemHelper getInstance() { return OBJ; } }

    public class SvipStartBeforePayModel
    {
        private long? id_;
        public long? GetId() { return id_; }
        public void SetId(long? value) { id_ = value; }
        private long? user_id_;
        public long? GetUser_id() { return user_id_; }
        public void SetUser_id(long? value) { user_id_ = value; }
        private string contract_sn_;
        public string GetContract_sn() { return contract_sn_; }
        public void SetContract_sn(string value) { contract_sn_ = value; }
        private string wx_order_sn_;
        public string GetWx_order_sn() { return wx_order_sn_; }
        public void SetWx_order_sn(string value) { wx_order_sn_ = value; }
        private int? status_;
        public int? GetStatus() { return status_; }
        public void SetStatus(int? value) { status_ = value; }
        private int? openDays_;
        public int? GetOpenDays() { return openDays_; }
        public void SetOpenDays(int? value) { openDays_ = value; }
        private string goods_id_;
        public string GetGoods_id() { return goods_id_; }
        public void SetGoods_id(string value) { goods_id_ = value; }
        private string remark_;
        public string GetRemark() { return remark_; }
        public void SetRemark(string value) { remark_ = value; }
        private int? platform_;
        public int? GetPlatform() { return platform_; }
        public void SetPlatform(int? value) { platform_ = value; }
        private double? goods_price_;
        public double? GetGoods_price() { return goods_price_; }
        public void SetGoods_price(double? value) { goods_price_ = value; }
        private double? save_money_;
        public double? GetSave_money() { return save_money_; }
        public void SetSave_money(double? value) { save_money_ = value; }
        private DateTime? close_time_;
        public DateTime? GetClose_time() { return close_time_; }
        public void SetClose_time(DateTime? value) { close_time_ = value; }
        private DateTime? start_time_;
        public DateTime? GetStart_time() { return start_time_; }
        public void SetStart_time(DateTime? value) { start_time_ = value; }
        private DateTime? end_time_;
        public DateTime? GetEnd_time() { return end_time_; }
        public void SetEnd_time(DateTime? value) { end_time_ = value; }
        private DateTime? create_time_;
        public DateTime? GetCreate_time() { return create_time_; }
        public void SetCreate_time(DateTime? value) { create_time_ = value; }
        private DateTime? update_time_;
        public DateTime? GetUpdate_time() { return update_time_; }
        public void SetUpdate_time(DateTime? value) { update_time_ = value; }
        private string order_no_;
        public string GetOrder_no() { return order_no_; }
        public void SetOrder_no(string value) { order_no_ = value; }
        private double? needPay_;
        public double? GetNeedPay() { return needPay_; }
        public void SetNeedPay(double? value) { needPay_ = value; }
    }

    public class SvipUserRightsInfo
    {
        private int? busType_;
        public int? GetBusType() { return busType_; }
        public void SetBusType(int? value) { busType_ = value; }
        private string saveAmount_;
        public string GetSaveAmount() { return saveAmount_; }
        public void SetSaveAmount(string value) { saveAmount_ = value; }
        private int? openFloorYears_;
        public int? GetOpenFloorYears() { return openFloorYears_; }
        public void SetOpenFloorYears(int? value) { openFloorYears_ = value; }
        private int? rightsTakeCount_;
        public int? GetRightsTakeCount() { return rightsTakeCount_; }
        public void SetRightsTakeCount(int? value) { rightsTakeCount_ = value; }
        private int? freeDeliveryCount_;
        public int? GetFreeDeliveryCount() { return freeDeliveryCount_; }
        public void SetFreeDeliveryCount(int? value) { freeDeliveryCount_ = value; }
    }

    public class UnBindCouponRespModel { }
    public class UnBindCouponRespModelHelper : ReflectiveSerializer<UnBindCouponRespModel> { public static UnBindCouponRespModelHelper OBJ = new UnBindCouponRespModelHelper(); public static UnBindCouponRespModelHelper getInstance() { return OBJ; } }

    public class UseBeforePayContractHistoryStatus { }
    public class UseBeforePayContractHistoryStatusHelper : ReflectiveSerializer<UseBeforePayContractHistoryStatus> { public static UseBeforePayContractHistoryStatusHelper OBJ = new UseBeforePayContractHistoryStatusHelper(); public static UseBeforePayContractHistoryStatusHelper getInstance() { return OBJ; } }

    public class UseBeforePayContractInfo { }
    public class UseBeforePayContractInfoHelper : ReflectiveSerializer<UseBeforePayContractInfo> { public static UseBeforePayContractInfoHelper OBJ = new UseBeforePayContractInfoHelper(); public static UseBeforePayContractInfoHelper getInstance() { return OBJ; } }
}
