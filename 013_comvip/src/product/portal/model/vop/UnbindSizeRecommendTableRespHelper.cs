/*
 * Reads and writes UnbindSizeRecommendTableResp over the OSP Protocol by field name. Read accepts
 * is_success, message, brand_id and sn in any order and skips the rest. Write emits them in that
 * order, treating message as optional and the other three as required.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class UnbindSizeRecommendTableRespHelper : TBeanSerializer<UnbindSizeRecommendTableResp>
{

  public static UnbindSizeRecommendTableRespHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(UnbindSizeRecommendTableResp structs, Protocol iprot)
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
		if("is_success".Equals(field.Trim())) {
			flag = false;
			// The value is read as a plain bool, so a received flag, even false, is stored as a
			// non-null value.
			bool var= iprot.ReadBool();
			structs.SetIs_success(var);
		}
		if("message".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetMessage(var);
		}
		if("brand_id".Equals(field.Trim())) {
			flag = false;
			int var= iprot.ReadI32();
			structs.SetBrand_id(var);
		}
		if("sn".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetSn(var);
		}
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
  
  public void Write(UnbindSizeRecommendTableResp structs, Protocol oprot)
  {
  	Validate(structs);
  	oprot.WriteStructBegin();
  	// checkVar is typed bool? from this getter, so brand_id below needs its own variable, brandId,
  	// instead of reusing checkVar.
  	var checkVar = structs.GetIs_success();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("is_success");
  			oprot.WriteBool((bool)checkVar);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		// Required-field failures throw ArgumentException after earlier fields are already
  		// written. For example, a null sn is detected only after is_success, message and brand_id
  		// are on the stream.
  		throw new ArgumentException("is_success can not be null!");
  	}
  
  	// message is the only optional field. When it is null it is left out, and Read then leaves the
  	// bean's message unset.
  	if (structs.GetMessage() != null) {
  		oprot.WriteFieldBegin("message");
  		oprot.WriteString(structs.GetMessage());
  		oprot.WriteFieldEnd();
  	}
  	var brandId = structs.GetBrand_id();
  	if(brandId != null) {
  			oprot.WriteFieldBegin("brand_id");
  			oprot.WriteI32((int)brandId);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		throw new ArgumentException("brand_id can not be null!");
  	}
  
  	if (structs.GetSn() != null) {
  		oprot.WriteFieldBegin("sn");
  		oprot.WriteString(structs.GetSn());
  		oprot.WriteFieldEnd();
  	}
  	else {
  		throw new ArgumentException("sn can not be null!");
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  public void Validate(UnbindSizeRecommendTableResp bean)
  {
  }
   public static UnbindSizeRecommendTableRespHelper OBJ = new UnbindSizeRecommendTableRespHelper();
}
}
