/*
 * Converts UnbindSizeRecommendTableReq to and from the OSP Protocol. Read picks up brand_id and sn
 * by name and skips other fields. Write requires both and emits brand_id first.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class UnbindSizeRecommendTableReqHelper : TBeanSerializer<UnbindSizeRecommendTableReq>
{

  public static UnbindSizeRecommendTableReqHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(UnbindSizeRecommendTableReq structs, Protocol iprot)
  {
  
	string sstructName = iprot.ReadStructBegin();
	if (sstructName != null)
	{
		while (true)
		{
			string field = iprot.ReadFieldBegin();
			if (field == null)
			{
				break;
			}
		bool flag = true;
		if("brand_id".Equals(field.Trim())) {
			flag = false;
			// The value is read as a plain int, so any received brand_id sets a concrete number.
			int var= iprot.ReadI32();
			structs.SetBrand_id(var);
		}
		if("sn".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetSn(var);
		}
		// Unrecognised names are skipped, so extra fields do not stop the read.
		if (flag) {
				ProtocolUtil.skip(iprot);
		}
		iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}else {
			throw new OspException();
        }
      }
  
  public void Write(UnbindSizeRecommendTableReq structs, Protocol oprot)
  {
  	Validate(structs);
  	oprot.WriteStructBegin();
  	var checkVar = structs.GetBrand_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("brand_id");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		// The throw comes after WriteStructBegin, so a missing brand_id leaves an opened struct on
  		// the stream.
  		throw new ArgumentException("brand_id can not be null!");
  	}
  
  	if (structs.GetSn() != null) {
  		oprot.WriteFieldBegin("sn");
  		oprot.WriteString(structs.GetSn());
  		oprot.WriteFieldEnd();
  	}
  	else {
  		// A null sn throws after brand_id has already been written; an empty sn passes.
  		throw new ArgumentException("sn can not be null!");
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  public void Validate(UnbindSizeRecommendTableReq bean)
  {
  }
   public static UnbindSizeRecommendTableReqHelper OBJ = new UnbindSizeRecommendTableReqHelper();
}
}
