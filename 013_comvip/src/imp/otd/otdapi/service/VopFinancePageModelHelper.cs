/*
 * Serializes VopFinancePageModel to and from a field-named protocol stream. Read accepts any
 * subset of pageIndex, pageSize and totalCount and skips unknown names. Write treats all three
 * fields as mandatory. Because of this, an object read from a stream that lacked one of them reads
 * without error but then throws when written.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.imp.otd.otdapi.service
{
public class VopFinancePageModelHelper : TBeanSerializer<VopFinancePageModel>
{
  public static VopFinancePageModelHelper OBJ = new VopFinancePageModelHelper();

  public static VopFinancePageModelHelper getInstance(){
  	return OBJ;
  }

  public void Read(VopFinancePageModel structs, Protocol iprot)
{

// If ReadStructBegin returns null, Read throws OspException and does not read any fields.
string __fieldName0= iprot.ReadStructBegin();
if (__fieldName0 != null) {
            while (true)
            {
            String schemeField0= iprot.ReadFieldBegin();
	        if (schemeField0 == null) {
	            break;
	        }

            // A name matching none of the three fields is skipped through ProtocolUtil.skip, so
            // the next field name is read from the right place.
            bool needSkip = true;
            if("pageIndex".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        // The value is read into a non-nullable long, so any field that is present
                        // always ends up non-null.
                        long pageIndex = iprot.ReadI64();
                        structs.SetPageIndex(pageIndex);
            }
            
            if("pageSize".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        long pageSize = iprot.ReadI64();
                        structs.SetPageSize(pageSize);
            }
            
            if("totalCount".Equals(schemeField0.Trim()))
            {
            	needSkip = false; 
                        long totalCount = iprot.ReadI64();
                        structs.SetTotalCount(totalCount);
            }
            
             if(needSkip){
            ProtocolUtil.skip(iprot);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();

	// Validate has an empty body. A missing field therefore stays null and does not cause an error
	// here.
	this.Validate(structs);
} else {
           	throw new OspException();
        }
}

public void Write(VopFinancePageModel structs, Protocol oprot)
{
	this.Validate(structs);

		oprot.WriteStructBegin();
			// Each missing field throws ArgumentException partway through writing. If pageSize is
			// null, for example, pageIndex has already been written to oprot by the time of the
			// throw.
			if(structs.GetPageIndex() != null)
			{
			oprot.WriteFieldBegin("pageIndex");
			        oprot.WriteI64(structs.GetPageIndex().Value);
			oprot.WriteFieldEnd();
			}else
			{
				throw new ArgumentException("pageIndex can not be null!");
			}
			if(structs.GetPageSize() != null)
			{
			oprot.WriteFieldBegin("pageSize");
			        oprot.WriteI64(structs.GetPageSize().Value);
			oprot.WriteFieldEnd();
			}else
			{
				throw new ArgumentException("pageSize can not be null!");
			}
			if(structs.GetTotalCount() != null)
			{
			oprot.WriteFieldBegin("totalCount");
			        oprot.WriteI64(structs.GetTotalCount().Value);
			oprot.WriteFieldEnd();
			}else
			{
				throw new ArgumentException("totalCount can not be null!");
			}
		// The field stop ends the struct, which is where Read's ReadFieldBegin loop stops.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
}

public void Validate(VopFinancePageModel bean)
{
}

}
}
