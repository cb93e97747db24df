/*
 * Converts SupplierInfoVo2 objects to and from a protocol stream in which every field is tagged by
 * its name. Read takes field names one at a time until ReadFieldBegin returns null, passes each
 * known name's value to the matching setter and skips unknown ones. Write emits each non-null
 * property under its name in a fixed order, and throws when one of several required properties is
 * null. Both methods call Validate, which is empty, so it adds no checks. The class keeps no state
 * of its own, and callers share the one static instance OBJ, which getInstance hands out.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service {
/// <summary>
/// Read matches fields by name, not by position, so it accepts them in any order even though Write
/// always emits them in one fixed sequence.
/// </summary>
public class SupplierInfoVo2Helper : TBeanSerializer<SupplierInfoVo2>
{
  
  /// <summary>
  /// Returns the shared OBJ field rather than a new object. OBJ is initialized with the class's
  /// static fields before any static member runs, so external callers get a non-null instance
  /// unless OBJ has been reassigned.
  /// </summary>
  public static SupplierInfoVo2Helper getInstance()
  {
    return OBJ;
  }
  
  /// <summary>
  /// Fills the caller-supplied structs in place rather than creating a new object. A field missing
  /// from the stream leaves that property as it was. A field name that appears twice calls its
  /// setter twice, so the later value wins.
  /// </summary>
  public void Read(SupplierInfoVo2 structs, Protocol iprot)
  {
    // A null result means no struct was opened, and the else branch at the bottom throws instead
    // of reading fields.
    string structBegin = iprot.ReadStructBegin();
    if(structBegin!=null) {while (true)
    {
      // A null field name is the loop's only exit, so the stream must end its field list this way
      // or the loop keeps reading.
      string fieldName = iprot.ReadFieldBegin();
      if (fieldName==null)
      {
        break;
      }
      // The name checks below are separate ifs, not an else-if chain, so every comparison runs for
      // every field. needSkip stays true only when none of them matched.
      bool needSkip = true;
      
      // Names are trimmed and then compared case-sensitively. For example, the sequence " code ",
      // "extra", "id" sets Code from the first field, skips "extra" through ProtocolUtil.skip, and
      // then sets Id.
      if("id".Equals(fieldName.Trim()))
      { 
        // The read value is wrapped in a nullable long before it is stored, so any integer field
        // that appears on the stream ends up non-null on the object. This is the same nullable
        // form that Write tests to decide whether to emit the field.
        needSkip = false; long value = iprot.ReadI64();
        structs.SetId(new long?(value));
      }
      if("code".Equals(fieldName.Trim()))
      { 
        // String fields go to the setter exactly as read, with no trimming. Only the field name is
        // trimmed.
        needSkip = false; string value = iprot.ReadString();
        structs.SetCode(value);
      }
      if("shortName".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetShortName(value);
      }
      if("name".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetName(value);
      }
      if("source".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSource(new long?(value));
      }
      if("supplierLevel".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSupplierLevel(new long?(value));
      }
      if("supplierType".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSupplierType(new long?(value));
      }
      if("recommender".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetRecommender(value);
      }
      if("directSend".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetDirectSend(new long?(value));
      }
      if("deliveryDays".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetDeliveryDays(new long?(value));
      }
      if("siteUrl".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetSiteUrl(value);
      }
      if("beginHolidayTime".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetBeginHolidayTime(value);
      }
      if("endHolidayTime".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetEndHolidayTime(value);
      }
      if("buyer".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetBuyer(value);
      }
      if("enableStatus".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetEnableStatus(new long?(value));
      }
      if("country".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetCountry(value);
      }
      if("province".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetProvince(value);
      }
      if("city".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetCity(value);
      }
      if("district".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetDistrict(value);
      }
      if("detailAddress".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetDetailAddress(value);
      }
      if("merchandiser".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetMerchandiser(value);
      }
      if("taxRegistrationNo".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetTaxRegistrationNo(value);
      }
      if("businessLicenseNo".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetBusinessLicenseNo(value);
      }
      if("companyRegisteredAddress".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetCompanyRegisteredAddress(value);
      }
      if("registeredCapital".Equals(fieldName.Trim()))
      { 
        // registeredCapital is the only field read as a double. Every other numeric field is read
        // as a 64-bit integer.
        needSkip = false; double value = iprot.ReadDouble();
        structs.SetRegisteredCapital(new double?(value));
      }
      if("legalRepresentative".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetLegalRepresentative(value);
      }
      if("legalRepresentativeIdcard".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetLegalRepresentativeIdcard(value);
      }
      if("signContractStatus".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSignContractStatus(new long?(value));
      }
      if("beginContractValidityTime".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetBeginContractValidityTime(value);
      }
      if("endContractValidityTime".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetEndContractValidityTime(value);
      }
      if("contractCode".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetContractCode(value);
      }
      if("quoteCurrency".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetQuoteCurrency(new long?(value));
      }
      if("settlementCurrency".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSettlementCurrency(new long?(value));
      }
      if("postageType".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetPostageType(new long?(value));
      }
      if("settlementSpot".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSettlementSpot(new long?(value));
      }
      if("settlementType".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSettlementType(new long?(value));
      }
      if("settlementPeriod".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetSettlementPeriod(new long?(value));
      }
      if("founder".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetFounder(value);
      }
      if("updater".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetUpdater(value);
      }
      if("usePlatform".Equals(fieldName.Trim()))
      { 
        needSkip = false; long value = iprot.ReadI64();
        structs.SetUsePlatform(new long?(value));
      }
      if("purChannel".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetPurChannel(value);
      }
      if("cargoOwner".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetCargoOwner(value);
      }
      if("externalCode".Equals(fieldName.Trim()))
      { 
        needSkip = false; string value = iprot.ReadString();
        structs.SetExternalCode(value);
      }
      // Skipping consumes the unknown field's value, so the following ReadFieldEnd and the next
      // ReadFieldBegin stay aligned with the stream.
      if(needSkip){
      ProtocolUtil.skip(iprot);
      }
      
      // ReadFieldEnd runs for matched and skipped fields alike, and it must follow each value
      // before the next name is read.
      iprot.ReadFieldEnd();
    }

    // The struct is closed only after the null field name has ended the loop.
    iprot.ReadStructEnd();

    // Validate is empty, so Read does not enforce the properties that Write requires. An object
    // read from a stream without name or source will later make Write throw.
    Validate(structs);
    }
    else
    {
       // Thrown with no message when ReadStructBegin returns null. structs has not been touched at
       // that point.
       throw new OspException();
    }
  }
  
  /// <summary>
  /// 序列化结构体对象
  /// </summary>
  /// 
  /// <param name="structs">
  /// 结构体对象  
  /// </param>
  /// 
  /// <param name="oprot">
  /// 协议对象
  /// </param>
  public void Write(SupplierInfoVo2 structs, Protocol oprot)
  {
    // Runs before anything is written. Because Validate is empty, the required-field checks happen
    // only inside the field sequence below.
    Validate(structs);

    // After this call, each property is handled in the same order Read lists them. Null optional
    // properties are left out completely rather than written as empty values.
    oprot.WriteStructBegin();
    
      if(structs.GetId()!=null) 
      {
        oprot.WriteFieldBegin("id");
        // The null check above ensures .Value has a value here. The same pattern protects every
        // nullable numeric property below.
        oprot.WriteI64(structs.GetId().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetCode()!=null) 
      {
        oprot.WriteFieldBegin("code");
        oprot.WriteString(structs.GetCode());
        oprot.WriteFieldEnd();
      }
      if(structs.GetShortName()!=null) 
      {
        oprot.WriteFieldBegin("shortName");
        oprot.WriteString(structs.GetShortName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetName()!=null) 
      {
        oprot.WriteFieldBegin("name");
        oprot.WriteString(structs.GetName());
        oprot.WriteFieldEnd();
      } else {
        // name is the first of seven required properties: name, source, supplierLevel,
        // supplierType, directSend, enableStatus and merchandiser. The check happens mid-write, so
        // any earlier fields, such as id, code and shortName, are already on oprot when it throws,
        // and WriteStructEnd is never reached.
        throw new System.ArgumentException("name can not be null!");
      }
      if(structs.GetSource()!=null) 
      {
        oprot.WriteFieldBegin("source");
        oprot.WriteI64(structs.GetSource().Value );
        oprot.WriteFieldEnd();
      } else {
        // If source is null, this throws after name has already been written.
        throw new System.ArgumentException("source can not be null!"); 
      }
      if(structs.GetSupplierLevel()!=null) 
      {
        oprot.WriteFieldBegin("supplierLevel");
        oprot.WriteI64(structs.GetSupplierLevel().Value );
        oprot.WriteFieldEnd();
      } else {
        throw new System.ArgumentException("supplierLevel can not be null!"); 
      }
      if(structs.GetSupplierType()!=null) 
      {
        oprot.WriteFieldBegin("supplierType");
        oprot.WriteI64(structs.GetSupplierType().Value );
        oprot.WriteFieldEnd();
      } else {
        throw new System.ArgumentException("supplierType can not be null!"); 
      }
      if(structs.GetRecommender()!=null) 
      {
        oprot.WriteFieldBegin("recommender");
        oprot.WriteString(structs.GetRecommender());
        oprot.WriteFieldEnd();
      }
      if(structs.GetDirectSend()!=null) 
      {
        oprot.WriteFieldBegin("directSend");
        oprot.WriteI64(structs.GetDirectSend().Value );
        oprot.WriteFieldEnd();
      } else {
        // directSend is required even though it comes after the optional recommender.
        throw new System.ArgumentException("directSend can not be null!"); 
      }
      if(structs.GetDeliveryDays()!=null) 
      {
        oprot.WriteFieldBegin("deliveryDays");
        oprot.WriteI64(structs.GetDeliveryDays().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetSiteUrl()!=null) 
      {
        oprot.WriteFieldBegin("siteUrl");
        oprot.WriteString(structs.GetSiteUrl());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBeginHolidayTime()!=null) 
      {
        oprot.WriteFieldBegin("beginHolidayTime");
        oprot.WriteString(structs.GetBeginHolidayTime());
        oprot.WriteFieldEnd();
      }
      if(structs.GetEndHolidayTime()!=null) 
      {
        oprot.WriteFieldBegin("endHolidayTime");
        oprot.WriteString(structs.GetEndHolidayTime());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBuyer()!=null) 
      {
        oprot.WriteFieldBegin("buyer");
        oprot.WriteString(structs.GetBuyer());
        oprot.WriteFieldEnd();
      }
      if(structs.GetEnableStatus()!=null) 
      {
        oprot.WriteFieldBegin("enableStatus");
        oprot.WriteI64(structs.GetEnableStatus().Value );
        oprot.WriteFieldEnd();
      } else {
        // enableStatus is required, while the optional address fields that follow can each be null
        // on their own.
        throw new System.ArgumentException("enableStatus can not be null!"); 
      }
      if(structs.GetCountry()!=null) 
      {
        oprot.WriteFieldBegin("country");
        oprot.WriteString(structs.GetCountry());
        oprot.WriteFieldEnd();
      }
      if(structs.GetProvince()!=null) 
      {
        oprot.WriteFieldBegin("province");
        oprot.WriteString(structs.GetProvince());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCity()!=null) 
      {
        oprot.WriteFieldBegin("city");
        oprot.WriteString(structs.GetCity());
        oprot.WriteFieldEnd();
      }
      if(structs.GetDistrict()!=null) 
      {
        oprot.WriteFieldBegin("district");
        oprot.WriteString(structs.GetDistrict());
        oprot.WriteFieldEnd();
      }
      if(structs.GetDetailAddress()!=null) 
      {
        oprot.WriteFieldBegin("detailAddress");
        oprot.WriteString(structs.GetDetailAddress());
        oprot.WriteFieldEnd();
      }
      if(structs.GetMerchandiser()!=null) 
      {
        oprot.WriteFieldBegin("merchandiser");
        oprot.WriteString(structs.GetMerchandiser());
        oprot.WriteFieldEnd();
      } else {
        // merchandiser is the last required property. Every field after it is optional.
        throw new System.ArgumentException("merchandiser can not be null!");
      }
      if(structs.GetTaxRegistrationNo()!=null) 
      {
        oprot.WriteFieldBegin("taxRegistrationNo");
        oprot.WriteString(structs.GetTaxRegistrationNo());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBusinessLicenseNo()!=null) 
      {
        oprot.WriteFieldBegin("businessLicenseNo");
        oprot.WriteString(structs.GetBusinessLicenseNo());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCompanyRegisteredAddress()!=null) 
      {
        oprot.WriteFieldBegin("companyRegisteredAddress");
        oprot.WriteString(structs.GetCompanyRegisteredAddress());
        oprot.WriteFieldEnd();
      }
      if(structs.GetRegisteredCapital()!=null) 
      {
        oprot.WriteFieldBegin("registeredCapital");
        // This property is written as a double, matching the ReadDouble call on the read side.
        // Changing one side without the other would break the pairing.
        oprot.WriteDouble(structs.GetRegisteredCapital().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetLegalRepresentative()!=null) 
      {
        oprot.WriteFieldBegin("legalRepresentative");
        oprot.WriteString(structs.GetLegalRepresentative());
        oprot.WriteFieldEnd();
      }
      if(structs.GetLegalRepresentativeIdcard()!=null) 
      {
        oprot.WriteFieldBegin("legalRepresentativeIdcard");
        oprot.WriteString(structs.GetLegalRepresentativeIdcard());
        oprot.WriteFieldEnd();
      }
      if(structs.GetSignContractStatus()!=null) 
      {
        oprot.WriteFieldBegin("signContractStatus");
        oprot.WriteI64(structs.GetSignContractStatus().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetBeginContractValidityTime()!=null) 
      {
        oprot.WriteFieldBegin("beginContractValidityTime");
        oprot.WriteString(structs.GetBeginContractValidityTime());
        oprot.WriteFieldEnd();
      }
      if(structs.GetEndContractValidityTime()!=null) 
      {
        oprot.WriteFieldBegin("endContractValidityTime");
        oprot.WriteString(structs.GetEndContractValidityTime());
        oprot.WriteFieldEnd();
      }
      if(structs.GetContractCode()!=null) 
      {
        oprot.WriteFieldBegin("contractCode");
        oprot.WriteString(structs.GetContractCode());
        oprot.WriteFieldEnd();
      }
      if(structs.GetQuoteCurrency()!=null) 
      {
        oprot.WriteFieldBegin("quoteCurrency");
        oprot.WriteI64(structs.GetQuoteCurrency().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetSettlementCurrency()!=null) 
      {
        oprot.WriteFieldBegin("settlementCurrency");
        oprot.WriteI64(structs.GetSettlementCurrency().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetPostageType()!=null) 
      {
        oprot.WriteFieldBegin("postageType");
        oprot.WriteI64(structs.GetPostageType().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetSettlementSpot()!=null) 
      {
        oprot.WriteFieldBegin("settlementSpot");
        oprot.WriteI64(structs.GetSettlementSpot().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetSettlementType()!=null) 
      {
        oprot.WriteFieldBegin("settlementType");
        oprot.WriteI64(structs.GetSettlementType().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetSettlementPeriod()!=null) 
      {
        oprot.WriteFieldBegin("settlementPeriod");
        oprot.WriteI64(structs.GetSettlementPeriod().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetFounder()!=null) 
      {
        oprot.WriteFieldBegin("founder");
        oprot.WriteString(structs.GetFounder());
        oprot.WriteFieldEnd();
      }
      if(structs.GetUpdater()!=null) 
      {
        oprot.WriteFieldBegin("updater");
        oprot.WriteString(structs.GetUpdater());
        oprot.WriteFieldEnd();
      }
      if(structs.GetUsePlatform()!=null) 
      {
        oprot.WriteFieldBegin("usePlatform");
        oprot.WriteI64(structs.GetUsePlatform().Value );
        oprot.WriteFieldEnd();
      }
      if(structs.GetPurChannel()!=null) 
      {
        oprot.WriteFieldBegin("purChannel");
        oprot.WriteString(structs.GetPurChannel());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCargoOwner()!=null) 
      {
        oprot.WriteFieldBegin("cargoOwner");
        oprot.WriteString(structs.GetCargoOwner());
        oprot.WriteFieldEnd();
      }
      if(structs.GetExternalCode()!=null) 
      {
        oprot.WriteFieldBegin("externalCode");
        oprot.WriteString(structs.GetExternalCode());
        oprot.WriteFieldEnd();
      }
    // The stop marker closes the field list before the struct itself is closed. Both calls run
    // only if no required-property check threw.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

  /// <summary>
  /// Called at the end of Read and at the start of Write, so any check added here would apply in
  /// both directions. As written, it accepts any bean, including null.
  /// </summary>
  public void Validate(SupplierInfoVo2 bean)
  {
    
  }
  /// <summary>
  /// Public, static and not readonly, so reassigning it changes what getInstance returns for all
  /// later callers.
  /// </summary>
  public static SupplierInfoVo2Helper OBJ = new SupplierInfoVo2Helper();
}
}
