/*
 * Converts an OmIntOrderInModel order record to and from a name-keyed Osp protocol stream. Read
 * walks the incoming fields until ReadFieldBegin returns null, matches each trimmed field name to
 * a typed read and the matching setter, and skips any name it does not recognise. Write emits only
 * the fields that hold a value, in a fixed order, then writes a stop marker and closes the struct.
 * Validate runs after each Read and before each Write, but its body is empty, so neither path
 * checks required fields. Read and Write use only their arguments and locals, so the static OBJ
 * instance can serve every caller.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace com.vip.fcs.osp.om.intfc.service{
/// <summary>
/// Serializer bound to OmIntOrderInModel through TBeanSerializer. The field-name strings act as
/// wire keys and must be spelled the same, including case, in Read and in Write. If only one side
/// is renamed, the round trip loses that value without raising an error, because Read skips names
/// it does not know.
/// </summary>
public class OmIntOrderInModelHelper : TBeanSerializer<OmIntOrderInModel>
{
  /// <summary>
  /// Shared instance handed out by getInstance. The class keeps no other fields, so reusing one
  /// object across calls carries no state from one call to the next.
  /// </summary>
  public static OmIntOrderInModelHelper OBJ = new OmIntOrderInModelHelper();
  
  /// <summary>
  /// Returns the current OBJ rather than building a new serializer. Callers therefore get whatever
  /// object the public static field holds at that moment.
  /// </summary>
  public static OmIntOrderInModelHelper getInstance()
  {
    return OBJ;
  }
  
  /// <summary>
  /// Fills the caller's structs in place instead of creating a new object. A field that does not
  /// appear in the stream keeps whatever value structs already had. Because every name is tested on
  /// each pass, the order of fields in the stream does not matter. If the same name appears twice,
  /// the later value overwrites the earlier one through the setter.
  /// </summary>
  public void Read(OmIntOrderInModel structs, Protocol iprot)
  {
    
    // Each test below trims the raw name again and stores it here. The Equals comparisons are
    // exact and case-sensitive, so a name sent as "Id" matches none of them and goes to the skip
    // path.
    string __field;
    string structBegin = iprot.ReadStructBegin();
    // A null struct header aborts the read with an OspException that carries no message, before
    // any field of structs is touched.
    if(structBegin == null){
      throw new OspException();
    }
    
    // The loop has a single exit, when ReadFieldBegin returns null. Exceptions thrown by the
    // protocol's read calls are not caught here and propagate to the caller, which can leave
    // structs partly filled.
    while(true)
    {
      string field = iprot.ReadFieldBegin();
      if(field == null){
        break;
      }
      
      // Starts as true, and any matching branch clears it. It decides whether the field's value
      // was already consumed by a typed read or must be consumed by ProtocolUtil.skip.
      bool isSkip = true;
      
      // The tests are separate ifs, not an else-if chain, so each name is compared against every
      // case below. The names are distinct, so at most one branch matches and at most one value is
      // read per field.
      if((__field = field.Trim()).Equals("id")){
        
        isSkip = false;
        // Numeric fields are read with ReadI64 into long?. The nullable type lets a field that
        // never arrives stay null on the model, which Write later treats as absent.
        long? id = iprot.ReadI64();
        structs.SetId(id);
        
      }
      if((__field = field.Trim()).Equals("globalId")){
        
        isSkip = false;
        long? globalId = iprot.ReadI64();
        structs.SetGlobalId(globalId);
        
      }
      if((__field = field.Trim()).Equals("dbNo")){
        
        isSkip = false;
        // String fields are read with ReadString and passed straight to the setter. No trimming or
        // conversion is applied to the value, only to the field name.
        string dbNo = iprot.ReadString();
        structs.SetDbNo(dbNo);
        
      }
      if((__field = field.Trim()).Equals("sourceName")){
        
        isSkip = false;
        string sourceName = iprot.ReadString();
        structs.SetSourceName(sourceName);
        
      }
      if((__field = field.Trim()).Equals("orderEbsScenario")){
        
        isSkip = false;
        string orderEbsScenario = iprot.ReadString();
        structs.SetOrderEbsScenario(orderEbsScenario);
        
      }
      if((__field = field.Trim()).Equals("headerId")){
        
        isSkip = false;
        long? headerId = iprot.ReadI64();
        structs.SetHeaderId(headerId);
        
      }
      if((__field = field.Trim()).Equals("orderNum")){
        
        isSkip = false;
        string orderNum = iprot.ReadString();
        structs.SetOrderNum(orderNum);
        
      }
      if((__field = field.Trim()).Equals("orderSn")){
        
        isSkip = false;
        string orderSn = iprot.ReadString();
        structs.SetOrderSn(orderSn);
        
      }
      if((__field = field.Trim()).Equals("ctReference")){
        
        isSkip = false;
        string ctReference = iprot.ReadString();
        structs.SetCtReference(ctReference);
        
      }
      if((__field = field.Trim()).Equals("userId")){
        
        isSkip = false;
        string userId = iprot.ReadString();
        structs.SetUserId(userId);
        
      }
      if((__field = field.Trim()).Equals("orderAddTime")){
        
        isSkip = false;
        // orderAddTime arrives as a 64-bit integer, not as a formatted date string. Any conversion
        // to a date happens outside this class.
        long? orderAddTime = iprot.ReadI64();
        structs.SetOrderAddTime(orderAddTime);
        
      }
      if((__field = field.Trim()).Equals("specialType")){
        
        isSkip = false;
        string specialType = iprot.ReadString();
        structs.SetSpecialType(specialType);
        
      }
      if((__field = field.Trim()).Equals("warehouse")){
        
        isSkip = false;
        string warehouse = iprot.ReadString();
        structs.SetWarehouse(warehouse);
        
      }
      if((__field = field.Trim()).Equals("channel")){
        
        isSkip = false;
        string channel = iprot.ReadString();
        structs.SetChannel(channel);
        
      }
      if((__field = field.Trim()).Equals("saleSite")){
        
        isSkip = false;
        string saleSite = iprot.ReadString();
        structs.SetSaleSite(saleSite);
        
      }
      if((__field = field.Trim()).Equals("carrierName")){
        
        isSkip = false;
        string carrierName = iprot.ReadString();
        structs.SetCarrierName(carrierName);
        
      }
      if((__field = field.Trim()).Equals("transportNumber")){
        
        isSkip = false;
        string transportNumber = iprot.ReadString();
        structs.SetTransportNumber(transportNumber);
        
      }
      if((__field = field.Trim()).Equals("carriageAmount")){
        
        isSkip = false;
        // carriageAmount is read as a string, not as a number. The other amount, rate, tax and
        // point fields below do the same, so any numeric parsing of money values happens outside
        // this class.
        string carriageAmount = iprot.ReadString();
        structs.SetCarriageAmount(carriageAmount);
        
      }
      if((__field = field.Trim()).Equals("deliveryAmount")){
        
        isSkip = false;
        string deliveryAmount = iprot.ReadString();
        structs.SetDeliveryAmount(deliveryAmount);
        
      }
      if((__field = field.Trim()).Equals("orderAmount")){
        
        isSkip = false;
        string orderAmount = iprot.ReadString();
        structs.SetOrderAmount(orderAmount);
        
      }
      if((__field = field.Trim()).Equals("diffAmount")){
        
        isSkip = false;
        string diffAmount = iprot.ReadString();
        structs.SetDiffAmount(diffAmount);
        
      }
      if((__field = field.Trim()).Equals("invoiceType")){
        
        isSkip = false;
        string invoiceType = iprot.ReadString();
        structs.SetInvoiceType(invoiceType);
        
      }
      if((__field = field.Trim()).Equals("invoiceTitle")){
        
        isSkip = false;
        string invoiceTitle = iprot.ReadString();
        structs.SetInvoiceTitle(invoiceTitle);
        
      }
      if((__field = field.Trim()).Equals("invoiceAmount")){
        
        isSkip = false;
        string invoiceAmount = iprot.ReadString();
        structs.SetInvoiceAmount(invoiceAmount);
        
      }
      if((__field = field.Trim()).Equals("currency")){
        
        isSkip = false;
        string currency = iprot.ReadString();
        structs.SetCurrency(currency);
        
      }
      if((__field = field.Trim()).Equals("discountRate")){
        
        isSkip = false;
        string discountRate = iprot.ReadString();
        structs.SetDiscountRate(discountRate);
        
      }
      if((__field = field.Trim()).Equals("detailedAddr")){
        
        isSkip = false;
        string detailedAddr = iprot.ReadString();
        structs.SetDetailedAddr(detailedAddr);
        
      }
      if((__field = field.Trim()).Equals("orderExtFlags")){
        
        isSkip = false;
        string orderExtFlags = iprot.ReadString();
        structs.SetOrderExtFlags(orderExtFlags);
        
      }
      if((__field = field.Trim()).Equals("transTime")){
        
        isSkip = false;
        // transTime is another I64 field. Its wire type must stay I64 on both sides, or the typed
        // read misreads the stream.
        long? transTime = iprot.ReadI64();
        structs.SetTransTime(transTime);
        
      }
      if((__field = field.Trim()).Equals("storeId")){
        
        isSkip = false;
        string storeId = iprot.ReadString();
        structs.SetStoreId(storeId);
        
      }
      if((__field = field.Trim()).Equals("storeSource")){
        
        isSkip = false;
        // storeSource is read as I64, while the neighbouring storeId and extOrderSn are strings.
        // Changing either type means changing the matching branch in Write as well.
        long? storeSource = iprot.ReadI64();
        structs.SetStoreSource(storeSource);
        
      }
      if((__field = field.Trim()).Equals("extOrderSn")){
        
        isSkip = false;
        string extOrderSn = iprot.ReadString();
        structs.SetExtOrderSn(extOrderSn);
        
      }
      if((__field = field.Trim()).Equals("processFlag")){
        
        isSkip = false;
        string processFlag = iprot.ReadString();
        structs.SetProcessFlag(processFlag);
        
      }
      if((__field = field.Trim()).Equals("errorMessage")){
        
        isSkip = false;
        string errorMessage = iprot.ReadString();
        structs.SetErrorMessage(errorMessage);
        
      }
      if((__field = field.Trim()).Equals("versionNumber")){
        
        isSkip = false;
        // versionNumber is carried as a plain I64 value. Nothing here compares or increments it.
        long? versionNumber = iprot.ReadI64();
        structs.SetVersionNumber(versionNumber);
        
      }
      if((__field = field.Trim()).Equals("createTime")){
        
        isSkip = false;
        long? createTime = iprot.ReadI64();
        structs.SetCreateTime(createTime);
        
      }
      if((__field = field.Trim()).Equals("createdBy")){
        
        isSkip = false;
        string createdBy = iprot.ReadString();
        structs.SetCreatedBy(createdBy);
        
      }
      if((__field = field.Trim()).Equals("updateTime")){
        
        isSkip = false;
        long? updateTime = iprot.ReadI64();
        structs.SetUpdateTime(updateTime);
        
      }
      if((__field = field.Trim()).Equals("updatedBy")){
        
        isSkip = false;
        string updatedBy = iprot.ReadString();
        structs.SetUpdatedBy(updatedBy);
        
      }
      if((__field = field.Trim()).Equals("requestId")){
        
        isSkip = false;
        long? requestId = iprot.ReadI64();
        structs.SetRequestId(requestId);
        
      }
      if((__field = field.Trim()).Equals("attributeCategory")){
        
        isSkip = false;
        string attributeCategory = iprot.ReadString();
        structs.SetAttributeCategory(attributeCategory);
        
      }
      if((__field = field.Trim()).Equals("attribute1")){
        
        isSkip = false;
        // attribute1 through attribute10 and attributeCategory are all untyped string slots. Each
        // is read and written the same way as any other string field.
        string attribute1 = iprot.ReadString();
        structs.SetAttribute1(attribute1);
        
      }
      if((__field = field.Trim()).Equals("attribute2")){
        
        isSkip = false;
        string attribute2 = iprot.ReadString();
        structs.SetAttribute2(attribute2);
        
      }
      if((__field = field.Trim()).Equals("attribute3")){
        
        isSkip = false;
        string attribute3 = iprot.ReadString();
        structs.SetAttribute3(attribute3);
        
      }
      if((__field = field.Trim()).Equals("attribute4")){
        
        isSkip = false;
        string attribute4 = iprot.ReadString();
        structs.SetAttribute4(attribute4);
        
      }
      if((__field = field.Trim()).Equals("attribute5")){
        
        isSkip = false;
        string attribute5 = iprot.ReadString();
        structs.SetAttribute5(attribute5);
        
      }
      if((__field = field.Trim()).Equals("attribute6")){
        
        isSkip = false;
        string attribute6 = iprot.ReadString();
        structs.SetAttribute6(attribute6);
        
      }
      if((__field = field.Trim()).Equals("attribute7")){
        
        isSkip = false;
        string attribute7 = iprot.ReadString();
        structs.SetAttribute7(attribute7);
        
      }
      if((__field = field.Trim()).Equals("attribute8")){
        
        isSkip = false;
        string attribute8 = iprot.ReadString();
        structs.SetAttribute8(attribute8);
        
      }
      if((__field = field.Trim()).Equals("attribute9")){
        
        isSkip = false;
        string attribute9 = iprot.ReadString();
        structs.SetAttribute9(attribute9);
        
      }
      if((__field = field.Trim()).Equals("attribute10")){
        
        isSkip = false;
        string attribute10 = iprot.ReadString();
        structs.SetAttribute10(attribute10);
        
      }
      if((__field = field.Trim()).Equals("isDeleted")){
        
        isSkip = false;
        // isDeleted travels as an I64, not a bool. Whatever value arrives is stored unchanged.
        long? isDeleted = iprot.ReadI64();
        structs.SetIsDeleted(isDeleted);
        
      }
      if((__field = field.Trim()).Equals("channelStoreId")){
        
        isSkip = false;
        string channelStoreId = iprot.ReadString();
        structs.SetChannelStoreId(channelStoreId);
        
      }
      if((__field = field.Trim()).Equals("channelCoopId")){
        
        isSkip = false;
        string channelCoopId = iprot.ReadString();
        structs.SetChannelCoopId(channelCoopId);
        
      }
      if((__field = field.Trim()).Equals("invoiceDeductMoney")){
        
        isSkip = false;
        // invoiceDeductMoney and commodityTax follow the string-amount pattern, so they are not
        // checked for numeric form here.
        string invoiceDeductMoney = iprot.ReadString();
        structs.SetInvoiceDeductMoney(invoiceDeductMoney);
        
      }
      if((__field = field.Trim()).Equals("commodityTax")){
        
        isSkip = false;
        string commodityTax = iprot.ReadString();
        structs.SetCommodityTax(commodityTax);
        
      }
      if((__field = field.Trim()).Equals("serviceNo")){
        
        isSkip = false;
        long? serviceNo = iprot.ReadI64();
        structs.SetServiceNo(serviceNo);
        
      }
      if((__field = field.Trim()).Equals("carriageApplyCancelReason")){
        
        isSkip = false;
        // carriageApplyCancelReason is numeric on the wire and is stored as long?.
        long? carriageApplyCancelReason = iprot.ReadI64();
        structs.SetCarriageApplyCancelReason(carriageApplyCancelReason);
        
      }
      if((__field = field.Trim()).Equals("mallCode")){
        
        isSkip = false;
        string mallCode = iprot.ReadString();
        structs.SetMallCode(mallCode);
        
      }
      if((__field = field.Trim()).Equals("rewardedPoint")){
        
        isSkip = false;
        string rewardedPoint = iprot.ReadString();
        structs.SetRewardedPoint(rewardedPoint);
        
      }
      if((__field = field.Trim()).Equals("eximType")){
        
        isSkip = false;
        // eximType is the last known name. Anything after it in the stream that matches no case
        // falls through to the skip below.
        string eximType = iprot.ReadString();
        structs.SetEximType(eximType);
        
      }
      
      // An unmatched field's value is still consumed by ProtocolUtil.skip. This keeps the stream
      // positioned at the next field header, so an unknown field does not break the fields that
      // follow it.
      if(isSkip){
        ProtocolUtil.skip(iprot);
      }
      // ReadFieldEnd runs for every field, whether it was matched or skipped, so each
      // ReadFieldBegin is paired with one end call.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
    
    // Runs after the struct is closed, so a failing check would reject an object that is already
    // fully populated. At present Validate does nothing.
    Validate(structs);
  }
  
  /// <summary>
  /// Serializes structs into oprot. Validate runs first, so any check added there would stop the
  /// write before anything reaches the stream. For example, a model whose only set value is orderSn
  /// "A1" produces a struct begin, one orderSn field, the stop marker and a struct end.
  /// </summary>
  public void Write(OmIntOrderInModel structs, Protocol oprot)
  {
    Validate(structs);
    
    oprot.WriteStructBegin();
    // Nullable numeric fields are guarded with HasValue. A value of 0 is still written, and only a
    // null is left out of the stream.
    if(structs.GetId().HasValue)
    {
      oprot.WriteFieldBegin("id");
      oprot.WriteI64(structs.GetId().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetGlobalId().HasValue)
    {
      oprot.WriteFieldBegin("globalId");
      oprot.WriteI64(structs.GetGlobalId().Value);
      oprot.WriteFieldEnd();
    }
    // Reference fields are guarded with a null check alone. Any non-null string is written, and a
    // null one is left out, so the reader leaves that property unset.
    if(structs.GetDbNo() != null)
    {
      oprot.WriteFieldBegin("dbNo");
      oprot.WriteString(structs.GetDbNo());
      oprot.WriteFieldEnd();
    }
    if(structs.GetSourceName() != null)
    {
      oprot.WriteFieldBegin("sourceName");
      oprot.WriteString(structs.GetSourceName());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderEbsScenario() != null)
    {
      oprot.WriteFieldBegin("orderEbsScenario");
      oprot.WriteString(structs.GetOrderEbsScenario());
      oprot.WriteFieldEnd();
    }
    if(structs.GetHeaderId().HasValue)
    {
      oprot.WriteFieldBegin("headerId");
      oprot.WriteI64(structs.GetHeaderId().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderNum() != null)
    {
      oprot.WriteFieldBegin("orderNum");
      oprot.WriteString(structs.GetOrderNum());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderSn() != null)
    {
      oprot.WriteFieldBegin("orderSn");
      oprot.WriteString(structs.GetOrderSn());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCtReference() != null)
    {
      oprot.WriteFieldBegin("ctReference");
      oprot.WriteString(structs.GetCtReference());
      oprot.WriteFieldEnd();
    }
    if(structs.GetUserId() != null)
    {
      oprot.WriteFieldBegin("userId");
      oprot.WriteString(structs.GetUserId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderAddTime().HasValue)
    {
      oprot.WriteFieldBegin("orderAddTime");
      oprot.WriteI64(structs.GetOrderAddTime().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetSpecialType() != null)
    {
      oprot.WriteFieldBegin("specialType");
      oprot.WriteString(structs.GetSpecialType());
      oprot.WriteFieldEnd();
    }
    if(structs.GetWarehouse() != null)
    {
      oprot.WriteFieldBegin("warehouse");
      oprot.WriteString(structs.GetWarehouse());
      oprot.WriteFieldEnd();
    }
    if(structs.GetChannel() != null)
    {
      oprot.WriteFieldBegin("channel");
      oprot.WriteString(structs.GetChannel());
      oprot.WriteFieldEnd();
    }
    if(structs.GetSaleSite() != null)
    {
      oprot.WriteFieldBegin("saleSite");
      oprot.WriteString(structs.GetSaleSite());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCarrierName() != null)
    {
      oprot.WriteFieldBegin("carrierName");
      oprot.WriteString(structs.GetCarrierName());
      oprot.WriteFieldEnd();
    }
    if(structs.GetTransportNumber() != null)
    {
      oprot.WriteFieldBegin("transportNumber");
      oprot.WriteString(structs.GetTransportNumber());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCarriageAmount() != null)
    {
      // Amounts go out with WriteString, matching the ReadString used for carriageAmount in Read.
      // Changing this to a numeric write without changing Read would misalign the reader.
      oprot.WriteFieldBegin("carriageAmount");
      oprot.WriteString(structs.GetCarriageAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetDeliveryAmount() != null)
    {
      oprot.WriteFieldBegin("deliveryAmount");
      oprot.WriteString(structs.GetDeliveryAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderAmount() != null)
    {
      oprot.WriteFieldBegin("orderAmount");
      oprot.WriteString(structs.GetOrderAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetDiffAmount() != null)
    {
      oprot.WriteFieldBegin("diffAmount");
      oprot.WriteString(structs.GetDiffAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetInvoiceType() != null)
    {
      oprot.WriteFieldBegin("invoiceType");
      oprot.WriteString(structs.GetInvoiceType());
      oprot.WriteFieldEnd();
    }
    if(structs.GetInvoiceTitle() != null)
    {
      oprot.WriteFieldBegin("invoiceTitle");
      oprot.WriteString(structs.GetInvoiceTitle());
      oprot.WriteFieldEnd();
    }
    if(structs.GetInvoiceAmount() != null)
    {
      oprot.WriteFieldBegin("invoiceAmount");
      oprot.WriteString(structs.GetInvoiceAmount());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCurrency() != null)
    {
      oprot.WriteFieldBegin("currency");
      oprot.WriteString(structs.GetCurrency());
      oprot.WriteFieldEnd();
    }
    if(structs.GetDiscountRate() != null)
    {
      oprot.WriteFieldBegin("discountRate");
      oprot.WriteString(structs.GetDiscountRate());
      oprot.WriteFieldEnd();
    }
    if(structs.GetDetailedAddr() != null)
    {
      oprot.WriteFieldBegin("detailedAddr");
      oprot.WriteString(structs.GetDetailedAddr());
      oprot.WriteFieldEnd();
    }
    if(structs.GetOrderExtFlags() != null)
    {
      oprot.WriteFieldBegin("orderExtFlags");
      oprot.WriteString(structs.GetOrderExtFlags());
      oprot.WriteFieldEnd();
    }
    if(structs.GetTransTime().HasValue)
    {
      oprot.WriteFieldBegin("transTime");
      oprot.WriteI64(structs.GetTransTime().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetStoreId() != null)
    {
      oprot.WriteFieldBegin("storeId");
      oprot.WriteString(structs.GetStoreId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetStoreSource().HasValue)
    {
      // storeSource is written with WriteI64, matching its ReadI64 branch in Read.
      oprot.WriteFieldBegin("storeSource");
      oprot.WriteI64(structs.GetStoreSource().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetExtOrderSn() != null)
    {
      oprot.WriteFieldBegin("extOrderSn");
      oprot.WriteString(structs.GetExtOrderSn());
      oprot.WriteFieldEnd();
    }
    if(structs.GetProcessFlag() != null)
    {
      oprot.WriteFieldBegin("processFlag");
      oprot.WriteString(structs.GetProcessFlag());
      oprot.WriteFieldEnd();
    }
    if(structs.GetErrorMessage() != null)
    {
      oprot.WriteFieldBegin("errorMessage");
      oprot.WriteString(structs.GetErrorMessage());
      oprot.WriteFieldEnd();
    }
    if(structs.GetVersionNumber().HasValue)
    {
      // The write order of fields follows the branch order in Read, but Read does not depend on
      // that order, so fields can be reordered here without breaking it.
      oprot.WriteFieldBegin("versionNumber");
      oprot.WriteI64(structs.GetVersionNumber().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetCreateTime().HasValue)
    {
      oprot.WriteFieldBegin("createTime");
      oprot.WriteI64(structs.GetCreateTime().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetCreatedBy() != null)
    {
      oprot.WriteFieldBegin("createdBy");
      oprot.WriteString(structs.GetCreatedBy());
      oprot.WriteFieldEnd();
    }
    if(structs.GetUpdateTime().HasValue)
    {
      oprot.WriteFieldBegin("updateTime");
      oprot.WriteI64(structs.GetUpdateTime().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetUpdatedBy() != null)
    {
      oprot.WriteFieldBegin("updatedBy");
      oprot.WriteString(structs.GetUpdatedBy());
      oprot.WriteFieldEnd();
    }
    if(structs.GetRequestId().HasValue)
    {
      oprot.WriteFieldBegin("requestId");
      oprot.WriteI64(structs.GetRequestId().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttributeCategory() != null)
    {
      oprot.WriteFieldBegin("attributeCategory");
      oprot.WriteString(structs.GetAttributeCategory());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute1() != null)
    {
      // Each attribute slot is written only when non-null, so a sparse set of attributes produces
      // only the fields that are filled.
      oprot.WriteFieldBegin("attribute1");
      oprot.WriteString(structs.GetAttribute1());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute2() != null)
    {
      oprot.WriteFieldBegin("attribute2");
      oprot.WriteString(structs.GetAttribute2());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute3() != null)
    {
      oprot.WriteFieldBegin("attribute3");
      oprot.WriteString(structs.GetAttribute3());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute4() != null)
    {
      oprot.WriteFieldBegin("attribute4");
      oprot.WriteString(structs.GetAttribute4());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute5() != null)
    {
      oprot.WriteFieldBegin("attribute5");
      oprot.WriteString(structs.GetAttribute5());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute6() != null)
    {
      oprot.WriteFieldBegin("attribute6");
      oprot.WriteString(structs.GetAttribute6());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute7() != null)
    {
      oprot.WriteFieldBegin("attribute7");
      oprot.WriteString(structs.GetAttribute7());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute8() != null)
    {
      oprot.WriteFieldBegin("attribute8");
      oprot.WriteString(structs.GetAttribute8());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute9() != null)
    {
      oprot.WriteFieldBegin("attribute9");
      oprot.WriteString(structs.GetAttribute9());
      oprot.WriteFieldEnd();
    }
    if(structs.GetAttribute10() != null)
    {
      oprot.WriteFieldBegin("attribute10");
      oprot.WriteString(structs.GetAttribute10());
      oprot.WriteFieldEnd();
    }
    if(structs.GetIsDeleted().HasValue)
    {
      // isDeleted is written from the long? value as a 64-bit integer, matching the I64 read in
      // Read.
      oprot.WriteFieldBegin("isDeleted");
      oprot.WriteI64(structs.GetIsDeleted().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetChannelStoreId() != null)
    {
      oprot.WriteFieldBegin("channelStoreId");
      oprot.WriteString(structs.GetChannelStoreId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetChannelCoopId() != null)
    {
      oprot.WriteFieldBegin("channelCoopId");
      oprot.WriteString(structs.GetChannelCoopId());
      oprot.WriteFieldEnd();
    }
    if(structs.GetInvoiceDeductMoney() != null)
    {
      oprot.WriteFieldBegin("invoiceDeductMoney");
      oprot.WriteString(structs.GetInvoiceDeductMoney());
      oprot.WriteFieldEnd();
    }
    if(structs.GetCommodityTax() != null)
    {
      oprot.WriteFieldBegin("commodityTax");
      oprot.WriteString(structs.GetCommodityTax());
      oprot.WriteFieldEnd();
    }
    if(structs.GetServiceNo().HasValue)
    {
      oprot.WriteFieldBegin("serviceNo");
      oprot.WriteI64(structs.GetServiceNo().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetCarriageApplyCancelReason().HasValue)
    {
      // carriageApplyCancelReason is numeric on the wire in both directions.
      oprot.WriteFieldBegin("carriageApplyCancelReason");
      oprot.WriteI64(structs.GetCarriageApplyCancelReason().Value);
      oprot.WriteFieldEnd();
    }
    if(structs.GetMallCode() != null)
    {
      oprot.WriteFieldBegin("mallCode");
      oprot.WriteString(structs.GetMallCode());
      oprot.WriteFieldEnd();
    }
    if(structs.GetRewardedPoint() != null)
    {
      oprot.WriteFieldBegin("rewardedPoint");
      oprot.WriteString(structs.GetRewardedPoint());
      oprot.WriteFieldEnd();
    }
    if(structs.GetEximType() != null)
    {
      // eximType is the last optional field, written just before the stop marker.
      oprot.WriteFieldBegin("eximType");
      oprot.WriteString(structs.GetEximType());
      oprot.WriteFieldEnd();
    }
    // The stop marker ends the field list before the struct is closed. Read's loop depends on
    // ReadFieldBegin returning null once the fields run out.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }
  
  
  /// <summary>
  /// Empty hook called at the end of Read and at the start of Write. Any rule added here applies to
  /// both paths. A throw here would abort a write before any bytes are emitted, and would abort a
  /// read after structs has already been filled.
  /// </summary>
  public void Validate(OmIntOrderInModel bean){
  }
  
}
}
