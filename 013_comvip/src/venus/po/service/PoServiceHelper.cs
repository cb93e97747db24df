/*
 * Carries purchase-order service calls over the wire. For each operation, an args class holds the
 * request values, a result class holds the reply in its success field, and two serializer helpers
 * map these objects to Protocol calls and back. PoServiceClient joins them: each public method
 * runs its send_ step, then its recv_ step. The send_ step starts an invocation by operation name,
 * fills an args object and passes it with its helper to SendBase. The recv_ step passes an empty
 * result and its helper to ReceiveBase and returns the success value. Each helper is reached
 * through one static instance, and Validate runs after Read and before Write.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
namespace com.vip.venus.po.service{
/// <summary>
/// Groups every args, result and serializer type and the client as nested classes, so outside code
/// addresses each one as PoServiceHelper.X. The outer class itself declares no fields or methods.
/// </summary>
public class PoServiceHelper {

  /// <summary>
  /// 操作名:getOfflinePoDetail
  /// </summary>
  public class getOfflinePoDetail_args {

    /// <summary>
    /// 系统推送获取线下订单请求参数
    /// </summary>
    private OfflinePoDetailReq req_;
    /// <summary>
    /// Returns the request object as last set. getOfflinePoDetail_argsHelper.Write throws
    /// ArgumentException when this is null, so a caller must set it before the args are sent.
    /// </summary>
    public OfflinePoDetailReq GetReq() {
      return req_;
    }
    /// <summary>
    /// Stores the reference as given. Changes the caller makes to the same object before sending
    /// are what the helper writes.
    /// </summary>
    public void SetReq( OfflinePoDetailReq value ) {
      req_ = value;
    }
  }

  /// <summary>
  /// 操作名:getPoDeliveryType
  /// </summary>
  public class getPoDeliveryType_args {

    /// <summary>
    /// 供应商ID（可以通过eclp的getVendorInfo返回值获取）
    /// </summary>
    private string vendor_id_;
    /// <summary>
    /// The one field of this type that Write treats as required: it throws ArgumentException when
    /// this is null. Every other field here is skipped when null.
    /// </summary>
    public string GetVendor_id() {
      return vendor_id_;
    }
    public void SetVendor_id( string value ) {
      vendor_id_ = value;
    }

    /// <summary>
    ///  合作编号集合
    /// </summary>
    private List<string> cooperation_nos_;
    /// <summary>
    /// Returns the list object itself. After Read it is a fresh list holding each string read
    /// before the element loop stopped, so on that path it can be empty but is never null.
    /// </summary>
    public List<string> GetCooperation_nos() {
      return cooperation_nos_;
    }
    /// <summary>
    /// Keeps the caller's list. Elements added or removed before the args are written are included
    /// in what Write serializes, in list order.
    /// </summary>
    public void SetCooperation_nos( List<string> value ) {
      cooperation_nos_ = value;
    }

    /// <summary>
    ///  po编号集合
    /// </summary>
    private List<string> po_nos_;
    /// <summary>
    /// Same handling as the cooperation list: Write emits the field only when the list is non-null
    /// and writes each element with WriteString.
    /// </summary>
    public List<string> GetPo_nos() {
      return po_nos_;
    }
    public void SetPo_nos( List<string> value ) {
      po_nos_ = value;
    }

    /// <summary>
    ///  业务模式
    /// </summary>
    private List<string> co_mode_;
    /// <summary>
    /// Kept as plain strings, so mode values pass through this code unchanged in both directions
    /// and are not checked against any fixed set.
    /// </summary>
    public List<string> GetCo_mode() {
      return co_mode_;
    }
    public void SetCo_mode( List<string> value ) {
      co_mode_ = value;
    }

    /// <summary>
    ///  采购单创建开始日期：查询条件
    /// </summary>
    private string po_start_time_;
    /// <summary>
    /// The start and end times stay raw strings; no code in this file parses, formats or compares
    /// them, so their format is whatever the caller supplies.
    /// </summary>
    public string GetPo_start_time() {
      return po_start_time_;
    }
    public void SetPo_start_time( string value ) {
      po_start_time_ = value;
    }

    /// <summary>
    ///  采购单创建结束日期：查询条件
    /// </summary>
    private string po_end_time_;
    /// <summary>
    /// Independent of the start time in this code. Write sends each of the two only when it is
    /// non-null, so either bound can be left out of the request.
    /// </summary>
    public string GetPo_end_time() {
      return po_end_time_;
    }
    public void SetPo_end_time( string value ) {
      po_end_time_ = value;
    }

    /// <summary>
    ///  请求页数：分页参数
    /// </summary>
    private Nullable<int> page_;
    /// <summary>
    /// Null means the page field is omitted on write. A value is unwrapped with .Value, so page 3
    /// goes out as WriteI32(3). Read always wraps the integer it reads, so after Read this is never
    /// null.
    /// </summary>
    public Nullable<int> GetPage() {
      return page_;
    }
    public void SetPage( Nullable<int> value ) {
      page_ = value;
    }

    /// <summary>
    ///  一页限制的条数：分页参数
    /// </summary>
    private Nullable<int> limit_;
    /// <summary>
    /// Follows the same rule as the page: null skips the field on write. After Read it always holds
    /// the integer read, for example 20 when the stream carries 20.
    /// </summary>
    public Nullable<int> GetLimit() {
      return limit_;
    }
    public void SetLimit( Nullable<int> value ) {
      limit_ = value;
    }
  }

  /// <summary>
  ///功能：采购单明细根据poNum
  ///Remark：查询条件poNum，返回值：PoDetailData
  /// </summary>
  public class getPoDetailInfoByPo_args {

    /// <summary>
    /// Po查询：po订单相关信息
    /// </summary>
    private PoModel poModel_;
    /// <summary>
    /// Optional for Write, which skips the poModel field when this is null. After Read it is always
    /// a new PoModel that PoModelHelper has filled.
    /// </summary>
    public PoModel GetPoModel() {
      return poModel_;
    }
    public void SetPoModel( PoModel value ) {
      poModel_ = value;
    }

    /// <summary>
    /// 分页设置PageModel：Page为页数，limit为每页条数
    /// </summary>
    private PageModel pageModel_;
    /// <summary>
    /// Read fills this right after the PoModel, so the two values must arrive in that order. Write
    /// also sends poModel before pageModel.
    /// </summary>
    public PageModel GetPageModel() {
      return pageModel_;
    }
    public void SetPageModel( PageModel value ) {
      pageModel_ = value;
    }
  }

  /// <summary>
  /// 功能：根据poNum、sku列表获取明细
  /// Remark：无
  /// </summary>
  public class getPoDetailInfoByPoSkus_args {

    /// <summary>
    /// 查询条件列表
    /// </summary>
    private List<PoParamModel> paramModelList_;
    /// <summary>
    /// Each entry is serialized by PoParamModelHelper in list order. A null list omits the field on
    /// write instead of raising an error.
    /// </summary>
    public List<PoParamModel> GetParamModelList() {
      return paramModelList_;
    }
    public void SetParamModelList( List<PoParamModel> value ) {
      paramModelList_ = value;
    }
  }

  /// <summary>
  ///功能：根据poNum、itemNum获取po详情
  ///Remark：无
  /// </summary>
  public class getPoDetailsByPoSKU_args {

    /// <summary>
    /// po订单号
    /// </summary>
    private string poNum_;
    /// <summary>
    /// Required on write: getPoDetailsByPoSKU_argsHelper.Write throws ArgumentException when this
    /// is null, and it checks this before it looks at itemNum.
    /// </summary>
    public string GetPoNum() {
      return poNum_;
    }
    public void SetPoNum( string value ) {
      poNum_ = value;
    }

    /// <summary>
    /// itemNum，唯唯条码
    /// </summary>
    private string itemNum_;
    /// <summary>
    /// Also required on write. Because poNum is checked first, a call with both values null reports
    /// only the poNum message.
    /// </summary>
    public string GetItemNum() {
      return itemNum_;
    }
    public void SetItemNum( string value ) {
      itemNum_ = value;
    }
  }

  /// <summary>
  ///功能：根据poNum、itemNum集合获取po详情
  ///Remark：无
  /// </summary>
  public class getPoDetailsByPoSKUs_args {

    /// <summary>
    /// poNum
    /// </summary>
    private string poNum_;
    /// <summary>
    /// Required on write and checked ahead of the item list, so a null poNum throws even when the
    /// list is present.
    /// </summary>
    public string GetPoNum() {
      return poNum_;
    }
    public void SetPoNum( string value ) {
      poNum_ = value;
    }

    /// <summary>
    /// itemNum集合
    /// </summary>
    private List<string> itemNum_;
    /// <summary>
    /// Write requires this list as well: a null list throws. An empty list passes and goes out as a
    /// list begin followed directly by a list end.
    /// </summary>
    public List<string> GetItemNum() {
      return itemNum_;
    }
    public void SetItemNum( List<string> value ) {
      itemNum_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询
  ///Remark：查询条件poNum，返回值：List<PoInfo>
  /// </summary>
  public class getPoInfoByPo_args {

    /// <summary>
    /// Po查询：po订单相关信息
    /// </summary>
    private PoModel poModel_;
    /// <summary>
    /// Sole argument of getPoInfoByPo. A null value is omitted on write rather than rejected,
    /// leaving an args struct with only the stop marker.
    /// </summary>
    public PoModel GetPoModel() {
      return poModel_;
    }
    public void SetPoModel( PoModel value ) {
      poModel_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询,可设置多个返回值
  ///Remark：查询条件poNum，返回值：PoResultOption
  /// </summary>
  public class getPoInfoByPos_args {

    /// <summary>
    /// Po查询：po订单相关信息
    /// </summary>
    private PoModel poModel_;
    /// <summary>
    /// Sent before the result options. Read expects the PoModel first and the option list after it,
    /// matching the order Write uses.
    /// </summary>
    public PoModel GetPoModel() {
      return poModel_;
    }
    public void SetPoModel( PoModel value ) {
      poModel_ = value;
    }

    /// <summary>
    /// 订单配置化显示
    /// </summary>
    private List<Nullable<ResultOption>> resultOptions_;
    /// <summary>
    /// Each entry is a nullable option. Write sends each one as its ToString text, and Read turns
    /// each text back into an entry through ResultOptionUtil.FindByName.
    /// </summary>
    public List<Nullable<ResultOption>> GetResultOptions() {
      return resultOptions_;
    }
    public void SetResultOptions( List<Nullable<ResultOption>> value ) {
      resultOptions_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询
  ///Remark：查询条件poNum，返回值：List<PoInfo>
  /// </summary>
  public class getPoListByPos_args {

    /// <summary>
    /// Po查询：po订单相关信息
    /// </summary>
    private PoModel poModel_;
    /// <summary>
    /// Has the same PoModel shape as getPoInfoByPo_args, but it is sent under a separate operation
    /// name with its own helper pair and reply type.
    /// </summary>
    public PoModel GetPoModel() {
      return poModel_;
    }
    public void SetPoModel( PoModel value ) {
      poModel_ = value;
    }
  }

  /// <summary>
  ///功能：采购单列表
  ///Remark：参数poPurchaseModel和pageModel；其中poPurchaseModel对象包含purchaseNo(必填)、startTime、endTime、vendorId,返回值：PoListResp
  /// </summary>
  public class getPoListByPurchase_args {

    /// <summary>
    /// 采购单model：采购单请求参数
    /// </summary>
    private PoPurchaseModel poPurchaseModel_;
    /// <summary>
    /// Read fills this before the page model. Write matches that order, sending poPurchaseModel and
    /// then pageModel.
    /// </summary>
    public PoPurchaseModel GetPoPurchaseModel() {
      return poPurchaseModel_;
    }
    public void SetPoPurchaseModel( PoPurchaseModel value ) {
      poPurchaseModel_ = value;
    }

    /// <summary>
    /// 分页设置PageModel：Page为页数，limit为每页条数
    /// </summary>
    private PageModel pageModel_;
    /// <summary>
    /// Optional on write, like the purchase model. The helper requires neither field of these args.
    /// </summary>
    public PageModel GetPageModel() {
      return pageModel_;
    }
    public void SetPageModel( PageModel value ) {
      pageModel_ = value;
    }
  }

  /// <summary>
  ///功能：按优先级返回PoList
  ///Remark：无
  /// </summary>
  public class getPoListByType_args {

    /// <summary>
    /// 按照优先级查询PoList信息
    /// </summary>
    private PoListModel poListModel_;
    /// <summary>
    /// The only value sent for getPoListByType. When it is null, the struct is written with no
    /// fields before the stop marker.
    /// </summary>
    public PoListModel GetPoListModel() {
      return poListModel_;
    }
    public void SetPoListModel( PoListModel value ) {
      poListModel_ = value;
    }
  }

  /// <summary>
  ///功能：采购单统计
  ///Remark：无
  /// </summary>
  public class getPoStatByPurchase_args {

    /// <summary>
    /// 按照priority查询PoItem信息
    /// </summary>
    private StatQuery statQuery_;
    /// <summary>
    /// Serialized by StatQueryHelper. When it is null, the args struct is left empty on write.
    /// </summary>
    public StatQuery GetStatQuery() {
      return statQuery_;
    }
    public void SetStatQuery( StatQuery value ) {
      statQuery_ = value;
    }
  }

  /// <summary>
  ///功能：按更新时间倒序查找PoItem
  ///Remark：无
  /// </summary>
  public class getPoUpdateByType_args {

    /// <summary>
    /// 按更新时间查询PoItem信息
    /// </summary>
    private PoUpdateModel poUpdateModel_;
    /// <summary>
    /// Serialized by PoUpdateModelHelper and skipped on write when null. The reply for this
    /// operation is a list of PoUpdateData.
    /// </summary>
    public PoUpdateModel GetPoUpdateModel() {
      return poUpdateModel_;
    }
    public void SetPoUpdateModel( PoUpdateModel value ) {
      poUpdateModel_ = value;
    }
  }

  /// <summary>
  /// 功能：根据价格业务号批量获取SKU价格
  /// </summary>
  public class getSKUArrayPrice_args {

    /// <summary>
    /// Po价格查询条件
    /// </summary>
    private PoPriceModel poPriceModel_;
    /// <summary>
    /// Serialized by PoPriceModelHelper. The reply for this operation is a list of
    /// PriceInfoNoTaxModel, one entry for each element the result helper reads.
    /// </summary>
    public PoPriceModel GetPoPriceModel() {
      return poPriceModel_;
    }
    public void SetPoPriceModel( PoPriceModel value ) {
      poPriceModel_ = value;
    }
  }

  /// <summary>
  /// 功能：根据价格业务号获取供应商SKU最新价格
  /// </summary>
  public class getSKUPrice_args {

    /// <summary>
    /// Po价格查询条件
    /// </summary>
    private PriceModel priceModel_;
    /// <summary>
    /// Serialized by PriceModelHelper. Unlike getSKUArrayPrice, the reply here is a single
    /// PriceInfoModel.
    /// </summary>
    public PriceModel GetPriceModel() {
      return priceModel_;
    }
    public void SetPriceModel( PriceModel value ) {
      priceModel_ = value;
    }
  }

  /// <summary>
  /// Has no fields. Its helper reads nothing and writes an empty struct, so the healthCheck call
  /// sends no argument values.
  /// </summary>
  public class healthCheck_args {
  }

  /// <summary>
  /// 操作名:getOfflinePoDetail
  /// </summary>
  public class getOfflinePoDetail_result {
    private OfflinePoDetailResp success_;
    /// <summary>
    /// The reply value stays null until the result helper's Read sets it, and that Read always
    /// assigns a newly built object.
    /// </summary>
    public OfflinePoDetailResp GetSuccess() {return success_;}
    public void SetSuccess(OfflinePoDetailResp value) {
      this.success_ = value;
    }
  }

  /// <summary>
  /// 操作名:getPoDeliveryType
  /// </summary>
  public class getPoDeliveryType_result {
    private GetDeliveryTypeResponse success_;
    /// <summary>
    /// The result helper's Read always assigns a new GetDeliveryTypeResponse, so a completed read
    /// never leaves this null. The client returns this value directly.
    /// </summary>
    public GetDeliveryTypeResponse GetSuccess() {return success_;}
    public void SetSuccess(GetDeliveryTypeResponse value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：采购单明细根据poNum
  ///Remark：查询条件poNum，返回值：PoDetailData
  /// </summary>
  public class getPoDetailInfoByPo_result {
    private PoDetailData success_;
    /// <summary>
    /// Set by the result helper to a PoDetailData that PoDetailDataHelper has filled.
    /// getPoDetailInfoByPo returns it unchanged.
    /// </summary>
    public PoDetailData GetSuccess() {return success_;}
    public void SetSuccess(PoDetailData value) {
      this.success_ = value;
    }
  }

  /// <summary>
  /// 功能：根据poNum、sku列表获取明细
  /// Remark：无
  /// </summary>
  public class getPoDetailInfoByPoSkus_result {
    private List<PoDetailInfoSimpleModel> success_;
    /// <summary>
    /// Holds the list rebuilt element by element in Read. It may be empty, but Read never leaves it
    /// null.
    /// </summary>
    public List<PoDetailInfoSimpleModel> GetSuccess() {return success_;}
    public void SetSuccess(List<PoDetailInfoSimpleModel> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：根据poNum、itemNum获取po详情
  ///Remark：无
  /// </summary>
  public class getPoDetailsByPoSKU_result {
    private PoResultModel success_;
    /// <summary>
    /// Filled with a new PoResultModel on each Read. Write skips the field when the value is null.
    /// </summary>
    public PoResultModel GetSuccess() {return success_;}
    public void SetSuccess(PoResultModel value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：根据poNum、itemNum集合获取po详情
  ///Remark：无
  /// </summary>
  public class getPoDetailsByPoSKUs_result {
    private List<PoResultModel> success_;
    /// <summary>
    /// Read rebuilds this list until an element read throws, keeping every PoResultModel completed
    /// before that point.
    /// </summary>
    public List<PoResultModel> GetSuccess() {return success_;}
    public void SetSuccess(List<PoResultModel> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询
  ///Remark：查询条件poNum，返回值：List<PoInfo>
  /// </summary>
  public class getPoInfoByPo_result {
    private List<PoInfo> success_;
    /// <summary>
    /// A list of PoInfo built by the result helper, and the value getPoInfoByPo returns.
    /// </summary>
    public List<PoInfo> GetSuccess() {return success_;}
    public void SetSuccess(List<PoInfo> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询,可设置多个返回值
  ///Remark：查询条件poNum，返回值：PoResultOption
  /// </summary>
  public class getPoInfoByPos_result {
    private List<PoInfos> success_;
    /// <summary>
    /// A list of PoInfos, the plural type read by PoInfosHelper. It differs from the PoInfo lists
    /// that the single-model queries return.
    /// </summary>
    public List<PoInfos> GetSuccess() {return success_;}
    public void SetSuccess(List<PoInfos> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：订单查询
  ///Remark：查询条件poNum，返回值：List<PoInfo>
  /// </summary>
  public class getPoListByPos_result {
    private List<PoInfo> success_;
    /// <summary>
    /// Same element type and read pattern as getPoInfoByPo_result, under the getPoListByPos
    /// operation.
    /// </summary>
    public List<PoInfo> GetSuccess() {return success_;}
    public void SetSuccess(List<PoInfo> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：采购单列表
  ///Remark：参数poPurchaseModel和pageModel；其中poPurchaseModel对象包含purchaseNo(必填)、startTime、endTime、vendorId,返回值：PoListResp
  /// </summary>
  public class getPoListByPurchase_result {
    private PoListResp success_;
    /// <summary>
    /// A single PoListResp filled by PoListRespHelper. The client returns it unchanged.
    /// </summary>
    public PoListResp GetSuccess() {return success_;}
    public void SetSuccess(PoListResp value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：按优先级返回PoList
  ///Remark：无
  /// </summary>
  public class getPoListByType_result {
    private List<PoListData> success_;
    /// <summary>
    /// A list of PoListData built by the result helper's element loop.
    /// </summary>
    public List<PoListData> GetSuccess() {return success_;}
    public void SetSuccess(List<PoListData> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：采购单统计
  ///Remark：无
  /// </summary>
  public class getPoStatByPurchase_result {
    private StatResp success_;
    /// <summary>
    /// A single StatResp filled by StatRespHelper for the purchase statistics call.
    /// </summary>
    public StatResp GetSuccess() {return success_;}
    public void SetSuccess(StatResp value) {
      this.success_ = value;
    }
  }

  /// <summary>
  ///功能：按更新时间倒序查找PoItem
  ///Remark：无
  /// </summary>
  public class getPoUpdateByType_result {
    private List<PoUpdateData> success_;
    /// <summary>
    /// A list of PoUpdateData built by the result helper. Each element is a separate instance.
    /// </summary>
    public List<PoUpdateData> GetSuccess() {return success_;}
    public void SetSuccess(List<PoUpdateData> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  /// 功能：根据价格业务号批量获取SKU价格
  /// </summary>
  public class getSKUArrayPrice_result {
    private List<PriceInfoNoTaxModel> success_;
    /// <summary>
    /// A list of PriceInfoNoTaxModel built by the result helper and returned by getSKUArrayPrice.
    /// </summary>
    public List<PriceInfoNoTaxModel> GetSuccess() {return success_;}
    public void SetSuccess(List<PriceInfoNoTaxModel> value) {
      this.success_ = value;
    }
  }

  /// <summary>
  /// 功能：根据价格业务号获取供应商SKU最新价格
  /// </summary>
  public class getSKUPrice_result {
    private PriceInfoModel success_;
    /// <summary>
    /// A single PriceInfoModel filled by PriceInfoModelHelper and returned by getSKUPrice.
    /// </summary>
    public PriceInfoModel GetSuccess() {return success_;}
    public void SetSuccess(PriceInfoModel value) {
      this.success_ = value;
    }
  }

  /// <summary>
  /// 操作名:healthCheck
  /// </summary>
  public class healthCheck_result {
    private com.vip.hermes.core.health.CheckResult success_;
    /// <summary>
    /// Typed with the full namespace com.vip.hermes.core.health, matching the using directive, and
    /// filled by CheckResultHelper from that namespace.
    /// </summary>
    public com.vip.hermes.core.health.CheckResult GetSuccess() {return success_;}
    public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
      this.success_ = value;
    }
  }


  /// <summary>
  /// Serializes getOfflinePoDetail_args. The request struct is handed entirely to
  /// OfflinePoDetailReqHelper and nested inside a single field named req.
  /// </summary>
  public class getOfflinePoDetail_argsHelper : TBeanSerializer<getOfflinePoDetail_args>
  {

    /// <summary>
    /// The single shared instance that getInstance returns. The helper keeps no fields of its own,
    /// so one object serves every read and write.
    /// </summary>
    public static getOfflinePoDetail_argsHelper OBJ = new getOfflinePoDetail_argsHelper();

    /// <summary>
    /// Returns OBJ. The client calls this each time it sends, so every call uses the same
    /// serializer object.
    /// </summary>
    public static getOfflinePoDetail_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Fills the given args object in place. It creates a new request, lets that request's helper
    /// consume its fields from iprot, stores it, then validates. No field name is read here, so
    /// iprot must already be at the request value.
    /// </summary>
    public void Read(getOfflinePoDetail_args structs, Protocol iprot)
    {
      OfflinePoDetailReq reqVal = new OfflinePoDetailReq();
      OfflinePoDetailReqHelper.getInstance().Read(reqVal, iprot);
      structs.SetReq(reqVal);
      // Validation runs only after every field has been set, so it sees the fully read object.
      Validate(structs);
    }

    /// <summary>
    /// Writes a struct with one field named req, in this order: struct begin, field begin, nested
    /// request, field end, field stop, struct end.
    /// </summary>
    public void Write(getOfflinePoDetail_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      // A null request is rejected rather than skipped. The check happens after WriteStructBegin
      // has been issued on oprot.
      if (structs.GetReq() != null) {
        oprot.WriteFieldBegin("req"); 
        OfflinePoDetailReqHelper.getInstance().Write(structs.GetReq(), oprot);
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("req can not be null!");
      }
      // The stop marker closes the field list. Every Write in this file emits it after the last
      // present field and before WriteStructEnd.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getOfflinePoDetail_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the delivery-type query in a fixed order: one required string, three optional
  /// string lists, two optional strings and two optional integers.
  /// </summary>
  public class getPoDeliveryType_argsHelper : TBeanSerializer<getPoDeliveryType_args>
  {

    public static getPoDeliveryType_argsHelper OBJ = new getPoDeliveryType_argsHelper();

    public static getPoDeliveryType_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads the eight values by position, in the same order Write emits them, without reading any
    /// field names, and stores each one through its setter.
    /// </summary>
    public void Read(getPoDeliveryType_args structs, Protocol iprot)
    {
      string vendor_IdVal = iprot.ReadString();
      structs.SetVendor_id(vendor_IdVal);

      // A fresh list is built even if no elements follow, so after Read this field is an empty
      // list rather than null.
      List<string> cooperation_NosVal = new List<string>();
      
      iprot.ReadListBegin();
      
      // No element count is used. The loop keeps reading strings until a read throws, and that
      // exception ends the loop. With elements A and B, two reads succeed, the third throws, and
      // the list holds A and B.
      while(true)
      {
          try
          {
              
      string elem4 = iprot.ReadString();
      cooperation_NosVal.Add(elem4);

          }catch(Exception){
              break;
          }
      }
      
      // ReadListEnd runs only after the loop has been left through the caught exception.
      iprot.ReadListEnd();
      structs.SetCooperation_nos(cooperation_NosVal);

      // Same read pattern as cooperation_nos, applied to the PO numbers. The result is again a new
      // list that may be empty.
      List<string> po_NosVal = new List<string>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      string elem5 = iprot.ReadString();
      po_NosVal.Add(elem5);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetPo_nos(po_NosVal);

      // Same read pattern again for the mode strings, the last of the three lists.
      List<string> co_modeVal = new List<string>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      string elem6 = iprot.ReadString();
      co_modeVal.Add(elem6);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetCo_mode(co_modeVal);

      // The two time strings are read directly after the third list with no presence marker, so
      // each holds whatever ReadString returns.
      string po_start_TimeVal = iprot.ReadString();
      structs.SetPo_start_time(po_start_TimeVal);

      string po_end_TimeVal = iprot.ReadString();
      structs.SetPo_end_time(po_end_TimeVal);

      // ReadI32 returns a plain int, which is wrapped here. The page is therefore never null after
      // Read, even though Write can omit it.
      Nullable<int> pageVal = new Nullable<int>(iprot.ReadI32());
      structs.SetPage(pageVal);

      Nullable<int> limitVal = new Nullable<int>(iprot.ReadI32());
      structs.SetLimit(limitVal);

      // Validate runs once, after all eight setters have run.
      Validate(structs);
    }

    /// <summary>
    /// Writes the present fields in declaration order. vendor_id is mandatory, and every other
    /// field is written only when non-null. For vendor V1, po_nos [P1] and page 2 with the rest
    /// null, the output is vendor_id, po_nos with one string, page with 2, then the stop marker.
    /// </summary>
    public void Write(getPoDeliveryType_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      // vendor_id is checked first, so a missing vendor throws before any list reaches oprot.
      if (structs.GetVendor_id() != null) {
        oprot.WriteFieldBegin("vendor_id"); 
        oprot.WriteString(structs.GetVendor_id());
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("vendor_id can not be null!");
      }
      if (structs.GetCooperation_nos() != null) {
        oprot.WriteFieldBegin("cooperation_nos"); 
        oprot.WriteListBegin();
        // Each element goes out with WriteString in list order. WriteListBegin takes no length
        // here, so nothing passes an element count.
        foreach (string _iter5 in structs.GetCooperation_nos()){
          oprot.WriteString(_iter5);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetPo_nos() != null) {
        oprot.WriteFieldBegin("po_nos"); 
        oprot.WriteListBegin();
        // Same element loop as the cooperation list, applied to the PO numbers.
        foreach (string _iter6 in structs.GetPo_nos()){
          oprot.WriteString(_iter6);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetCo_mode() != null) {
        oprot.WriteFieldBegin("co_mode"); 
        oprot.WriteListBegin();
        foreach (string _iter7 in structs.GetCo_mode()){
          oprot.WriteString(_iter7);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (structs.GetPo_start_time() != null) {
        oprot.WriteFieldBegin("po_start_time"); 
        oprot.WriteString(structs.GetPo_start_time());
        oprot.WriteFieldEnd();
      }
      if (structs.GetPo_end_time() != null) {
        oprot.WriteFieldBegin("po_end_time"); 
        oprot.WriteString(structs.GetPo_end_time());
        oprot.WriteFieldEnd();
      }
      // page and limit are nullable ints. Whether a value is present decides whether the field
      // appears, and .Value unwraps it, so a null page leaves no page field at all.
      if (structs.GetPage() != null) {
        oprot.WriteFieldBegin("page"); 
        oprot.WriteI32(structs.GetPage().Value);
        oprot.WriteFieldEnd();
      }
      if (structs.GetLimit() != null) {
        oprot.WriteFieldBegin("limit"); 
        oprot.WriteI32(structs.GetLimit().Value);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDeliveryType_args bean)    {
    }

  }

  /// <summary>
  /// Serializes two nested structs, poModel and then pageModel, each through its own helper. Write
  /// requires neither.
  /// </summary>
  public class getPoDetailInfoByPo_argsHelper : TBeanSerializer<getPoDetailInfoByPo_args>
  {

    public static getPoDetailInfoByPo_argsHelper OBJ = new getPoDetailInfoByPo_argsHelper();

    public static getPoDetailInfoByPo_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Always constructs both nested objects and lets their helpers fill them from iprot, PoModel
    /// first, so the stream must carry them in that order.
    /// </summary>
    public void Read(getPoDetailInfoByPo_args structs, Protocol iprot)
    {
      PoModel poModelVal = new PoModel();
      PoModelHelper.getInstance().Read(poModelVal, iprot);
      structs.SetPoModel(poModelVal);

      PageModel pageModelVal = new PageModel();
      PageModelHelper.getInstance().Read(pageModelVal, iprot);
      structs.SetPageModel(pageModelVal);

      Validate(structs);
    }

    /// <summary>
    /// Each nested struct is written as a named field only when non-null. With both null, the
    /// struct holds just the stop marker.
    /// </summary>
    public void Write(getPoDetailInfoByPo_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoModel() != null) {
        oprot.WriteFieldBegin("poModel"); 
        PoModelHelper.getInstance().Write(structs.GetPoModel(), oprot);
        oprot.WriteFieldEnd();
      }
      if (structs.GetPageModel() != null) {
        oprot.WriteFieldBegin("pageModel"); 
        PageModelHelper.getInstance().Write(structs.GetPageModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailInfoByPo_args bean)    {
    }

  }

  /// <summary>
  /// Serializes a list of PoParamModel structs for the detail lookup by PO and SKU list.
  /// </summary>
  public class getPoDetailInfoByPoSkus_argsHelper : TBeanSerializer<getPoDetailInfoByPoSkus_args>
  {

    public static getPoDetailInfoByPoSkus_argsHelper OBJ = new getPoDetailInfoByPoSkus_argsHelper();

    public static getPoDetailInfoByPoSkus_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads PoParamModel entries until one read throws. An entry whose read fails partway is not
    /// added, because Add runs only after its helper returns.
    /// </summary>
    public void Read(getPoDetailInfoByPoSkus_args structs, Protocol iprot)
    {
      List<PoParamModel> ParamModelListVal = new List<PoParamModel>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      // A new element object is made on each pass, so every list entry is a separate instance.
      PoParamModel elem7 = new PoParamModel();
      PoParamModelHelper.getInstance().Read(elem7, iprot);
      ParamModelListVal.Add(elem7);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetParamModelList(ParamModelListVal);

      Validate(structs);
    }

    /// <summary>
    /// Writes the list under paramModelList and passes each entry to PoParamModelHelper. A null
    /// list leaves the struct empty.
    /// </summary>
    public void Write(getPoDetailInfoByPoSkus_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetParamModelList() != null) {
        oprot.WriteFieldBegin("paramModelList"); 
        oprot.WriteListBegin();
        foreach (PoParamModel _iter8 in structs.GetParamModelList()){
          PoParamModelHelper.getInstance().Write(_iter8, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailInfoByPoSkus_args bean)    {
    }

  }

  /// <summary>
  /// Serializes two required strings, poNum and itemNum.
  /// </summary>
  public class getPoDetailsByPoSKU_argsHelper : TBeanSerializer<getPoDetailsByPoSKU_args>
  {

    public static getPoDetailsByPoSKU_argsHelper OBJ = new getPoDetailsByPoSKU_argsHelper();

    public static getPoDetailsByPoSKU_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads poNum and then itemNum as plain strings in that order, with no field names read.
    /// </summary>
    public void Read(getPoDetailsByPoSKU_args structs, Protocol iprot)
    {
      string poNumVal = iprot.ReadString();
      structs.SetPoNum(poNumVal);

      string itemNumVal = iprot.ReadString();
      structs.SetItemNum(itemNumVal);

      Validate(structs);
    }

    /// <summary>
    /// Both fields are required. Each null check throws ArgumentException naming the missing field,
    /// poNum first.
    /// </summary>
    public void Write(getPoDetailsByPoSKU_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoNum() != null) {
        oprot.WriteFieldBegin("poNum"); 
        oprot.WriteString(structs.GetPoNum());
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("poNum can not be null!");
      }
      if (structs.GetItemNum() != null) {
        oprot.WriteFieldBegin("itemNum"); 
        oprot.WriteString(structs.GetItemNum());
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("itemNum can not be null!");
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailsByPoSKU_args bean)    {
    }

  }

  /// <summary>
  /// Serializes one required string and one required string list.
  /// </summary>
  public class getPoDetailsByPoSKUs_argsHelper : TBeanSerializer<getPoDetailsByPoSKUs_args>
  {

    public static getPoDetailsByPoSKUs_argsHelper OBJ = new getPoDetailsByPoSKUs_argsHelper();

    public static getPoDetailsByPoSKUs_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads the PO number, then item numbers until a read throws, collecting each string read
    /// successfully.
    /// </summary>
    public void Read(getPoDetailsByPoSKUs_args structs, Protocol iprot)
    {
      string poNumVal = iprot.ReadString();
      structs.SetPoNum(poNumVal);

      List<string> itemNumVal = new List<string>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      string elem9 = iprot.ReadString();
      itemNumVal.Add(elem9);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetItemNum(itemNumVal);

      Validate(structs);
    }

    /// <summary>
    /// Both poNum and the item list are required. An empty item list passes the check and is
    /// written with no elements.
    /// </summary>
    public void Write(getPoDetailsByPoSKUs_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoNum() != null) {
        oprot.WriteFieldBegin("poNum"); 
        oprot.WriteString(structs.GetPoNum());
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("poNum can not be null!");
      }
      if (structs.GetItemNum() != null) {
        oprot.WriteFieldBegin("itemNum"); 
        oprot.WriteListBegin();
        foreach (string _iter10 in structs.GetItemNum()){
          oprot.WriteString(_iter10);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      else {
        throw new ArgumentException("itemNum can not be null!");
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailsByPoSKUs_args bean)    {
    }

  }

  /// <summary>
  /// Serializes a single optional PoModel for getPoInfoByPo.
  /// </summary>
  public class getPoInfoByPo_argsHelper : TBeanSerializer<getPoInfoByPo_args>
  {

    public static getPoInfoByPo_argsHelper OBJ = new getPoInfoByPo_argsHelper();

    public static getPoInfoByPo_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Always produces a filled PoModel, so after Read the args never hold null.
    /// </summary>
    public void Read(getPoInfoByPo_args structs, Protocol iprot)
    {
      PoModel poModelVal = new PoModel();
      PoModelHelper.getInstance().Read(poModelVal, iprot);
      structs.SetPoModel(poModelVal);

      Validate(structs);
    }

    /// <summary>
    /// Skips the poModel field when it is null instead of throwing.
    /// </summary>
    public void Write(getPoInfoByPo_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoModel() != null) {
        oprot.WriteFieldBegin("poModel"); 
        PoModelHelper.getInstance().Write(structs.GetPoModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoInfoByPo_args bean)    {
    }

  }

  /// <summary>
  /// Serializes a PoModel and a list of nullable result options sent as text.
  /// </summary>
  public class getPoInfoByPos_argsHelper : TBeanSerializer<getPoInfoByPos_args>
  {

    public static getPoInfoByPos_argsHelper OBJ = new getPoInfoByPos_argsHelper();

    public static getPoInfoByPos_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads the PoModel first, then option names until a read throws.
    /// </summary>
    public void Read(getPoInfoByPos_args structs, Protocol iprot)
    {
      PoModel poModelVal = new PoModel();
      PoModelHelper.getInstance().Read(poModelVal, iprot);
      structs.SetPoModel(poModelVal);

      List<Nullable<ResultOption>> resultOptionsVal = new List<Nullable<ResultOption>>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      // Each option arrives as a string and is resolved by ResultOptionUtil.FindByName. The value
      // it returns is stored as is.
      Nullable<ResultOption> elem11 = ResultOptionUtil.FindByName(iprot.ReadString());
      resultOptionsVal.Add(elem11);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetResultOptions(resultOptionsVal);

      Validate(structs);
    }

    /// <summary>
    /// Writes poModel and then resultOptions, each only when present.
    /// </summary>
    public void Write(getPoInfoByPos_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoModel() != null) {
        oprot.WriteFieldBegin("poModel"); 
        PoModelHelper.getInstance().Write(structs.GetPoModel(), oprot);
        oprot.WriteFieldEnd();
      }
      if (structs.GetResultOptions() != null) {
        oprot.WriteFieldBegin("resultOptions"); 
        oprot.WriteListBegin();
        foreach (Nullable<ResultOption> _iter12 in structs.GetResultOptions()){
        // Each option is sent as its ToString text, the same form the Read above passes to
        // FindByName.
        oprot.WriteString(_iter12.ToString());
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoInfoByPos_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoModel for getPoListByPos, using the same wire shape as
  /// getPoInfoByPo_argsHelper.
  /// </summary>
  public class getPoListByPos_argsHelper : TBeanSerializer<getPoListByPos_args>
  {

    public static getPoListByPos_argsHelper OBJ = new getPoListByPos_argsHelper();

    public static getPoListByPos_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Builds a new PoModel, lets PoModelHelper fill it from iprot, and stores it before
    /// validating.
    /// </summary>
    public void Read(getPoListByPos_args structs, Protocol iprot)
    {
      PoModel poModelVal = new PoModel();
      PoModelHelper.getInstance().Read(poModelVal, iprot);
      structs.SetPoModel(poModelVal);

      Validate(structs);
    }

    public void Write(getPoListByPos_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoModel() != null) {
        oprot.WriteFieldBegin("poModel"); 
        PoModelHelper.getInstance().Write(structs.GetPoModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByPos_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the purchase model and the page model for getPoListByPurchase.
  /// </summary>
  public class getPoListByPurchase_argsHelper : TBeanSerializer<getPoListByPurchase_args>
  {

    public static getPoListByPurchase_argsHelper OBJ = new getPoListByPurchase_argsHelper();

    public static getPoListByPurchase_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads PoPurchaseModel and then PageModel, each through its helper, so the stream must carry
    /// them in that order.
    /// </summary>
    public void Read(getPoListByPurchase_args structs, Protocol iprot)
    {
      PoPurchaseModel poPurchaseModelVal = new PoPurchaseModel();
      PoPurchaseModelHelper.getInstance().Read(poPurchaseModelVal, iprot);
      structs.SetPoPurchaseModel(poPurchaseModelVal);

      PageModel pageModelVal = new PageModel();
      PageModelHelper.getInstance().Read(pageModelVal, iprot);
      structs.SetPageModel(pageModelVal);

      Validate(structs);
    }

    /// <summary>
    /// Both fields are optional on write and keep the purchase-then-page order.
    /// </summary>
    public void Write(getPoListByPurchase_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoPurchaseModel() != null) {
        oprot.WriteFieldBegin("poPurchaseModel"); 
        PoPurchaseModelHelper.getInstance().Write(structs.GetPoPurchaseModel(), oprot);
        oprot.WriteFieldEnd();
      }
      if (structs.GetPageModel() != null) {
        oprot.WriteFieldBegin("pageModel"); 
        PageModelHelper.getInstance().Write(structs.GetPageModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByPurchase_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the single PoListModel for getPoListByType.
  /// </summary>
  public class getPoListByType_argsHelper : TBeanSerializer<getPoListByType_args>
  {

    public static getPoListByType_argsHelper OBJ = new getPoListByType_argsHelper();

    public static getPoListByType_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Always fills a new PoListModel, so after Read the args never hold null.
    /// </summary>
    public void Read(getPoListByType_args structs, Protocol iprot)
    {
      PoListModel poListModelVal = new PoListModel();
      PoListModelHelper.getInstance().Read(poListModelVal, iprot);
      structs.SetPoListModel(poListModelVal);

      Validate(structs);
    }

    public void Write(getPoListByType_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoListModel() != null) {
        oprot.WriteFieldBegin("poListModel"); 
        PoListModelHelper.getInstance().Write(structs.GetPoListModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByType_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the StatQuery for getPoStatByPurchase through StatQueryHelper.
  /// </summary>
  public class getPoStatByPurchase_argsHelper : TBeanSerializer<getPoStatByPurchase_args>
  {

    public static getPoStatByPurchase_argsHelper OBJ = new getPoStatByPurchase_argsHelper();

    public static getPoStatByPurchase_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoStatByPurchase_args structs, Protocol iprot)
    {
      StatQuery statQueryVal = new StatQuery();
      StatQueryHelper.getInstance().Read(statQueryVal, iprot);
      structs.SetStatQuery(statQueryVal);

      Validate(structs);
    }

    public void Write(getPoStatByPurchase_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetStatQuery() != null) {
        oprot.WriteFieldBegin("statQuery"); 
        StatQueryHelper.getInstance().Write(structs.GetStatQuery(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoStatByPurchase_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoUpdateModel for getPoUpdateByType. A null model is skipped on write.
  /// </summary>
  public class getPoUpdateByType_argsHelper : TBeanSerializer<getPoUpdateByType_args>
  {

    public static getPoUpdateByType_argsHelper OBJ = new getPoUpdateByType_argsHelper();

    public static getPoUpdateByType_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoUpdateByType_args structs, Protocol iprot)
    {
      PoUpdateModel poUpdateModelVal = new PoUpdateModel();
      PoUpdateModelHelper.getInstance().Read(poUpdateModelVal, iprot);
      structs.SetPoUpdateModel(poUpdateModelVal);

      Validate(structs);
    }

    public void Write(getPoUpdateByType_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoUpdateModel() != null) {
        oprot.WriteFieldBegin("poUpdateModel"); 
        PoUpdateModelHelper.getInstance().Write(structs.GetPoUpdateModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoUpdateByType_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoPriceModel for getSKUArrayPrice. A null model is skipped on write.
  /// </summary>
  public class getSKUArrayPrice_argsHelper : TBeanSerializer<getSKUArrayPrice_args>
  {

    public static getSKUArrayPrice_argsHelper OBJ = new getSKUArrayPrice_argsHelper();

    public static getSKUArrayPrice_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(getSKUArrayPrice_args structs, Protocol iprot)
    {
      PoPriceModel poPriceModelVal = new PoPriceModel();
      PoPriceModelHelper.getInstance().Read(poPriceModelVal, iprot);
      structs.SetPoPriceModel(poPriceModelVal);

      Validate(structs);
    }

    public void Write(getSKUArrayPrice_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPoPriceModel() != null) {
        oprot.WriteFieldBegin("poPriceModel"); 
        PoPriceModelHelper.getInstance().Write(structs.GetPoPriceModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getSKUArrayPrice_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the PriceModel for getSKUPrice. A null model is skipped on write.
  /// </summary>
  public class getSKUPrice_argsHelper : TBeanSerializer<getSKUPrice_args>
  {

    public static getSKUPrice_argsHelper OBJ = new getSKUPrice_argsHelper();

    public static getSKUPrice_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(getSKUPrice_args structs, Protocol iprot)
    {
      PriceModel priceModelVal = new PriceModel();
      PriceModelHelper.getInstance().Read(priceModelVal, iprot);
      structs.SetPriceModel(priceModelVal);

      Validate(structs);
    }

    public void Write(getSKUPrice_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetPriceModel() != null) {
        oprot.WriteFieldBegin("priceModel"); 
        PriceModelHelper.getInstance().Write(structs.GetPriceModel(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getSKUPrice_args bean)    {
    }

  }

  /// <summary>
  /// Serializer for the field-less health check arguments.
  /// </summary>
  public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
  {

    public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

    public static healthCheck_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Takes nothing from iprot because the args type has no fields. It only validates.
    /// </summary>
    public void Read(healthCheck_args structs, Protocol iprot)
    {
      Validate(structs);
    }

    /// <summary>
    /// Emits an empty struct: struct begin, stop marker, struct end.
    /// </summary>
    public void Write(healthCheck_args structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(healthCheck_args bean)    {
    }

  }

  /// <summary>
  /// Serializes the getOfflinePoDetail reply, held in a single field named success.
  /// </summary>
  public class getOfflinePoDetail_resultHelper : TBeanSerializer<getOfflinePoDetail_result>
  {

    public static getOfflinePoDetail_resultHelper OBJ = new getOfflinePoDetail_resultHelper();

    public static getOfflinePoDetail_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Always creates and fills a new OfflinePoDetailResp, so the client gets a non-null reply
    /// whenever this Read completes.
    /// </summary>
    public void Read(getOfflinePoDetail_result structs, Protocol iprot)
    {
      OfflinePoDetailResp successVal = new OfflinePoDetailResp();
      OfflinePoDetailRespHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    /// <summary>
    /// Writes the success field only when it is set. A null reply becomes an empty struct.
    /// </summary>
    public void Write(getOfflinePoDetail_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        OfflinePoDetailRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getOfflinePoDetail_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the delivery-type reply through GetDeliveryTypeResponseHelper, following the same
  /// single-field pattern.
  /// </summary>
  public class getPoDeliveryType_resultHelper : TBeanSerializer<getPoDeliveryType_result>
  {

    public static getPoDeliveryType_resultHelper OBJ = new getPoDeliveryType_resultHelper();

    public static getPoDeliveryType_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoDeliveryType_result structs, Protocol iprot)
    {
      GetDeliveryTypeResponse successVal = new GetDeliveryTypeResponse();
      GetDeliveryTypeResponseHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoDeliveryType_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        GetDeliveryTypeResponseHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDeliveryType_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoDetailData reply through PoDetailDataHelper.
  /// </summary>
  public class getPoDetailInfoByPo_resultHelper : TBeanSerializer<getPoDetailInfoByPo_result>
  {

    public static getPoDetailInfoByPo_resultHelper OBJ = new getPoDetailInfoByPo_resultHelper();

    public static getPoDetailInfoByPo_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoDetailInfoByPo_result structs, Protocol iprot)
    {
      PoDetailData successVal = new PoDetailData();
      PoDetailDataHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoDetailInfoByPo_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        PoDetailDataHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailInfoByPo_result bean)    {
    }

  }

  /// <summary>
  /// Serializes a reply that is a list of PoDetailInfoSimpleModel.
  /// </summary>
  public class getPoDetailInfoByPoSkus_resultHelper : TBeanSerializer<getPoDetailInfoByPoSkus_result>
  {

    public static getPoDetailInfoByPoSkus_resultHelper OBJ = new getPoDetailInfoByPoSkus_resultHelper();

    public static getPoDetailInfoByPoSkus_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Collects elements until a read throws. Every element fully read before that point is kept,
    /// and the list may be empty.
    /// </summary>
    public void Read(getPoDetailInfoByPoSkus_result structs, Protocol iprot)
    {
      List<PoDetailInfoSimpleModel> successVal = new List<PoDetailInfoSimpleModel>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoDetailInfoSimpleModel elem13 = new PoDetailInfoSimpleModel();
      PoDetailInfoSimpleModelHelper.getInstance().Read(elem13, iprot);
      successVal.Add(elem13);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    /// <summary>
    /// Writes the success list only when it is non-null, passing each element to
    /// PoDetailInfoSimpleModelHelper in order.
    /// </summary>
    public void Write(getPoDetailInfoByPoSkus_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoDetailInfoSimpleModel _iter14 in structs.GetSuccess()){
          PoDetailInfoSimpleModelHelper.getInstance().Write(_iter14, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailInfoByPoSkus_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the single PoResultModel reply for the lookup by one PO and one item.
  /// </summary>
  public class getPoDetailsByPoSKU_resultHelper : TBeanSerializer<getPoDetailsByPoSKU_result>
  {

    public static getPoDetailsByPoSKU_resultHelper OBJ = new getPoDetailsByPoSKU_resultHelper();

    public static getPoDetailsByPoSKU_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoDetailsByPoSKU_result structs, Protocol iprot)
    {
      PoResultModel successVal = new PoResultModel();
      PoResultModelHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoDetailsByPoSKU_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        PoResultModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailsByPoSKU_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoResultModel list reply for the lookup by one PO and several items.
  /// </summary>
  public class getPoDetailsByPoSKUs_resultHelper : TBeanSerializer<getPoDetailsByPoSKUs_result>
  {

    public static getPoDetailsByPoSKUs_resultHelper OBJ = new getPoDetailsByPoSKUs_resultHelper();

    public static getPoDetailsByPoSKUs_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Same element loop as the other list replies. A partly read element is dropped, because Add
    /// follows the helper's Read.
    /// </summary>
    public void Read(getPoDetailsByPoSKUs_result structs, Protocol iprot)
    {
      List<PoResultModel> successVal = new List<PoResultModel>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoResultModel elem15 = new PoResultModel();
      PoResultModelHelper.getInstance().Read(elem15, iprot);
      successVal.Add(elem15);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoDetailsByPoSKUs_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoResultModel _iter16 in structs.GetSuccess()){
          PoResultModelHelper.getInstance().Write(_iter16, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoDetailsByPoSKUs_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoInfo list reply of getPoInfoByPo.
  /// </summary>
  public class getPoInfoByPo_resultHelper : TBeanSerializer<getPoInfoByPo_result>
  {

    public static getPoInfoByPo_resultHelper OBJ = new getPoInfoByPo_resultHelper();

    public static getPoInfoByPo_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoInfoByPo_result structs, Protocol iprot)
    {
      List<PoInfo> successVal = new List<PoInfo>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoInfo elem17 = new PoInfo();
      PoInfoHelper.getInstance().Read(elem17, iprot);
      successVal.Add(elem17);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoInfoByPo_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoInfo _iter18 in structs.GetSuccess()){
          PoInfoHelper.getInstance().Write(_iter18, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoInfoByPo_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoInfos list reply of getPoInfoByPos.
  /// </summary>
  public class getPoInfoByPos_resultHelper : TBeanSerializer<getPoInfoByPos_result>
  {

    public static getPoInfoByPos_resultHelper OBJ = new getPoInfoByPos_resultHelper();

    public static getPoInfoByPos_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoInfoByPos_result structs, Protocol iprot)
    {
      List<PoInfos> successVal = new List<PoInfos>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoInfos elem19 = new PoInfos();
      PoInfosHelper.getInstance().Read(elem19, iprot);
      successVal.Add(elem19);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoInfoByPos_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoInfos _iter20 in structs.GetSuccess()){
          PoInfosHelper.getInstance().Write(_iter20, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoInfoByPos_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoInfo list reply of getPoListByPos. Its wire shape is identical to
  /// getPoInfoByPo_resultHelper.
  /// </summary>
  public class getPoListByPos_resultHelper : TBeanSerializer<getPoListByPos_result>
  {

    public static getPoListByPos_resultHelper OBJ = new getPoListByPos_resultHelper();

    public static getPoListByPos_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoListByPos_result structs, Protocol iprot)
    {
      List<PoInfo> successVal = new List<PoInfo>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoInfo elem21 = new PoInfo();
      PoInfoHelper.getInstance().Read(elem21, iprot);
      successVal.Add(elem21);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoListByPos_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoInfo _iter22 in structs.GetSuccess()){
          PoInfoHelper.getInstance().Write(_iter22, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByPos_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoListResp reply of getPoListByPurchase.
  /// </summary>
  public class getPoListByPurchase_resultHelper : TBeanSerializer<getPoListByPurchase_result>
  {

    public static getPoListByPurchase_resultHelper OBJ = new getPoListByPurchase_resultHelper();

    public static getPoListByPurchase_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoListByPurchase_result structs, Protocol iprot)
    {
      PoListResp successVal = new PoListResp();
      PoListRespHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoListByPurchase_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        PoListRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByPurchase_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoListData list reply of getPoListByType.
  /// </summary>
  public class getPoListByType_resultHelper : TBeanSerializer<getPoListByType_result>
  {

    public static getPoListByType_resultHelper OBJ = new getPoListByType_resultHelper();

    public static getPoListByType_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoListByType_result structs, Protocol iprot)
    {
      List<PoListData> successVal = new List<PoListData>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoListData elem23 = new PoListData();
      PoListDataHelper.getInstance().Read(elem23, iprot);
      successVal.Add(elem23);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoListByType_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoListData _iter24 in structs.GetSuccess()){
          PoListDataHelper.getInstance().Write(_iter24, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoListByType_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the StatResp reply of getPoStatByPurchase.
  /// </summary>
  public class getPoStatByPurchase_resultHelper : TBeanSerializer<getPoStatByPurchase_result>
  {

    public static getPoStatByPurchase_resultHelper OBJ = new getPoStatByPurchase_resultHelper();

    public static getPoStatByPurchase_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoStatByPurchase_result structs, Protocol iprot)
    {
      StatResp successVal = new StatResp();
      StatRespHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoStatByPurchase_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        StatRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoStatByPurchase_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PoUpdateData list reply of getPoUpdateByType.
  /// </summary>
  public class getPoUpdateByType_resultHelper : TBeanSerializer<getPoUpdateByType_result>
  {

    public static getPoUpdateByType_resultHelper OBJ = new getPoUpdateByType_resultHelper();

    public static getPoUpdateByType_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getPoUpdateByType_result structs, Protocol iprot)
    {
      List<PoUpdateData> successVal = new List<PoUpdateData>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PoUpdateData elem25 = new PoUpdateData();
      PoUpdateDataHelper.getInstance().Read(elem25, iprot);
      successVal.Add(elem25);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getPoUpdateByType_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PoUpdateData _iter26 in structs.GetSuccess()){
          PoUpdateDataHelper.getInstance().Write(_iter26, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getPoUpdateByType_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PriceInfoNoTaxModel list reply of getSKUArrayPrice.
  /// </summary>
  public class getSKUArrayPrice_resultHelper : TBeanSerializer<getSKUArrayPrice_result>
  {

    public static getSKUArrayPrice_resultHelper OBJ = new getSKUArrayPrice_resultHelper();

    public static getSKUArrayPrice_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getSKUArrayPrice_result structs, Protocol iprot)
    {
      List<PriceInfoNoTaxModel> successVal = new List<PriceInfoNoTaxModel>();
      
      iprot.ReadListBegin();
      
      while(true)
      {
          try
          {
              
      PriceInfoNoTaxModel elem27 = new PriceInfoNoTaxModel();
      PriceInfoNoTaxModelHelper.getInstance().Read(elem27, iprot);
      successVal.Add(elem27);

          }catch(Exception){
              break;
          }
      }
      
      iprot.ReadListEnd();
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getSKUArrayPrice_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        oprot.WriteListBegin();
        foreach (PriceInfoNoTaxModel _iter28 in structs.GetSuccess()){
          PriceInfoNoTaxModelHelper.getInstance().Write(_iter28, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getSKUArrayPrice_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the PriceInfoModel reply of getSKUPrice.
  /// </summary>
  public class getSKUPrice_resultHelper : TBeanSerializer<getSKUPrice_result>
  {

    public static getSKUPrice_resultHelper OBJ = new getSKUPrice_resultHelper();

    public static getSKUPrice_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(getSKUPrice_result structs, Protocol iprot)
    {
      PriceInfoModel successVal = new PriceInfoModel();
      PriceInfoModelHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(getSKUPrice_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        PriceInfoModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(getSKUPrice_result bean)    {
    }

  }

  /// <summary>
  /// Serializes the health check reply with the CheckResult types from com.vip.hermes.core.health.
  /// </summary>
  public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
  {

    public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

    public static healthCheck_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Builds the reply with CheckResultHelper, named by its full namespace, and stores it as
    /// success.
    /// </summary>
    public void Read(healthCheck_result structs, Protocol iprot)
    {
      com.vip.hermes.core.health.CheckResult successVal = new com.vip.hermes.core.health.CheckResult();
      com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(successVal, iprot);
      structs.SetSuccess(successVal);

      Validate(structs);
    }

    public void Write(healthCheck_result structs, Protocol oprot)
    {
      Validate(structs);

      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null) {
        oprot.WriteFieldBegin("success"); 
        com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(healthCheck_result bean)    {
    }

  }

  /// <summary>
  /// Client for the service. Each public method runs its send_ step and then its recv_ step, and
  /// returns the success value read into the result object.
  /// </summary>
  public class PoServiceClient : OspRestStub, PoService {

    /// <summary>
    /// Passes the service name and the version string 1.0.0 to the base class constructor.
    /// </summary>
    public PoServiceClient() : base ("com.vip.venus.po.service.PoService", "1.0.0") {
    }

    /// <summary>
    /// Runs send_ and then recv_ in sequence. recv_ reads the reply to the invocation that send_
    /// started.
    /// </summary>
    public OfflinePoDetailResp getOfflinePoDetail(OfflinePoDetailReq req_)
    {
      send_getOfflinePoDetail(req_);
      return recv_getOfflinePoDetail();
    }

    /// <summary>
    /// Starts the invocation under this operation name, builds the args from the parameter, and
    /// passes them with the matching args helper to SendBase.
    /// </summary>
    private void send_getOfflinePoDetail(OfflinePoDetailReq req_)
    {
      // Every send_ method here calls InitInvocation before SendBase, so the operation name is set
      // before any argument is sent.
      base.InitInvocation("getOfflinePoDetail");
      getOfflinePoDetail_args args = new getOfflinePoDetail_args();
      args.SetReq(req_);
      base.SendBase<getOfflinePoDetail_args>(args, getOfflinePoDetail_argsHelper.getInstance());
    }

    /// <summary>
    /// Gives ReceiveBase an empty result object and the matching result helper, then returns the
    /// success value that the helper stored.
    /// </summary>
    private OfflinePoDetailResp recv_getOfflinePoDetail()
    {
      getOfflinePoDetail_result result = new getOfflinePoDetail_result();
      base.ReceiveBase<getOfflinePoDetail_result>(result, getOfflinePoDetail_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// The eight parameters map one to one onto the args setters. A null vendor_id_ makes the args
    /// helper throw ArgumentException while sending.
    /// </summary>
    public GetDeliveryTypeResponse getPoDeliveryType(string vendor_id_, List<string> cooperation_nos_, List<string> po_nos_, List<string> co_mode_, string po_start_time_, string po_end_time_, Nullable<int> page_, Nullable<int> limit_)
    {
      send_getPoDeliveryType(vendor_id_, cooperation_nos_, po_nos_, co_mode_, po_start_time_, po_end_time_, page_, limit_);
      return recv_getPoDeliveryType();
    }

    /// <summary>
    /// Copies each parameter into the args object in the same order the helper writes them, then
    /// hands the object to SendBase.
    /// </summary>
    private void send_getPoDeliveryType(string vendor_id_, List<string> cooperation_nos_, List<string> po_nos_, List<string> co_mode_, string po_start_time_, string po_end_time_, Nullable<int> page_, Nullable<int> limit_)
    {
      base.InitInvocation("getPoDeliveryType");
      getPoDeliveryType_args args = new getPoDeliveryType_args();
      args.SetVendor_id(vendor_id_);
      args.SetCooperation_nos(cooperation_nos_);
      args.SetPo_nos(po_nos_);
      args.SetCo_mode(co_mode_);
      args.SetPo_start_time(po_start_time_);
      args.SetPo_end_time(po_end_time_);
      args.SetPage(page_);
      args.SetLimit(limit_);
      base.SendBase<getPoDeliveryType_args>(args, getPoDeliveryType_argsHelper.getInstance());
    }

    private GetDeliveryTypeResponse recv_getPoDeliveryType()
    {
      getPoDeliveryType_result result = new getPoDeliveryType_result();
      base.ReceiveBase<getPoDeliveryType_result>(result, getPoDeliveryType_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the PO model and page model together. Either may be null, in which case that field is
    /// left out.
    /// </summary>
    public PoDetailData getPoDetailInfoByPo(PoModel poModel_, PageModel pageModel_)
    {
      send_getPoDetailInfoByPo(poModel_, pageModel_);
      return recv_getPoDetailInfoByPo();
    }

    private void send_getPoDetailInfoByPo(PoModel poModel_, PageModel pageModel_)
    {
      base.InitInvocation("getPoDetailInfoByPo");
      getPoDetailInfoByPo_args args = new getPoDetailInfoByPo_args();
      args.SetPoModel(poModel_);
      args.SetPageModel(pageModel_);
      base.SendBase<getPoDetailInfoByPo_args>(args, getPoDetailInfoByPo_argsHelper.getInstance());
    }

    private PoDetailData recv_getPoDetailInfoByPo()
    {
      getPoDetailInfoByPo_result result = new getPoDetailInfoByPo_result();
      base.ReceiveBase<getPoDetailInfoByPo_result>(result, getPoDetailInfoByPo_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the list of PO and SKU parameter models and returns the list that the result helper
    /// rebuilt.
    /// </summary>
    public List<PoDetailInfoSimpleModel> getPoDetailInfoByPoSkus(List<PoParamModel> paramModelList_)
    {
      send_getPoDetailInfoByPoSkus(paramModelList_);
      return recv_getPoDetailInfoByPoSkus();
    }

    private void send_getPoDetailInfoByPoSkus(List<PoParamModel> paramModelList_)
    {
      base.InitInvocation("getPoDetailInfoByPoSkus");
      getPoDetailInfoByPoSkus_args args = new getPoDetailInfoByPoSkus_args();
      args.SetParamModelList(paramModelList_);
      base.SendBase<getPoDetailInfoByPoSkus_args>(args, getPoDetailInfoByPoSkus_argsHelper.getInstance());
    }

    private List<PoDetailInfoSimpleModel> recv_getPoDetailInfoByPoSkus()
    {
      getPoDetailInfoByPoSkus_result result = new getPoDetailInfoByPoSkus_result();
      base.ReceiveBase<getPoDetailInfoByPoSkus_result>(result, getPoDetailInfoByPoSkus_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Both strings are required. A null poNum_ or itemNum_ throws during send_ before recv_ is
    /// reached.
    /// </summary>
    public PoResultModel getPoDetailsByPoSKU(string poNum_, string itemNum_)
    {
      send_getPoDetailsByPoSKU(poNum_, itemNum_);
      return recv_getPoDetailsByPoSKU();
    }

    private void send_getPoDetailsByPoSKU(string poNum_, string itemNum_)
    {
      base.InitInvocation("getPoDetailsByPoSKU");
      getPoDetailsByPoSKU_args args = new getPoDetailsByPoSKU_args();
      args.SetPoNum(poNum_);
      args.SetItemNum(itemNum_);
      base.SendBase<getPoDetailsByPoSKU_args>(args, getPoDetailsByPoSKU_argsHelper.getInstance());
    }

    private PoResultModel recv_getPoDetailsByPoSKU()
    {
      getPoDetailsByPoSKU_result result = new getPoDetailsByPoSKU_result();
      base.ReceiveBase<getPoDetailsByPoSKU_result>(result, getPoDetailsByPoSKU_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Both the PO number and the item list are required by the args helper. An empty list is sent
    /// as an empty list.
    /// </summary>
    public List<PoResultModel> getPoDetailsByPoSKUs(string poNum_, List<string> itemNum_)
    {
      send_getPoDetailsByPoSKUs(poNum_, itemNum_);
      return recv_getPoDetailsByPoSKUs();
    }

    private void send_getPoDetailsByPoSKUs(string poNum_, List<string> itemNum_)
    {
      base.InitInvocation("getPoDetailsByPoSKUs");
      getPoDetailsByPoSKUs_args args = new getPoDetailsByPoSKUs_args();
      args.SetPoNum(poNum_);
      args.SetItemNum(itemNum_);
      base.SendBase<getPoDetailsByPoSKUs_args>(args, getPoDetailsByPoSKUs_argsHelper.getInstance());
    }

    private List<PoResultModel> recv_getPoDetailsByPoSKUs()
    {
      getPoDetailsByPoSKUs_result result = new getPoDetailsByPoSKUs_result();
      base.ReceiveBase<getPoDetailsByPoSKUs_result>(result, getPoDetailsByPoSKUs_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the PoModel and returns the PoInfo list from the reply.
    /// </summary>
    public List<PoInfo> getPoInfoByPo(PoModel poModel_)
    {
      send_getPoInfoByPo(poModel_);
      return recv_getPoInfoByPo();
    }

    private void send_getPoInfoByPo(PoModel poModel_)
    {
      base.InitInvocation("getPoInfoByPo");
      getPoInfoByPo_args args = new getPoInfoByPo_args();
      args.SetPoModel(poModel_);
      base.SendBase<getPoInfoByPo_args>(args, getPoInfoByPo_argsHelper.getInstance());
    }

    private List<PoInfo> recv_getPoInfoByPo()
    {
      getPoInfoByPo_result result = new getPoInfoByPo_result();
      base.ReceiveBase<getPoInfoByPo_result>(result, getPoInfoByPo_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the model together with the options. The args helper writes each option as its
    /// ToString text.
    /// </summary>
    public List<PoInfos> getPoInfoByPos(PoModel poModel_, List<Nullable<ResultOption>> resultOptions_)
    {
      send_getPoInfoByPos(poModel_, resultOptions_);
      return recv_getPoInfoByPos();
    }

    private void send_getPoInfoByPos(PoModel poModel_, List<Nullable<ResultOption>> resultOptions_)
    {
      base.InitInvocation("getPoInfoByPos");
      getPoInfoByPos_args args = new getPoInfoByPos_args();
      args.SetPoModel(poModel_);
      args.SetResultOptions(resultOptions_);
      base.SendBase<getPoInfoByPos_args>(args, getPoInfoByPos_argsHelper.getInstance());
    }

    private List<PoInfos> recv_getPoInfoByPos()
    {
      getPoInfoByPos_result result = new getPoInfoByPos_result();
      base.ReceiveBase<getPoInfoByPos_result>(result, getPoInfoByPos_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Same argument shape as getPoInfoByPo, sent under the getPoListByPos operation name.
    /// </summary>
    public List<PoInfo> getPoListByPos(PoModel poModel_)
    {
      send_getPoListByPos(poModel_);
      return recv_getPoListByPos();
    }

    private void send_getPoListByPos(PoModel poModel_)
    {
      base.InitInvocation("getPoListByPos");
      getPoListByPos_args args = new getPoListByPos_args();
      args.SetPoModel(poModel_);
      base.SendBase<getPoListByPos_args>(args, getPoListByPos_argsHelper.getInstance());
    }

    private List<PoInfo> recv_getPoListByPos()
    {
      getPoListByPos_result result = new getPoListByPos_result();
      base.ReceiveBase<getPoListByPos_result>(result, getPoListByPos_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the purchase model and page model, in that order, and returns the PoListResp from the
    /// reply.
    /// </summary>
    public PoListResp getPoListByPurchase(PoPurchaseModel poPurchaseModel_, PageModel pageModel_)
    {
      send_getPoListByPurchase(poPurchaseModel_, pageModel_);
      return recv_getPoListByPurchase();
    }

    private void send_getPoListByPurchase(PoPurchaseModel poPurchaseModel_, PageModel pageModel_)
    {
      base.InitInvocation("getPoListByPurchase");
      getPoListByPurchase_args args = new getPoListByPurchase_args();
      args.SetPoPurchaseModel(poPurchaseModel_);
      args.SetPageModel(pageModel_);
      base.SendBase<getPoListByPurchase_args>(args, getPoListByPurchase_argsHelper.getInstance());
    }

    private PoListResp recv_getPoListByPurchase()
    {
      getPoListByPurchase_result result = new getPoListByPurchase_result();
      base.ReceiveBase<getPoListByPurchase_result>(result, getPoListByPurchase_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the PoListModel and returns the PoListData list from the reply.
    /// </summary>
    public List<PoListData> getPoListByType(PoListModel poListModel_)
    {
      send_getPoListByType(poListModel_);
      return recv_getPoListByType();
    }

    private void send_getPoListByType(PoListModel poListModel_)
    {
      base.InitInvocation("getPoListByType");
      getPoListByType_args args = new getPoListByType_args();
      args.SetPoListModel(poListModel_);
      base.SendBase<getPoListByType_args>(args, getPoListByType_argsHelper.getInstance());
    }

    private List<PoListData> recv_getPoListByType()
    {
      getPoListByType_result result = new getPoListByType_result();
      base.ReceiveBase<getPoListByType_result>(result, getPoListByType_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the StatQuery and returns the StatResp from the reply.
    /// </summary>
    public StatResp getPoStatByPurchase(StatQuery statQuery_)
    {
      send_getPoStatByPurchase(statQuery_);
      return recv_getPoStatByPurchase();
    }

    private void send_getPoStatByPurchase(StatQuery statQuery_)
    {
      base.InitInvocation("getPoStatByPurchase");
      getPoStatByPurchase_args args = new getPoStatByPurchase_args();
      args.SetStatQuery(statQuery_);
      base.SendBase<getPoStatByPurchase_args>(args, getPoStatByPurchase_argsHelper.getInstance());
    }

    private StatResp recv_getPoStatByPurchase()
    {
      getPoStatByPurchase_result result = new getPoStatByPurchase_result();
      base.ReceiveBase<getPoStatByPurchase_result>(result, getPoStatByPurchase_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the PoUpdateModel and returns the PoUpdateData list from the reply.
    /// </summary>
    public List<PoUpdateData> getPoUpdateByType(PoUpdateModel poUpdateModel_)
    {
      send_getPoUpdateByType(poUpdateModel_);
      return recv_getPoUpdateByType();
    }

    private void send_getPoUpdateByType(PoUpdateModel poUpdateModel_)
    {
      base.InitInvocation("getPoUpdateByType");
      getPoUpdateByType_args args = new getPoUpdateByType_args();
      args.SetPoUpdateModel(poUpdateModel_);
      base.SendBase<getPoUpdateByType_args>(args, getPoUpdateByType_argsHelper.getInstance());
    }

    private List<PoUpdateData> recv_getPoUpdateByType()
    {
      getPoUpdateByType_result result = new getPoUpdateByType_result();
      base.ReceiveBase<getPoUpdateByType_result>(result, getPoUpdateByType_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the price model and returns the PriceInfoNoTaxModel list from the reply.
    /// </summary>
    public List<PriceInfoNoTaxModel> getSKUArrayPrice(PoPriceModel poPriceModel_)
    {
      send_getSKUArrayPrice(poPriceModel_);
      return recv_getSKUArrayPrice();
    }

    private void send_getSKUArrayPrice(PoPriceModel poPriceModel_)
    {
      base.InitInvocation("getSKUArrayPrice");
      getSKUArrayPrice_args args = new getSKUArrayPrice_args();
      args.SetPoPriceModel(poPriceModel_);
      base.SendBase<getSKUArrayPrice_args>(args, getSKUArrayPrice_argsHelper.getInstance());
    }

    private List<PriceInfoNoTaxModel> recv_getSKUArrayPrice()
    {
      getSKUArrayPrice_result result = new getSKUArrayPrice_result();
      base.ReceiveBase<getSKUArrayPrice_result>(result, getSKUArrayPrice_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends the single price model and returns one PriceInfoModel.
    /// </summary>
    public PriceInfoModel getSKUPrice(PriceModel priceModel_)
    {
      send_getSKUPrice(priceModel_);
      return recv_getSKUPrice();
    }

    private void send_getSKUPrice(PriceModel priceModel_)
    {
      base.InitInvocation("getSKUPrice");
      getSKUPrice_args args = new getSKUPrice_args();
      args.SetPriceModel(priceModel_);
      base.SendBase<getSKUPrice_args>(args, getSKUPrice_argsHelper.getInstance());
    }

    private PriceInfoModel recv_getSKUPrice()
    {
      getSKUPrice_result result = new getSKUPrice_result();
      base.ReceiveBase<getSKUPrice_result>(result, getSKUPrice_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Sends an empty args struct and returns the CheckResult read from the reply.
    /// </summary>
    public com.vip.hermes.core.health.CheckResult healthCheck()
    {
      send_healthCheck();
      return recv_healthCheck();
    }

    private void send_healthCheck()
    {
      base.InitInvocation("healthCheck");
      healthCheck_args args = new healthCheck_args();
      base.SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
    }

    private com.vip.hermes.core.health.CheckResult recv_healthCheck()
    {
      healthCheck_result result = new healthCheck_result();
      base.ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
      return result.GetSuccess();
    }

  }
}
}
