/*
 * Serialises SizeRecommendTableQueryCondition over the OSP Protocol by field name. Every field is
 * optional in both directions: Read sets only the fields that arrive and skips unknown ones, and
 * Write omits any null field. The types list is carried as bare I32 values rather than nested
 * structs.
 */
using System;
using System.Collections.Generic; 
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using com.vip.product.portal.model.vop; 
namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTableQueryConditionHelper : TBeanSerializer<SizeRecommendTableQueryCondition>
{

  public static SizeRecommendTableQueryConditionHelper getInstance() {
  	return OBJ;
  }
  
  public void Read(SizeRecommendTableQueryCondition structs, Protocol iprot)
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
		// Separate ifs let a repeated field overwrite the earlier value; flag remains true only
		// for names not listed here.
		bool flag = true;
		if("size_recommend_table_id".Equals(field.Trim())) {
			flag = false;
			long? var= iprot.ReadI64();
			structs.SetSize_recommend_table_id(var);
		}
		if("brand_id".Equals(field.Trim())) {
			flag = false;
			int? var= iprot.ReadI32();
			structs.SetBrand_id(var);
		}
		if("types".Equals(field.Trim())) {
			flag = false;
		// A new list is created for each types field, so a repeated field replaces the earlier
		// list.
		List<int?> var = new List<int?>();
		iprot.ReadListBegin();
		// The loop ends only when ReadI32 throws; the exception is discarded and the values read
		// before it stay in the list.
		while (true)
		{
				try
				{
					int? typeValue = iprot.ReadI32();
					var.Add(typeValue);
				}
        		catch (Exception e)
        		{
        		    break;
        		}
        	}
        	iprot.ReadListEnd();
			structs.SetTypes(var);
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
  
  public void Write(SizeRecommendTableQueryCondition structs, Protocol oprot)
  {
  	Validate(structs);
  	oprot.WriteStructBegin();
  	var checkVar = structs.GetSize_recommend_table_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("size_recommend_table_id");
  			oprot.WriteI64((long)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	checkVar = structs.GetBrand_id();
  	if(checkVar != null) {
  			oprot.WriteFieldBegin("brand_id");
  			oprot.WriteI32((int)checkVar);
  			oprot.WriteFieldEnd();
  	}
  
  	// A null list omits the field, while an empty list writes list markers with no values.
  	if (structs.GetTypes() != null) {
  		oprot.WriteFieldBegin("types");
		oprot.WriteListBegin();
		foreach (var item in structs.GetTypes())
        {
				int? typeValue = item;
          		// Casting int? to int throws InvalidOperationException for a null element, after
          		// the earlier elements are already written.
          		oprot.WriteI32((int)typeValue);
		}
  		 oprot.WriteListEnd();
  		oprot.WriteFieldEnd();
  	}
  	oprot.WriteFieldStop();
  	oprot.WriteStructEnd();
  }
  
  public void Validate(SizeRecommendTableQueryCondition bean)
  {
  }
   public static SizeRecommendTableQueryConditionHelper OBJ = new SizeRecommendTableQueryConditionHelper();
}
}
