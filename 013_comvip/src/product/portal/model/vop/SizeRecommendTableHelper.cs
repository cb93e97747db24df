/*
 * Converts a SizeRecommendTable to and from the OSP Protocol stream, matching fields by name. Read
 * walks the incoming struct's fields and copies each recognised one into the bean through its
 * setter. It hands detail_list elements to the shared SizeRecommendDetailHelper and skips any
 * field it does not know. Write emits the bean's non-null fields in a fixed order, requires
 * size_recommend_table_id, and closes with a field stop. One shared instance, OBJ, serves all
 * callers, and both directions pass the bean to Validate.
 */
using System;
using System.Collections.Generic; 
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTableHelper : TBeanSerializer<SizeRecommendTable>
{

  /// <summary>
  /// The helper keeps no state of its own besides OBJ, so one instance serves every Read and Write.
  /// </summary>
  public static SizeRecommendTableHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(SizeRecommendTable structs, Protocol iprot)
  {
  
	// A null struct name sends control to the else branch, which throws OspException without
	// reading any field.
	string sstructName = iprot.ReadStructBegin();
	if (sstructName != null)
	{
		while (true)
		{
			// Fields are matched by name, not by position, so they may arrive in any order; a null
			// name marks the end of the struct and stops the loop.
			string field = iprot.ReadFieldBegin();
			if (field == null)
			{
				break;
			}
		// flag stays true only when no name below matched. The checks are separate ifs rather than
		// else-if, so each field is compared against every name, and a field sent twice leaves the
		// later value in the bean.
		bool flag = true;
		// Names are trimmed before comparison, so " type" matches "type"; string Equals is ordinal
		// and case-sensitive.
		if("size_recommend_table_id".Equals(field.Trim())) {
			flag = false;
			// The value is read as a plain long, so once this field has arrived the id is set to a
			// concrete number.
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
		if("height_step".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetHeight_step(var);
		}
		if("min_height".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetMin_height(var);
		}
		if("max_height".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetMax_height(var);
		}
		if("weight_step".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetWeight_step(var);
		}
		if("min_weight".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetMin_weight(var);
		}
		if("max_weight".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetMax_weight(var);
		}
		if("size_recommend_template_id".Equals(field.Trim())) {
			flag = false;
			long? var= iprot.ReadI64();
			structs.SetSize_recommend_template_id(var);
		}
		if("create_time".Equals(field.Trim())) {
			flag = false;
			long? var= iprot.ReadI64();
			structs.SetCreate_time(var);
		}
		if("update_time".Equals(field.Trim())) {
			flag = false;
			long? var= iprot.ReadI64();
			structs.SetUpdate_time(var);
		}
		if("detail_list".Equals(field.Trim())) {
			flag = false;
		// A fresh list is built for each detail_list field, so a repeated field replaces the
		// earlier list rather than extending it.
		List<SizeRecommendDetail> var = new List<SizeRecommendDetail>();
		iprot.ReadListBegin();
		// No element count is read. The loop ends only when reading an element throws; the
		// exception is discarded and the elements read before it are kept.
		while (true)
		{
				try
				{
					SizeRecommendDetail detail = new SizeRecommendDetail();
					// Each element is decoded by the shared SizeRecommendDetailHelper into a new
					// bean, which is added only if that read returns without throwing.
					SizeRecommendDetailHelper.getInstance().Read(detail, iprot);
					var.Add(detail);
				}
        		catch (Exception e)
        		{
        		    break;
        		}
        	}
        	// ReadListEnd runs after the loop, whichever element read ended it.
        	iprot.ReadListEnd();
			structs.SetDetail_list(var);
		}
		// Unrecognised names are passed to ProtocolUtil.skip, so their values are consumed before
		// ReadFieldEnd instead of being left in the stream.
		if (flag) {
				ProtocolUtil.skip(iprot);
		}
		iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			// Validate runs only after the whole struct has been read, so it sees every field that
			// arrived.
			Validate(structs);
		}else {
			throw new OspException();
        }
      }
  
  public void Write(SizeRecommendTable structs, Protocol oprot)
  {
  	// Validate runs before anything is written, so a rejection there leaves the stream untouched.
  	Validate(structs);
  	oprot.WriteStructBegin();
  	// checkVar takes its type, long?, from this first getter. The int? values assigned later widen
  	// into it and are cast back to int, which is lossless because they started as int.
  	var checkVar = structs.GetSize_recommend_table_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("size_recommend_table_id");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  	else {
  		// This throw comes after WriteStructBegin, so a bean without an id leaves an opened struct
  		// with no fields on the stream.
  		throw new ArgumentException("size_recommend_table_id can not be null!");
  	}
  
  	// From here on, optional fields are simply omitted when null, and Read then leaves the
  	// matching bean property unset.
  	checkVar = structs.GetType();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("type");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	// Strings are tested only for null, so an empty string is still written.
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
  	checkVar = structs.GetHeight_step();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("height_step");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetMin_height();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("min_height");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetMax_height();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("max_height");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetWeight_step();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("weight_step");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetMin_weight();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("min_weight");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetMax_weight();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("max_weight");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetSize_recommend_template_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("size_recommend_template_id");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetCreate_time();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("create_time");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetUpdate_time();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("update_time");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	// A null detail_list omits the field, while an empty list writes a list begin and end with no
  	// elements.
  	if (structs.GetDetail_list() != null) {
  		oprot.WriteFieldBegin("detail_list");
		oprot.WriteListBegin();
		foreach (var detail in structs.GetDetail_list())
        {
          			// No null check happens here, so a null element is passed to
          			// SizeRecommendDetailHelper as is.
          			SizeRecommendDetailHelper.getInstance().Write(detail, oprot);
		}
  		 oprot.WriteListEnd();
  		oprot.WriteFieldEnd();
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  /// <summary>
  /// Read and Write both call Validate, so any check added here applies on both paths.
  /// </summary>
  public void Validate(SizeRecommendTable bean)
  {
  }
   /// <summary>
   /// Created once during type initialisation and returned by getInstance.
   /// </summary>
   public static SizeRecommendTableHelper OBJ = new SizeRecommendTableHelper();
}
}
