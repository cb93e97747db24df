/*
 * Serialises SizeRecommendTablePageQueryItemResp over the OSP Protocol by field name. Read loops
 * over incoming fields, stores the nine recognised ones through the bean's setters and skips the
 * rest. Write emits each non-null field in a fixed order and requires size_recommend_table_id. A
 * single shared OBJ serves all calls, and SizeRecommendTablePageQueryRespHelper uses it for each
 * element of its results list.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTablePageQueryItemRespHelper : TBeanSerializer<SizeRecommendTablePageQueryItemResp>
{

  public static SizeRecommendTablePageQueryItemRespHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(SizeRecommendTablePageQueryItemResp structs, Protocol iprot)
  {
  
	// A null struct name leads to the else branch, which throws OspException without reading any
	// field.
	string sstructName = iprot.ReadStructBegin();
	if (sstructName != null)
	{
		while (true)
		{
			// Fields may arrive in any order; a null name ends the struct.
			string field = iprot.ReadFieldBegin();
			if (field == null)
			{
				break;
			}
		// Each name check is a separate if, so a repeated field overwrites the earlier value; flag
		// remains true only for unrecognised names.
		bool flag = true;
		if("size_recommend_table_id".Equals(field.Trim())) {
			flag = false;
			// The value is read as a plain long and passed to the long? setter, so a received id
			// is stored as a concrete number.
			long var= iprot.ReadI64();
			structs.SetSize_recommend_table_id(var);
		}
		if("type".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetType(var);
		}
		if("name".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetName(var);
		}
		if("brand_id".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetBrand_id(var);
		}
		if("brand_cn_name".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetBrand_cn_name(var);
		}
		if("brand_en_name".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetBrand_en_name(var);
		}
		if("category_id".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetCategory_id(var);
		}
		if("category_name".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetCategory_name(var);
		}
		if("tips".Equals(field.Trim())) {
			flag = false;
			string var= iprot.ReadString();
			structs.SetTips(var);
		}
		// Skipping consumes the unknown field's value, so the next ReadFieldBegin starts at the
		// following field.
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
  
  public void Write(SizeRecommendTablePageQueryItemResp structs, Protocol oprot)
  {
  	// Validate runs first, before any output is produced.
  	Validate(structs);
  	oprot.WriteStructBegin();
  	// checkVar is long?; the later int? getters widen into it, and the int casts recover their
  	// original values.
  	var checkVar = structs.GetSize_recommend_table_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("size_recommend_table_id");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		// The throw comes after WriteStructBegin, so the stream already holds an opened struct
  		// when a row without an id is rejected.
  		throw new ArgumentException("size_recommend_table_id can not be null!");
  	}
  
  	// Every remaining field is optional and omitted when null; an empty string is still written.
  	checkVar = structs.GetType();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("type");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	if (structs.GetName() != null) {
  		oprot.WriteFieldBegin("name");
  		oprot.WriteString(structs.GetName());
  		oprot.WriteFieldEnd();
  	}
  	checkVar = structs.GetBrand_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("brand_id");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	if (structs.GetBrand_cn_name() != null) {
  		oprot.WriteFieldBegin("brand_cn_name");
  		oprot.WriteString(structs.GetBrand_cn_name());
  		oprot.WriteFieldEnd();
  	}
  	if (structs.GetBrand_en_name() != null) {
  		oprot.WriteFieldBegin("brand_en_name");
  		oprot.WriteString(structs.GetBrand_en_name());
  		oprot.WriteFieldEnd();
  	}
  	checkVar = structs.GetCategory_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("category_id");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	if (structs.GetCategory_name() != null) {
  		oprot.WriteFieldBegin("category_name");
  		oprot.WriteString(structs.GetCategory_name());
  		oprot.WriteFieldEnd();
  	}
  	if (structs.GetTips() != null) {
  		oprot.WriteFieldBegin("tips");
  		oprot.WriteString(structs.GetTips());
  		oprot.WriteFieldEnd();
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  /// <summary>
  /// Called from both Read and Write, so a check placed here covers both directions.
  /// </summary>
  public void Validate(SizeRecommendTablePageQueryItemResp bean)
  {
  }
   public static SizeRecommendTablePageQueryItemRespHelper OBJ = new SizeRecommendTablePageQueryItemRespHelper();
}
}
