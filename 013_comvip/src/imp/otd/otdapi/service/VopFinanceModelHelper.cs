/*
 * Serializes VopFinanceModel to and from a field-named protocol stream. Read loops over the
 * incoming field names, fills the matching setters and skips any name it does not recognize. The
 * three enum fields travel as member-name strings and are decoded with the *Util.FindByName
 * methods. Write sends only the non-null fields and ends them with a field stop, which is the
 * marker Read's loop waits for. Validate is called on both paths but has an empty body, so no
 * field is required.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.imp.otd.otdapi.service
{
public class VopFinanceModelHelper : TBeanSerializer<VopFinanceModel>
{
  /// <summary>
  /// This single shared instance has no instance fields, so callers can reuse it for any number of
  /// reads and writes.
  /// </summary>
  public static VopFinanceModelHelper OBJ = new VopFinanceModelHelper();

  public static VopFinanceModelHelper getInstance(){
  	return OBJ;
  }

  public void Read(VopFinanceModel structs, Protocol iprot)
{

// If ReadStructBegin returns null, Read throws OspException and does not try to parse any fields.
string __fieldName0= iprot.ReadStructBegin();
if (__fieldName0 != null) {
            while (true)
            {
            // A null field name marks the end of the struct, and the loop stops there.
            String schemeField0= iprot.ReadFieldBegin();
	        if (schemeField0 == null) {
	            break;
	        }

            // needSkip stays true only for names that match none of the seven fields. Skipping the
            // unknown value keeps the stream aligned for the next field name.
            bool needSkip = true;
            // The name is trimmed before a case-sensitive comparison, so " amount" matches but
            // "Amount" does not.
            if("advertiserId".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        string advertiserId = iprot.ReadString();
                        structs.SetAdvertiserId(advertiserId);
            }
            
            if("accountType".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        // An unrecognized account type name decodes to null. It is stored without
                        // raising an error.
                        VopAccountType? accountType = VopAccountTypeUtil.FindByName(iprot.ReadString());
                        structs.SetAccountType(accountType);
            }
            
            if("fundType".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        VopFundType? fundType = VopFundTypeUtil.FindByName(iprot.ReadString());
                        structs.SetFundType(fundType);
            }
            
            if("tradeType".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        VopTradeType? tradeType = VopTradeTypeUtil.FindByName(iprot.ReadString());
                        structs.SetTradeType(tradeType);
            }
            
            if("amount".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        long? amount = iprot.ReadI64();
                        structs.SetAmount(amount);
            }
            
            if("date".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        string date = iprot.ReadString();
                        structs.SetDate(date);
            }
            
            if("description".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        string description = iprot.ReadString();
                        structs.SetDescription(description);
            }
            
             if(needSkip){
            ProtocolUtil.skip(iprot);
            }
            // ReadFieldEnd runs after every field, whether its value was read or skipped.
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();

	this.Validate(structs);
} else {
           	throw new OspException();
        }
}

public void Write(VopFinanceModel structs, Protocol oprot)
{
	// Validate is called before anything is written. Its empty body means no field is rejected.
	this.Validate(structs);

		oprot.WriteStructBegin();
			if(structs.GetAdvertiserId() != null)
			{
			oprot.WriteFieldBegin("advertiserId");
			        oprot.WriteString(structs.GetAdvertiserId());
			oprot.WriteFieldEnd();
			}
			if(structs.GetAccountType() != null)
			{
			oprot.WriteFieldBegin("accountType");
			        // The member name is written as text, which is the form FindByName turns back
			        // into a member in Read.
			        oprot.WriteString(structs.GetAccountType().ToString());
			oprot.WriteFieldEnd();
			}
			if(structs.GetFundType() != null)
			{
			oprot.WriteFieldBegin("fundType");
			        oprot.WriteString(structs.GetFundType().ToString());
			oprot.WriteFieldEnd();
			}
			if(structs.GetTradeType() != null)
			{
			oprot.WriteFieldBegin("tradeType");
			        oprot.WriteString(structs.GetTradeType().ToString());
			oprot.WriteFieldEnd();
			}
			if(structs.GetAmount() != null)
			{
			oprot.WriteFieldBegin("amount");
			        // .Value is reached only after the null check above it.
			        oprot.WriteI64(structs.GetAmount().Value);
			oprot.WriteFieldEnd();
			}
			if(structs.GetDate() != null)
			{
			oprot.WriteFieldBegin("date");
			        oprot.WriteString(structs.GetDate());
			oprot.WriteFieldEnd();
			}
			if(structs.GetDescription() != null)
			{
			oprot.WriteFieldBegin("description");
			        oprot.WriteString(structs.GetDescription());
			oprot.WriteFieldEnd();
			}
		// The field stop is what makes Read's ReadFieldBegin return null and end its loop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
}

public void Validate(VopFinanceModel bean)
{
}

}
}
